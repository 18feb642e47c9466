// Stand-in for the Unity engine's media components: Animation, AudioSource, Renderer and their
// assets. Plain state only (what was played, volume, colour); there is no screen or sound device.
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationState
    {
        public string name;
        public float speed = 1f;
    }

    public class Animation : Behaviour, IEnumerable
    {
        readonly List<AnimationState> states = new List<AnimationState>();

        // The names played so far, in order; "" is the default clip.
        public readonly List<string> played = new List<string>();

        public bool Play() { played.Add(string.Empty); return true; }
        public bool Play(string animation) { played.Add(animation); return true; }

        public IEnumerator GetEnumerator() { return states.GetEnumerator(); }
    }

    public class AudioClip : Object
    {
        public float length = 1f;
    }

    public class AudioSource : Behaviour
    {
        float playedFor;

        public AudioClip clip;
        public float volume = 1f;
        public bool isPlaying { get; private set; }

        // The clips played with PlayOneShot, in order.
        public readonly List<AudioClip> oneShots = new List<AudioClip>();

        public void Play() { isPlaying = clip != null; playedFor = 0f; }
        public void PlayOneShot(AudioClip clip) { oneShots.Add(clip); }

        internal void Advance(float seconds)
        {
            if (!isPlaying) return;
            playedFor += seconds;
            if (playedFor >= clip.length) isPlaying = false;
        }
    }

    public class Texture : Object { }

    public class Texture2D : Texture { }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Color color = Color.white;

        public void SetTexture(string propertyName, Texture texture) { textures[propertyName] = texture; }
        public Texture GetTexture(string propertyName) { return textures.TryGetValue(propertyName, out Texture t) ? t : null; }
    }

    public class Renderer : Component
    {
        // Each renderer has its own material, as Unity's renderer.material gives.
        Material own = new Material();

        public Material material { get { return own; } set { own = value; } }
    }

    public class GUISkin : Object { }
}
