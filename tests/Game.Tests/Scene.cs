using System;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

/// <summary>The host's part in the tests: a fresh scene, objects set up as a scene file would, frames, contacts and clicks.</summary>
static class Scene
{
	public static void New ()
	{
		Time.timeScale = 1;
		Input.touches = new Touch[0];
		Engine.keys.Clear ();
		Engine.levels.Clear ();
		foreach (GameObject o in Engine.Objects.ToArray ()) UnityEngine.Object.Destroy (o);
		Engine.Frame (0);
		Application.LoadLevel ("test");
		Engine.Frame (0);
	}

	public static GameObject Obj (string name = "o", string tag = "Untagged", bool active = true)
	{
		return new GameObject (name) { tag = tag, active = active };
	}

	/// <summary>An object with a component of type T, and an AudioSource, Animation, Renderer, Rigidbody and Collider as the scripts expect.</summary>
	public static T Add<T> (string name = "o", string tag = "Untagged") where T : Component, new()
	{
		GameObject o = Obj (name, tag);
		Parts (o);
		return o.AddComponent<T> ();
	}

	public static GameObject Parts (GameObject o)
	{
		o.AddComponent<AudioSource> ();
		o.AddComponent<Animation> ();
		o.AddComponent<Renderer> ();
		o.AddComponent<Rigidbody> ();
		o.AddComponent<Collider> ();
		return o;
	}

	/// <summary>The player: topplayer with Joystick and a body, its child camera tagged "MainCamera".</summary>
	public static topplayer Player ()
	{
		topplayer p = Add<topplayer> ("topplayer1", "player");
		p.gameObject.AddComponent<Joystick> ();
		GameObject cam = Obj ("Main Camera", "MainCamera");
		cam.AddComponent<Camera> ();
		p.childObje = cam.transform;
		cam.transform.parent = p.transform;
		return p;
	}

	public static void Run (float seconds, float step = 0.1f)
	{
		for (int i = 0; i < Math.Round (seconds / step); i++) Engine.Frame (step);
	}

	/// <summary>A click at (x, y) on the screen in the next frame.</summary>
	public static void Press (float x, float y) { Input.mousePosition = new Vector3 (x, y, 0); Engine.click = true; Engine.Frame (0.1f); }

	public static void Click (Component c) { c.gameObject.SendMessage ("OnMouseDown", null); c.gameObject.SendMessage ("OnMouseUp", null); }

	public static void Enter (Component c, GameObject other) { c.gameObject.SendMessage ("OnTriggerEnter", other.collider ?? other.AddComponent<Collider> ()); }

	public static void Hit (Component c, GameObject other, string message = "OnCollisionEnter") { c.gameObject.SendMessage (message, new Collision (other, Vector3.up)); }

	public static AudioClip Clip (float length = 1) { return new AudioClip (length); }

	public static string Drawn () { return string.Join ("|", Engine.drawn.Select (d => d.text)); }
}
