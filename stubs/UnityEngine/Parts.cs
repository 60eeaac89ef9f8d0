// Stand-in for the Unity engine: the parts the game's scripts switch and read (transform, sound,
// animation, body, renderer, texts, contacts), written from their calls; not Unity's code. No
// renderer, physics solver or sound output: each part keeps its state where the host can read it.
using System.Collections.Generic;

namespace UnityEngine
{
	/// <summary>Position and rotation, each the parent's combined with the object's own local ones.</summary>
	public class Transform : Component
	{
		/// <summary>Host side: the scene's hierarchy. Setting it keeps the child's local values.</summary>
		public Transform parent;
		public Vector3 localPosition;
		Quaternion localRotation = Quaternion.identity;

		public Vector3 position {
			get { return parent == null ? localPosition : parent.position + parent.rotation * localPosition; }
			set { localPosition = parent == null ? value : Inverse (parent.rotation) * (value - parent.position); }
		}
		public Quaternion rotation {
			get { return parent == null ? localRotation : parent.rotation * localRotation; }
			set { localRotation = parent == null ? value : Inverse (parent.rotation) * value; }
		}
		public Vector3 eulerAngles { get { return rotation.eulerAngles; } set { rotation = Quaternion.Euler (value.x, value.y, value.z); } }
		public Vector3 localEulerAngles { get { return localRotation.eulerAngles; } set { localRotation = Quaternion.Euler (value.x, value.y, value.z); } }
		public Vector3 forward { get { return rotation * new Vector3 (0, 0, 1); } }
		public Vector3 right { get { return rotation * Vector3.right; } }

		/// <summary>Degrees about the object's own axes.</summary>
		public void Rotate (float x, float y, float z) { rotation = rotation * Quaternion.Euler (x, y, z); }
		public void Rotate (Vector3 eulers) { Rotate (eulers.x, eulers.y, eulers.z); }

		/// <summary>Moves along the object's own axes.</summary>
		public void Translate (float x, float y, float z) { position = position + rotation * new Vector3 (x, y, z); }

		public Vector3 TransformPoint (Vector3 point) { return position + rotation * point; }

		static Quaternion Inverse (Quaternion q) { return new Quaternion (-q.x, -q.y, -q.z, q.w); }

		/// <summary>Turns forward toward target, keeping the world's up.</summary>
		public void LookAt (Transform target)
		{
			Vector3 d = (target.position - position).normalized;
			float rad = 180 / (float)System.Math.PI;
			rotation = Quaternion.Euler (-(float)System.Math.Asin (d.y) * rad, (float)System.Math.Atan2 (d.x, d.z) * rad, 0);
		}
	}

	[System.Flags]
	public enum RigidbodyConstraints { FreezePositionX = 1, FreezePositionZ = 2, FreezeRotation = 4 }

	/// <summary>A body of mass 1: AddForce changes the velocity by force × fixedDeltaTime unless kinematic.</summary>
	public class Rigidbody : Component
	{
		public Vector3 velocity;
		public float drag;
		public bool isKinematic;
		public RigidbodyConstraints constraints;

		public void AddForce (Vector3 force) { if (!isKinematic) velocity = velocity + force * Time.fixedDeltaTime; }
		public void AddForce (float x, float y, float z) { AddForce (new Vector3 (x, y, z)); }
		public void WakeUp () { }
	}

	public class Collider : Behaviour
	{
		public bool isTrigger;
	}

	public class Texture : Object { }
	public class Texture2D : Texture { }

	public class Material
	{
		public Color color = Color.white;
		public Texture mainTexture;
	}

	public class Renderer : Behaviour
	{
		public Material material = new Material ();
	}

	public class Light : Behaviour { }
	public class Camera : Behaviour
	{
		/// <summary>The first enabled Camera on an active object tagged "MainCamera".</summary>
		public static Camera main {
			get {
				foreach (GameObject o in GameObject.FindGameObjectsWithTag ("MainCamera")) {
					Camera c = o.GetComponent<Camera> ();
					if (c != null && c.enabled) return c;
				}
				return null;
			}
		}
	}

	public class GUIText : Behaviour
	{
		public string text;
	}

	public class TextMesh : Component
	{
		public string text;
	}

	public class NavMeshAgent : Behaviour
	{
		public Vector3 destination;
	}

	public class AudioClip : Object
	{
		public readonly float length;
		public AudioClip (float length) { this.length = length; }
	}

	/// <summary>Plays no sound: it keeps what it played (the host reads played) and for how long.</summary>
	public class AudioSource : Behaviour
	{
		public AudioClip clip;
		public readonly List<AudioClip> played = new List<AudioClip> ();
		double until = -1;

		public bool isPlaying { get { return enabled && Time.now < until; } }

		public override bool enabled { get { return base.enabled; } set { base.enabled = value; if (!value) Stop (); } }

		public void Play ()
		{
			if (!enabled || clip == null) return;
			played.Add (clip);
			until = Time.now + clip.length;
		}

		public void Stop () { until = -1; }

		public void PlayOneShot (AudioClip clip) { if (enabled) played.Add (clip); }

		/// <summary>Plays from a temporary object at position that goes when the clip ends.</summary>
		public static void PlayClipAtPoint (AudioClip clip, Vector3 position)
		{
			GameObject o = new GameObject ("One shot audio");
			o.transform.position = position;
			AudioSource s = o.AddComponent<AudioSource> ();
			s.clip = clip;
			s.Play ();
			Destroy (o, clip.length);
		}
	}

	public class AnimationClip : Object
	{
		public readonly float length;
		public AnimationClip (string name, float length) { this.name = name; this.length = length; }
	}

	/// <summary>Holds one clip, its default; Play(name) plays it when the name is that clip's, and lets it play on if it is playing.</summary>
	public class Animation : Behaviour
	{
		public AnimationClip clip;
		double until = -1;

		public bool isPlaying { get { return enabled && Time.now < until; } }

		public void Play (string animation)
		{
			if (enabled && clip != null && clip.name == animation && !isPlaying) until = Time.now + clip.length;
		}
	}

	public struct ContactPoint
	{
		public Vector3 normal;
	}

	/// <summary>A contact, made by the host for the object that touched.</summary>
	public class Collision
	{
		public readonly GameObject gameObject;
		public readonly ContactPoint[] contacts;
		public Transform transform { get { return gameObject.transform; } }

		public Collision (GameObject other, Vector3 normal)
		{
			gameObject = other;
			contacts = new[] { new ContactPoint { normal = normal } };
		}
	}

	public class ControllerColliderHit
	{
		public readonly GameObject gameObject;
		public ControllerColliderHit (GameObject other) { gameObject = other; }
	}
}
