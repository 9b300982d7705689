/*
 * Moves the object horizontally from raw input at a fixed speed, keeping x within min_X and max_X.
 */
using UnityEngine;

public class PlayerMovement : MonoBehaviour {

	public float speed = 5f;
	public float min_X, max_X;

	void Update () {
        MovePlayer();
	}

    void MovePlayer() {
        if (Input.GetAxisRaw("Horizontal") > 0) {
            // Converting the Vector2 back to a position sets z to 0.
            Vector2 temp = transform.position;
            // Scaling by frame time makes speed units per second, so at speed 5 and 0.02 second
            // frames each step is 0.1.
            temp.x += speed * Time.deltaTime;
            if (temp.x > max_X) {
                temp.x = max_X;
            }
            transform.position = temp;

        } 
        else if (Input.GetAxisRaw("Horizontal") < 0)
        {

            Vector2 temp = transform.position;
            temp.x -= speed * Time.deltaTime;
            if (temp.x < min_X)
            {
                temp.x = min_X;
            }
            transform.position = temp;
        }
    }

}
