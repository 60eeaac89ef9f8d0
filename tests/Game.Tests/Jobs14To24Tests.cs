/*
 * Exercises the triggers, clicks and timers of the level scripts: texts shown for a while, doors
 * that open on a click, knockers that need the player in place, falling boards and floors, gravity
 * by height, pushed barrels, moving and turning objects, camera shake, and the lights going dark.
 * Each test builds a fresh scene and wires inspector fields with objects made here. It runs a
 * frame before the first message, then sends contact and mouse messages through Scene or Send and
 * advances time in 0.1 s frames.
 */
using System;
using UnityEngine;
using Xunit;

public class Jobs14To24Tests
{
	/// <summary>
	/// A named object with every part Scene.Parts adds, for fields whose renderer, collider or
	/// rigidbody a script reads or switches.
	/// </summary>
	static GameObject P (string name = "o") { return Scene.Parts (Scene.Obj (name)); }

	/// <summary>
	/// An inactive object, used where the test checks that a script switches it on.
	/// </summary>
	static GameObject Off () { return Scene.Obj (active: false); }

	/// <summary>
	/// A bare object with the "player" tag, which the scripts tell apart from other contacts.
	/// </summary>
	static GameObject Pl () { return Scene.Obj ("p", "player"); }

	/// <summary>
	/// Sends one message straight to the component's object, for exits and single mouse events that
	/// Scene has no helper for.
	/// </summary>
	static void Send (Component c, string message, object value = null) { c.gameObject.SendMessage (message, value); }

	[Fact]
	public void Job14_AciklamaengelShowsItsTextFiveSecondsAndASecondEntryHidesIt ()
	{
		Scene.New ();
		aciklamaengel a = Scene.Add<aciklamaengel> ();
		GameObject t = a.aciklamguitext = Off ();
		Scene.Run (0.1f);
		// The player's entry shows the text; it is still on at 4.9 s and off by 5.1 s.
		Scene.Enter (a, Pl ());
		Assert.True (t.active);
		Scene.Run (4.9f);
		Assert.True (t.active);
		Scene.Run (0.2f);
		Assert.False (t.active);
		// A second entry 3 s after the first, while the text shows, hides it; a third entry shows
		// it again, and it is still on 4 s later.
		Scene.Enter (a, Pl ());
		Scene.Run (3);
		Scene.Enter (a, Pl ());
		Assert.False (t.active);
		Scene.Enter (a, Pl ());
		Scene.Run (4);
		Assert.True (t.active);
	}

	[Fact]
	public void Job15_KapiacilmasiPlaysAnimationAndSoundAndAClickWhilePlayingKeepsTheSound ()
	{
		Scene.New ();
		kapiacilmasi k = Scene.Add<kapiacilmasi> ();
		k.kapiackpyni = Scene.Clip (2);
		k.animation.clip = new AnimationClip ("kapiackapa", 1);
		Scene.Run (0.1f);
		// The click starts the 1-second animation and the 2-second sound. A click at 0.6 s, while
		// the animation plays, adds no play; a click at 1.3 s plays the sound a second time.
		Scene.Click (k);
		Assert.True (k.animation.isPlaying);
		Assert.True (k.audio.isPlaying);
		Scene.Run (0.6f);
		Scene.Click (k);
		Assert.Single (k.audio.played);
		Scene.Run (0.7f);
		Scene.Click (k);
		Assert.Equal (2, k.audio.played.Count);
	}

	[Fact]
	public void Job15_KapiacikyasirOpensOnAClickNotADrag ()
	{
		Scene.New ();
		kapiacikyasir k = Scene.Add<kapiacikyasir> ();
		k.kapiackpyni = Scene.Clip ();
		k.animation.clip = new AnimationClip ("kapi13", 1);
		Scene.Run (0.1f);
		// Down at (100, 100) and up at (100, 120) counts as a drag and opens nothing. Down at
		// (100, 120) and up at (110, 130) counts as a click and starts the animation and sound.
		Input.mousePosition = new Vector3 (100, 100, 0);
		Send (k, "OnMouseDown");
		Input.mousePosition = new Vector3 (100, 120, 0);
		Send (k, "OnMouseUp");
		Assert.False (k.animation.isPlaying);
		Assert.Empty (k.audio.played);
		Send (k, "OnMouseDown");
		Input.mousePosition = new Vector3 (110, 130, 0);
		Send (k, "OnMouseUp");
		Assert.True (k.animation.isPlaying);
		Assert.True (k.audio.isPlaying);
	}

