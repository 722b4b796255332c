/*
 * Grows scoreCount by pointsPerSecond per second of scaled game time while scoreIncreasing holds.
 */
using UnityEngine;

public class ScoreManager : MonoBehaviour {
	public float scoreCount;
	public float pointsPerSecond = 5f;
	public bool scoreIncreasing = true;

	void Update () {
		if (scoreIncreasing) {
			scoreCount += pointsPerSecond * Time.deltaTime;
		}
	}
}
