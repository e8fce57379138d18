// Stand-in for Unity's built-in components, not Unity's code. Nothing is drawn and nothing is
// heard here: renderers, texts and sounds only keep what the scripts set.
namespace UnityEngine
{
	public class Material : Object
	{
		public Material(string name) { this.name = name; }
	}

	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}

	public class Renderer : Component
	{
		public bool enabled = true;
		public Material material;
		public Material[] materials;
	}

	public class Collider : Component
	{
		public bool enabled = true;
		public Vector3 size = Vector3.one;
	}

	public class BoxCollider : Collider { }

	public class GUIText : Behaviour
	{
		public string text = "";
		public int fontSize;
	}

	public class Animator : Behaviour { }

	// There is no audio device: a sound played is a sound dropped.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) { }
		public void PlayOneShot(AudioClip clip, float volumeScale) { }
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position, float volume) { }
	}

	public class Camera : Behaviour
	{
		public float fieldOfView = 60f;

		// A screen point in pixels, z units in front of the camera, as a world point.
		public Vector3 ScreenToWorldPoint(Vector3 p)
		{
			float h = p.z * (float)System.Math.Tan(fieldOfView * System.Math.PI / 360.0);
			float w = h * Screen.width / Screen.height;
			Vector3 local = new Vector3((p.x / Screen.width * 2f - 1f) * w, (p.y / Screen.height * 2f - 1f) * h, p.z);
			return transform.position + transform.rotation * local;
		}
	}
}
