// Stand-in for the engine's components and assets that the scripts touch: colliders, renderers,
// materials, textures, sounds, animations, particles, GUI text and meshes. They hold what the
// scripts set and read; nothing is drawn or heard.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Collider : Component
	{
		public bool enabled = true;

		/// <summary>The sphere that stands for the shape in the trigger test, before scale.</summary>
		internal virtual float Radius { get { return 0.5f; } }
	}

	public class SphereCollider : Collider
	{
		public float radius = 0.5f;

		internal override float Radius { get { return radius; } }
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class Material : Object
	{
		public Color color = Color.white;
		public Texture mainTexture;
		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material sharedMaterial = new Material();
		Material own;

		/// <summary>The renderer's own material, copied from the shared one the first time it is asked for.</summary>
		public Material material
		{
			get
			{
				if (own == null) {
					own = new Material();
					own.name = sharedMaterial.name;
					own.color = sharedMaterial.color;
					own.mainTexture = sharedMaterial.mainTexture;
					own.mainTextureOffset = sharedMaterial.mainTextureOffset;
				}
				return own;
			}
			set { own = value; }
		}
	}

	public class AudioClip : Object
	{
		public float length = 1;
	}

	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public float volume = 1;
		public bool loop;
		public float time;
		public bool isPlaying;

		public void Play() { isPlaying = true; time = 0; }
		public void Pause() { isPlaying = false; }
		public void Stop() { isPlaying = false; time = 0; }
	}

	public class AnimationClip : Object
	{
	}

	public class AnimationState
	{
		public float speed = 1;
	}

	/// <summary>Play and PlayQueued record the clip; any name gives an AnimationState.</summary>
	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

		public AnimationClip clip;
		internal string playing;
		internal readonly List<string> queued = new List<string>();

		public AnimationState this[string name]
		{
			get
			{
				AnimationState state;
				if (!states.TryGetValue(name, out state))
					states[name] = state = new AnimationState();
				return state;
			}
		}

		public bool Play() { return Play(clip == null ? null : clip.name); }

		public bool Play(string animation)
		{
			playing = animation;
			queued.Clear();
			return true;
		}

		public void PlayQueued(string animation) { queued.Add(animation); }

		public void Stop()
		{
			playing = null;
			queued.Clear();
		}
	}

	public class ParticleSystem : Component
	{
		public bool enableEmission = true;
		public float startSize = 1;

		/// <summary>Nothing is drawn, so there is nothing to start.</summary>
		public void Play() { }
	}

	public class Font : Object
	{
	}

	/// <summary>Holds its text; the host is told each time the text changes.</summary>
	public class GUIText : Behaviour
	{
		string value = "";

		public Material material = new Material();
		public Font font;

		public string text
		{
			get { return value; }
			set
			{
				if (value == this.value)
					return;
				this.value = value;
				Engine.Output("text " + name + ": " + (value ?? "").Replace("\n", "\\n"));
			}
		}
	}

	public class GUITexture : Behaviour
	{
		public Color color = Color.white;
		public Rect pixelInset;
	}

	public class Mesh : Object
	{
		public Vector2[] uv = new Vector2[0];
	}

	public class MeshFilter : Component
	{
		public Mesh mesh = new Mesh();
	}
}
