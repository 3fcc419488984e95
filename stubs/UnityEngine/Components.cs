// Stand-in for the Unity engine, not the engine: animation, sound and the slider keep only the state
// the scripts set and read. Clips are blank placeholders; nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Animator : Component
    {
        readonly Dictionary<string, bool> bools = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) => bools[name] = value;

        public bool GetBool(string name) => bools.TryGetValue(name, out var value) && value;
    }

    /// <summary>
    /// A clip, once played, plays on until another one is played.
    /// </summary>
    public class Animation : Component
    {
        string playing;

        public bool isPlaying => playing != null;

        /// <summary>
        /// Plays the default clip.
        /// </summary>
        public bool Play() => Play("");

        public bool Play(string animation)
        {
            playing = animation;
            return true;
        }

        public bool IsPlaying(string name) => playing == name;
    }

    /// <summary>
    /// A silent placeholder that lasts length seconds of game time.
    /// </summary>
    public class AudioClip
    {
        public float length { get; }

        public AudioClip(float length)
        {
            this.length = length;
        }
    }

    public class AudioSource : Component
    {
        public AudioClip clip;
        double end = double.NegativeInfinity;

        /// <summary>
        /// True from Play until the clip's length has passed; with no clip it never plays.
        /// </summary>
        public bool isPlaying => clip != null && Time.now < end;

        public void Play() => end = Time.now + (clip?.length ?? 0f);

        internal void Stop() => end = double.NegativeInfinity;
    }
}

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour
    {
        public float value;
    }
}
