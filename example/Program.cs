// The game's start: plays the engine's part for one small level made of the game's own scripts,
// through the engine stand-in, and prints what happens once a second.
using System;
using System.Linq;
using GoogleMobileAds.Api;
using UnityEngine;

static class Program
{
	static void Main ()
	{
		GameObject camera = new GameObject ("Main Camera") { tag = "MainCamera" };
		camera.AddComponent<Camera> ();
		GameObject player = new GameObject ("topplayer1") { tag = "player" };
		Rigidbody body = player.AddComponent<Rigidbody> ();
		player.AddComponent<Joystick> ();
		player.AddComponent<topplayer> ().childObje = camera.transform;
		camera.transform.parent = player.transform;

		GameObject[] texts = { new GameObject ("kitapText") { tag = "GUIText" }, new GameObject ("otherText") { tag = "GUIText" } };
		kitap1 book = new GameObject ("kitap").AddComponent<kitap1> ();
		book.kitapText = texts[0];
		book.sahtekapi = new GameObject ("sahtekapi");

		new GameObject ("reklam").AddComponent<ReklamInterstitial> ();

		// A finger begins on the joystick's centre (its default place on a 1280 × 720 screen), then moves 64 px right.
		Vector2 centre = new Vector2 (256, 172);
		for (int frame = 1; frame <= 12 * 60; frame++) {
			Vector2 at = frame == 1 ? centre : centre + new Vector2 (64, 0);
			Input.touches = new[] { new Touch { fingerId = 0, position = at, phase = frame == 1 ? TouchPhase.Began : TouchPhase.Moved } };
			if (frame == 60)
				book.gameObject.SendMessage ("OnMouseDown", null);
			Engine.Frame (1f / 60);
			if (frame % 60 == 0)
				Console.WriteLine ("{0,2} s  velocity {1}  texts shown: {2}  ads shown: {3}", frame / 60, body.velocity,
					string.Join (", ", Array.FindAll (texts, t => t.active).Select (t => t.name)), InterstitialAd.shows);
		}
	}
}
