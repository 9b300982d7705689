/*
 * Spawns slime prefabs at a random x at this object's height, and each spawn schedules the next
 * one.
 */
using UnityEngine;

public class SlimeController : MonoBehaviour {

	public GameObject slimePrefab;

	public float min_X = -2.8f, max_X = 3.3f;

	void Start () {
        // The integer overload of Range excludes its upper bound, so the first spawn comes after 0
        // or 1 second.
        Invoke("SpawnEnemies", Random.Range(0, 2));
	}

    void SpawnEnemies() {

        Vector2 temp = transform.position;

        temp.x = Random.Range(min_X, max_X);

        Instantiate(slimePrefab, temp, Quaternion.identity);

        Invoke("SpawnEnemies", Random.Range(1, 2));

    }
}