	[Fact]
	public void Job15_Kapiaclms105OpensOnlyWithTahtaAtZMinus23 ()
	{
		Scene.New ();
		kapiaclms105 k = Scene.Add<kapiaclms105> ();
		k.kapiackpyni = Scene.Clip ();
		k.animation.clip = new AnimationClip ("kapiackapa", 1);
		k.tahta = Scene.Obj ();
		Scene.Run (0.1f);
		// With tahta at its default position the click does nothing; once tahta sits at z -23 the
		// same click opens the door.
		Scene.Click (k);
		Assert.False (k.animation.isPlaying);
		Assert.Empty (k.audio.played);
		k.tahta.transform.position = new Vector3 (0, 0, -23);
		Scene.Click (k);
		Assert.True (k.animation.isPlaying);
		Assert.True (k.audio.isPlaying);
	}

	[Fact]
	public void Job16_Tokmak112WarnsFromOutsideAndSwapsFromInside ()
	{
		Scene.New ();
		Scene.Player ();
		GameObject text = Scene.Obj ("a", "GUIText");
		tokmak112 t = Scene.Add<tokmak112> ();
		t.tokmak = P ();
		t.tokmak2 = P ();
		t.tokmak.renderer.enabled = false;
		t.tokmkacklm = Off ();
		t.tkmkuyrText = Off ();
		t.shtekpi108 = Scene.Obj ();
		t.sahteengel2 = Scene.Obj ();
		Scene.Run (0.1f);
		// A GUIText-tagged object is switched on before the non-player entry. The click then hides
		// it, shows the warning for about 4 s and enables tokmak2's renderer.
		text.active = true;
		Scene.Enter (t, Scene.Obj ());
		Scene.Click (t);
		Assert.False (text.active);
		Assert.True (t.tkmkuyrText.active);
		Assert.True (t.tokmak2.renderer.enabled);
		Scene.Run (4.1f);
		Assert.False (t.tkmkuyrText.active);
		// After the player enters, the click swaps the knockers' renderers, hides shtekpi108 and
		// the warning, and shows tokmkacklm for about 3 s.
		Scene.Enter (t, Pl ());
		Scene.Click (t);
		Assert.False (t.tokmak2.renderer.enabled);
		Assert.True (t.tokmak.renderer.enabled);
		Assert.False (t.shtekpi108.active);
		Assert.True (t.tokmkacklm.active);
		Assert.False (t.tkmkuyrText.active);
		Scene.Run (3.1f);
		Assert.False (t.tokmkacklm.active);
	}

	[Fact]
	public void Job16_Tokmak104yniReadsThePlayerInGirditrigger ()
	{
		Scene.New ();
		Scene.Player ();
		tokmak104yni t = Scene.Add<tokmak104yni> ();
		girditrigger g = Scene.Add<girditrigger> ();
		t.cubekobay = g.gameObject;
		t.tokmak = P ();
		t.tokmak2 = P ();
		t.tokmkacklm = Off ();
		t.tkmkuyrText = Off ();
		t.shtekpi108 = Scene.Obj ();
		t.sahteengel2 = Scene.Obj ();
		Scene.Run (0.1f);
		// With no player in the girditrigger on cubekobay, the click shows the warning, gone by
		// 1.1 s, and leaves tokmak2's collider on.
		Scene.Click (t);
		Assert.True (t.tkmkuyrText.active);
		Assert.True (t.tokmak2.collider.enabled);
		Scene.Run (1.1f);
		Assert.False (t.tkmkuyrText.active);
		// The entry goes to the girditrigger, not to tokmak104yni, and the click reads the player
		// from there. tokmak2's renderer and collider then go off and tokmkacklm shows for about 3
		// s.
		Scene.Enter (g, Pl ());
		Scene.Click (t);
		Assert.False (t.tokmak2.renderer.enabled);
		Assert.False (t.tokmak2.collider.enabled);
		Assert.True (t.tokmkacklm.active);
		Assert.False (t.tkmkuyrText.active);
		Scene.Run (3.1f);
		Assert.False (t.tokmkacklm.active);
		Assert.False (t.tkmkuyrText.active);
	}

