/*
 * The player's best score, on the root of Tuning.ScoreB. Tuning's level, kit and car buttons
 * compare it with their prices.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour
{
	public int highscore;

	public virtual void Start()
	{
		// 0 when nothing is saved.
		highscore = PlayerPrefs.GetInt("highscore");
	}
}
