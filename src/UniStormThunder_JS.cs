/*
 * Once at least flashLength seconds have passed since the last roll, rolls once and may play a
 * random lightningSound clip through the attached audio source.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable, ExecuteInEditMode]
public class UniStormThunder_JS : MonoBehaviour
{
    private float flashLength = 0.720f;
    public float lightningStrikeOdds = 0f;
    public AudioClip[] lightningSound = null;
    private float lastTime = 0;

    void Update()
    {

        if ((Time.time - lastTime) > flashLength)
        {
            // A roll above lightningStrikeOdds plays a sound, so 0 plays almost every time and 1
            // never does.
            if (Random.value > lightningStrikeOdds)
            {
                audio.PlayOneShot(lightningSound[Random.Range(0, lightningSound.Length)]);
                lastTime = Time.time;
            }
            else
            {
                // The timer restarts on both branches, so each roll waits another flashLength.
                lastTime = Time.time;
            }
        }
    }
}