	[Fact]
	public void Job16_Tokmak106ReadsThePlayersContactWithGirdi1 ()
	{
		Scene.New ();
		tokmak106 t = Scene.Add<tokmak106> ();
		girdi1 s = Scene.Add<girdi1> ();
		t.Sphere = s.gameObject;
		t.tokmak = P ();
		t.tokmak.renderer.enabled = false;
		t.sahteengel = Scene.Obj ();
		t.sahtekapi = Scene.Obj ();
		t.level4engel = Off ();
		t.tokmaktext = Off ();
		t.tokmakuyari = Off ();
		Scene.Run (0.1f);
		// Without contact on the sphere, the click shows tokmakuyari for about 2 s and keeps this
		// object's renderer on.
		Scene.Click (t);
		Assert.True (t.tokmakuyari.active);
		Assert.True (t.renderer.enabled);
		Scene.Run (2.1f);
		Assert.False (t.tokmakuyari.active);
		// A player contact on the girdi1 sphere lets the click hide this object and show tokmak,
		// level4engel and tokmaktext; after the contact ends, a click warns again.
		Scene.Hit (s, Pl ());
		Scene.Click (t);
		Assert.False (t.renderer.enabled);
		Assert.True (t.tokmak.renderer.enabled);
		Assert.True (t.level4engel.active);
		Assert.True (t.tokmaktext.active);
		Assert.False (t.tokmakuyari.active);
		Scene.Run (2.1f);
		Scene.Hit (s, Pl (), "OnCollisionExit");
		Scene.Click (t);
		Assert.True (t.tokmakuyari.active);
	}

	[Fact]
	public void Job17_TahtadusDropsItsBoardsAtZeroTwoAndFourSeconds ()
	{
		Scene.New ();
		tahtadus t = Scene.Add<tahtadus> ();
		GameObject[] b = { P (), P (), P () };
		foreach (GameObject o in b) o.rigidbody.isKinematic = true;
		t.tahta = b[0];
		t.tahta2 = b[1];
		t.tahta3 = b[2];
		t.sound = Scene.Clip ();
		Scene.Run (0.1f);
		// The player's contact drops the boards in order, 2 s apart. Pass i checks that i + 1
		// sounds have played, that boards up to i are no longer kinematic and the rest still are,
		// and that no sound comes in the next 1.9 s; the extra 0.1 s reaches the next drop. For i
		// = 0 that is one sound and only the first board free.
		Scene.Hit (t, Pl ());
		for (int i = 0; i < 3; i++) {
			Assert.Equal (i + 1, t.audio.played.Count);
			for (int j = 0; j < 3; j++) Assert.Equal (j > i, b[j].rigidbody.isKinematic);
			Scene.Run (1.9f);
			Assert.Equal (i + 1, t.audio.played.Count);
			Scene.Run (0.1f);
		}
	}

	[Fact]
	public void Job17_DondgovrynsnDropsTheFloorHalfASecondAfterEnteringUnlessThePlayerLeaves ()
	{
		Scene.New ();
		dondgovrynsn g = Scene.Add<dondgovrynsn> ();
		g.topplayer1CLONE = P ();
		g.topplayer1CLONE.rigidbody.drag = 5;
		g.cubeyer = P ();
		g.sesuyari = g.scary = Scene.Clip ();
		GameObject p = Pl ();
		Scene.Run (0.1f);
		// An exit 0.3 s after entering cancels the drop, so the floor's collider is still on a
		// second later.
		Scene.Enter (g, p);
		Scene.Run (0.3f);
		Send (g, "OnTriggerExit", p.collider);
		Scene.Run (1);
		Assert.True (g.cubeyer.collider.enabled);
		// Without an exit the collider is on at 0.4 s and off at 0.6 s. The clone's drag of 5
		// drops to 0, and only rotation stays frozen.
		Scene.Enter (g, p);
		Scene.Run (0.4f);
		Assert.True (g.cubeyer.collider.enabled);
		Scene.Run (0.2f);
		Assert.False (g.cubeyer.collider.enabled);
		Assert.Equal (0, g.topplayer1CLONE.rigidbody.drag);
		Assert.Equal (RigidbodyConstraints.FreezeRotation, g.topplayer1CLONE.rigidbody.constraints);
	}

	[Fact]
	public void Job18_GravitytopSetsGravityByThePlayersHeight ()
	{
		Scene.New ();
		gravitytop g = Scene.Add<gravitytop> ();
		GameObject p = g.topplayer1 = Pl ();
		// With seviye 5, a player at height 5 gets gravity (0, -50, 0); at 5.1 gravity returns to
		// normalSeviye on y.
		g.seviye = 5;
		g.normalSeviye = -9.81f;
		p.transform.position = new Vector3 (0, 5, 0);
		Scene.Run (0.1f);
		Assert.Equal (new Vector3 (0, -50, 0), Physics.gravity);
		p.transform.position = new Vector3 (0, 5.1f, 0);
		Scene.Run (0.1f);
		Assert.Equal (new Vector3 (0, -9.81f, 0), Physics.gravity);
	}

