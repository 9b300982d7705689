// The start: hosts SampleScene, which is no file here, a frame a character read.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static UnityEngine.GameObject;

public static class Game {

	/// <summary>
	/// Each character read from standard input is one frame, 0.1 seconds long, and the loop ends
	/// when Console.Read returns -1 at end of input.
	/// </summary>
	static void Main () {
		PlayerMovement player = null;
		CollectorScript ground = null;
		Time.deltaTime = 0.1f;
		for (int c; (c = Console.Read()) >= 0; Time.time += Time.deltaTime) {
			// The scene is empty on the first frame and after LoadScene clears it, so both times
			// the objects are rebuilt and each gets Start.
			if (scene.Count == 0) {
				player = new PlayerMovement { tag = "Player", min_X = -2.5f, max_X = 2.5f };
				ground = new CollectorScript { tag = "Ground", scoreText = new Text { text = "0" } };
				var spawner = new SlimeController { slimePrefab = new Slime { tag = "Slime" } };
				spawner.transform.position.y = 5;
				scene.AddRange(new GameObject[] { player, ground, spawner });
				foreach (var o in scene) o.SendMessage("Start");
			}
			// Only 'a' (-1) and 'd' (1) move the player; any other character, including a newline,
			// is a frame with no input.
			Input.axes["Horizontal"] = c == 'a' ? -1 : c == 'd' ? 1 : 0;
			foreach (var o in scene.Where(o => o.activeSelf)) o.SendMessage("Update");
			// ToArray copies the slimes first, because a List throws if handlers add or remove
			// scene objects during the loop.
			foreach (var slime in scene.OfType<Slime>().Where(s => s.activeSelf).ToArray()) {
				// A slime falls 4 units per second, 0.4 per frame, and lands once y reaches 0 or
				// below.
				if ((slime.transform.position.y -= 4 * Time.deltaTime) > 0) continue;
				// For example, a slime at x 1.8 over a player at x 1.0 differs by 0.8 and hits the
				// player.
				GameObject other = Math.Abs(slime.transform.position.x - player.transform.position.x) < 1 ? player : ground;
				slime.SendMessage("OnTriggerEnter2D", other);
				other.SendMessage("OnTriggerEnter2D", slime);
			}
			// Time drifts, so a call runs on the frame nearest its time.
			foreach (var call in MonoBehaviour.pending.Where(p => p.time < Time.time + Time.deltaTime / 2).ToArray()) {
				MonoBehaviour.pending.Remove(call);
				call.target.SendMessage(call.methodName);
			}
			Console.WriteLine($"x {player.transform.position.x}  slimes {scene.OfType<Slime>().Count()}  score {ground.scoreText.text}");
		}
	}
}
