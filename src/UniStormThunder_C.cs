/*
 * Plays a random thunder clip at random times, rolling once per 0.72-second window.
 */
using System;
using UnityEngine;


public class UniStormThunder_C : MonoBehaviour
{
public float lightningStrikeOdds;
public AudioClip[] lightningSound;
private float lastTime;
private float flashLength = 0.72f;

private void Update()
{
	if (Time.time - lastTime > flashLength)
	{
		// A higher value means fewer strikes: 0.9 gives about a 10% chance per roll.
		if (UnityEngine.Random.value > lightningStrikeOdds)
		{
			audio.PlayOneShot(lightningSound[UnityEngine.Random.Range(0,lightningSound.Length)]);
			lastTime = Time.time;
		}
		else
		{
			// Resetting on a miss too limits rolls to one per window.
			lastTime = Time.time;
		}
	}
}
}
