// Does Unity's part for the thunder scripts and no more: gives each an AudioSource and two
// clips, and calls its Update once a 0.1 s frame from 0 to 3 s.
using System;
using System.Reflection;
using UnityEngine;

public class Example
{
    public static void Main(string[] args)
    {
        // With no argument the odds default to 0.5, so about half the checks strike.
        float odds = args.Length > 0 ? float.Parse(args[0]) : 0.5f;
        AudioClip[] clips = { new AudioClip { name = "thunder1" }, new AudioClip { name = "thunder2" } };
        Run(new UniStormThunder_JS { lightningStrikeOdds = odds, lightningSound = clips });
        Run(new UniStormThunder_C { lightningStrikeOdds = odds, lightningSound = clips });
    }

    static void Run(MonoBehaviour script)
    {
        // Update calls PlayOneShot on audio, so it must be set before the first frame.
        script.audio = new AudioSource();
        Console.WriteLine(script.GetType().Name);
        // Frames 0 to 30 inclusive give 31 calls, covering 0 to 3 s.
        for (int frame = 0; frame <= 30; frame++)
        {
            Time.time = frame * 0.1f;
            // Update is private, so GetMethod needs the NonPublic and Instance flags to find it.
            script.GetType().GetMethod("Update", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
        }
    }
}
