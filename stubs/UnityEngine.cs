// Stand-in for the Unity engine: only what the scripts use.
using System;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public AudioSource audio; // set by the host
    }

    public class AudioClip
    {
        public string name;
    }

    public class AudioSource
    {
        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine(Time.time.ToString("0.0") + " " + clip.name);
        }
    }

    public static class Time
    {
        public static float time; // set by the host
    }

    public static class Random
    {
        static System.Random random = new System.Random();

        /// <summary>
        /// Never 1 here; Unity's value can return 1.
        /// </summary>
        public static float value { get { return (float)random.NextDouble(); } }

        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public struct NetworkPlayer { }
    public struct NetworkViewID { }
    public class ExecuteInEditMode : Attribute { }
}
