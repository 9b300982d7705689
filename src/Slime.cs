/*
 * A slime that touches the player reloads the scene, and one that touches the ground is destroyed.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Slime : MonoBehaviour {

	void Update () {
		
	}

	void OnTriggerEnter2D(Collider2D collision) {

		if (collision.tag == "Player") {
			gameObject.SetActive (false);
			SceneManager.LoadScene ("SampleScene");

		} else if (collision.tag == "Ground") {

			Destroy (gameObject);
		}
	}
}