	[Fact]
	public void Job19_AdforcePushesOnlyWhileOnTravers ()
	{
		Scene.New ();
		adforce a = Scene.Add<adforce> ();
		a.guc = 100;
		a.varilses = Scene.Clip (10);
		a.varill = Scene.Clip ();
		a.varil = a.gameObject;
		a.shtekpi1072 = Scene.Obj ();
		a.Quadkan = Off ();
		GameObject tr = Scene.Obj ("travers");
		Scene.Run (0.1f);
		// Clicks push the barrel only while it touches an object named travers, so the first
		// click, before any contact, leaves it still.
		Scene.Click (a);
		Assert.Equal (Vector3.zero, a.rigidbody.velocity);
		// Touching travers hides shtekpi1072 and starts the 10-second varilses. A click then sets
		// the velocity to (2, 0, 0) and plays varill as the second clip.
		Scene.Hit (a, tr);
		Assert.False (a.shtekpi1072.active);
		Assert.True (a.audio.isPlaying);
		Scene.Click (a);
		Assert.Equal (new Vector3 (2, 0, 0), a.rigidbody.velocity);
		Assert.Equal (a.varill, a.audio.played[1]);
		// After the contact ends, a click changes nothing and shtekpi1072 shows again. The sound
		// has stopped 2.1 s later, and a player contact shows Quadkan.
		Scene.Hit (a, tr, "OnCollisionExit");
		Scene.Click (a);
		Assert.Equal (new Vector3 (2, 0, 0), a.rigidbody.velocity);
		Assert.True (a.shtekpi1072.active);
		Scene.Run (2.1f);
		Assert.False (a.audio.isPlaying);
		Scene.Hit (a, Pl ());
		Assert.True (a.Quadkan.active);
	}

	[Fact]
	public void Job19_FreeKeepsItsWayUntilAnEngelTurnsItAway ()
	{
		Scene.New ();
		free f = Scene.Add<free> ();
		f.maksimumHiz = 100;
		// One frame gives a flat, nonzero velocity with non-negative x and z.
		Engine.Frame (0.1f);
		Vector3 v = f.rigidbody.velocity;
		Assert.True (v.x >= 0 && v.z >= 0 && v.y == 0 && v.magnitude > 0);
		// A contact with an untagged object keeps the direction, and the next frame doubles the
		// velocity.
		Scene.Hit (f, Scene.Obj ());
		Engine.Frame (0.1f);
		Assert.Equal (0, (v * 2 - f.rigidbody.velocity).magnitude, 5);
		// Each of 20 hits from an "engel" object with normal (-2, 1, 0) is followed by a frame
		// whose velocity change has length 1, nothing on y and no positive x.
		GameObject w = Scene.Obj ("w", "engel");
		for (int i = 0; i < 20; i++) {
			Send (f, "OnCollisionEnter", new Collision (w, new Vector3 (-2, 1, 0)));
			v = f.rigidbody.velocity;
			Engine.Frame (0.1f);
			Vector3 d = f.rigidbody.velocity - v;
			Assert.True (d.x < 1e-3f && d.y == 0);
			Assert.Equal (1, d.magnitude, 3);
		}
	}

	[Fact]
	public void Job20_DondurmeTurns100DegreesASecondAndCokludondrmeOnlyAsSimsek ()
	{
		Scene.New ();
		dondurme d = Scene.Add<dondurme> ();
		cokludondrme c = Scene.Add<cokludondrme> ("c", "simsek");
		// Ten frames of 0.05 s turn both by 50 degrees on y; once c loses the "simsek" tag, only
		// dondurme keeps turning, to 100.
		Scene.Run (0.5f, 0.05f);
		Assert.Equal (50, d.transform.eulerAngles.y, 2);
		Assert.Equal (50, c.transform.eulerAngles.y, 2);
		c.tag = "Untagged";
		Scene.Run (0.5f);
		Assert.Equal (100, d.transform.eulerAngles.y, 2);
		Assert.Equal (50, c.transform.eulerAngles.y, 2);
	}

