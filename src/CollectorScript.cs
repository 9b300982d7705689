/*
 * Adds one to a score for each object tagged Slime entering this trigger and shows the total in a
 * UI text.
 */
using UnityEngine;
using UnityEngine.UI;

public class CollectorScript : MonoBehaviour
{

	public Text scoreText;

	private int score;

	void Update () {
	
	}

	void OnTriggerEnter2D(Collider2D collision) {

		if (collision.tag == "Slime") {

			score++;
			scoreText.text = score.ToString();

		}
	}

}