	[Fact]
	public void Job20_YeniEasesDusakabinToItsTarget ()
	{
		Scene.New ();
		yeni y = Scene.Add<yeni> ();
		y.dusakabin = Scene.Obj ();
		y.tahtakobay2 = y.QuadyolX = y.QuadyolY = y.cubedus = P ();
		y.target = Scene.Obj ().transform;
		y.target.position = new Vector3 (20, 0, 0);
		y.sound = y.sound2 = Scene.Clip ();
		Scene.Run (0.1f);
		// Three seconds after the player enters, dusakabin is expected within 0.01 of (20, 5,
		// -10), with target at (20, 0, 0).
		Scene.Enter (y, Pl ());
		Scene.Run (3);
		Assert.True ((new Vector3 (20, 5, -10) - y.dusakabin.transform.position).magnitude < 0.01f);
	}

	[Fact]
	public void Job21_CamshakeJittersWithinShakeAmountForShakeSecondsThenStops ()
	{
		Scene.New ();
		camshake s = Scene.Add<camshake> ();
		s.shake = 0.5f;
		s.shakeAmount = 0.3f;
		Vector3 last = Vector3.zero;
		// Over four 0.1 s frames inside the 0.5 s of shake, the local position stays within 0.3 of
		// the origin and differs each frame; 1.2 s later it is back at zero.
		for (int i = 0; i < 4; i++) {
			Engine.Frame (0.1f);
			Vector3 p = s.transform.localPosition;
			Assert.True (p.magnitude <= 0.3f);
			Assert.NotEqual (last, p);
			last = p;
		}
		Scene.Run (1.2f);
		Assert.Equal (Vector3.zero, s.transform.localPosition);
	}

	[Fact]
	public void Job22_ExitsurePressPlaysBibAndReleaseMovesTheCamera ()
	{
		Scene.New ();
		exitsure e = Scene.Add<exitsure> ();
		e.bib = Scene.Clip ();
		Camera cam = Scene.Add<Camera> ("cam", "MainCamera");
		Scene.Run (0.1f);
		// The press only plays bib; the release moves the "MainCamera"-tagged camera to (4, 0, 0).
		Send (e, "OnMouseDown");
		Assert.Equal (new[] { e.bib }, e.audio.played);
		Assert.Equal (Vector3.zero, cam.transform.position);
		Send (e, "OnMouseUp");
		Assert.Equal (new Vector3 (4, 0, 0), cam.transform.position);
	}

	[Fact]
	public void Job23_Death2DarkensAPropAfterTwoSecondsAndThePlayerBringsQuadkan ()
	{
		Scene.New ();
		death2 d = Scene.Add<death2> ();
		d.olay = Off ();
		d.Quadkan = Off ();
		d.tablo = P ("tablo");
		Scene.Run (0.1f);
		// tablo's entry shows olay. Its color is still white at 1.9 s and black by 2 s, when olay
		// is hidden, while Quadkan stays off.
		Scene.Enter (d, d.tablo);
		Assert.True (d.olay.active);
		Scene.Run (1.9f);
		Assert.Equal (Color.white, d.tablo.renderer.material.color);
		Scene.Run (0.1f);
		Assert.False (d.olay.active);
		Assert.Equal (Color.black, d.tablo.renderer.material.color);
		Assert.False (d.Quadkan.active);
		// The player's entry shows olay again, and Quadkan comes on between 1.9 s and 2 s.
		Scene.Enter (d, Pl ());
		Assert.True (d.olay.active);
		Scene.Run (1.9f);
		Assert.False (d.Quadkan.active);
		Scene.Run (0.1f);
		Assert.True (d.Quadkan.active);
	}

	[Fact]
	public void Job24_KarartmaDarkensForThePlayerAndRestoresOnLeaving ()
	{
		Scene.New ();
		karartma k = Scene.Add<karartma> ();
		Color def = RenderSettings.ambientLight;
		GameObject p = Pl ();
		Scene.Run (0.1f);
		// An untagged entry leaves the ambient light as it was. The player's entry sets it to
		// black, and the player's exit restores the earlier value.
		Scene.Enter (k, Scene.Obj ());
		Assert.Equal (def, RenderSettings.ambientLight);
		Scene.Enter (k, p);
		Assert.Equal (Color.black, RenderSettings.ambientLight);
		Send (k, "OnTriggerExit", p.collider);
		Assert.Equal (def, RenderSettings.ambientLight);
	}
}
