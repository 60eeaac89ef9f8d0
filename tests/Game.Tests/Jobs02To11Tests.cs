/*
 * Drives game scripts through the Scene helpers and checks what each is expected to do: timed
 * spawning, the quit button, level loading on contact, the touch joystick, the player's turn and
 * push, the health count, two bomb timers and the lightning loop. Each test starts with Scene.New
 * and fills the fields a scene file would set. It then advances time with Scene.Run or single
 * Engine.Frame calls and asserts on objects, texts, sounds or Engine state. The finger helpers set
 * Input.touches and then run one 0.1 s frame, so every call stands for one frame's touch state.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class Jobs02To11Tests
{
	/// <summary>
	/// Replaces all touches with one finger, id 1, at (x, y) with the given phase and delta, then
	/// runs a 0.1 s frame; the next call overwrites it.
	/// </summary>
	static void Finger (float x, float y, TouchPhase p, float dx = 0, float dy = 0)
	{
		Input.touches = new[] { new Touch { fingerId = 1, position = new Vector2 (x, y), deltaPosition = new Vector2 (dx, dy), phase = p } };
		Engine.Frame (0.1f);
	}

	/// <summary>
	/// Empties the touches and runs a frame, which the joystick tests treat as lifting the finger.
	/// </summary>
	static void Lift () { Input.touches = new Touch[0]; Engine.Frame (0.1f); }

	/// <summary>
	/// Compares both components to three decimal places, so 0.7071 matches the unit diagonal.
	/// </summary>
	static void Is (float x, float y, Vector2 v) { Assert.Equal (x, v.x, 3); Assert.Equal (y, v.y, 3); }

	static GameObject[] Named (string name) { return Engine.Objects.Where (o => o.name == name).ToArray (); }

	[Fact]
	public void Job2_SpawnSendsACopyToDestinationEachInterval ()
	{
		Scene.New ();
		Spawn s = Scene.Add<Spawn> ();
		s.interval = 3;
		s.teddy = Scene.Obj ("teddy");
		s.teddy.AddComponent<NavMeshAgent> ();
		s.destination = Scene.Obj ("d").transform;
		s.destination.position = new Vector3 (5, 0, 5);
		s.transform.position = Vector3.right;
		// Seven seconds at 0.1 s steps is 70 frames. With an interval of 3 the test expects three
		// copies, each placed at the spawner's position rather than the destination, with each
		// agent sent to (5, 0, 5).
		Scene.Run (7);
		GameObject[] c = Named ("teddy(Clone)");
		Assert.Equal (3, c.Length);
		Assert.All (c, o => {
			Assert.Equal (Vector3.right, o.transform.position);
			Assert.Equal (s.destination.position, o.GetComponent<NavMeshAgent> ().destination);
		});
	}

	[Fact]
	public void Job3_QuitButtonQuitsOnAClickInsideOnly ()
	{
		Scene.New ();
		Engine.quitAsked = false;
		Scene.Add<quitapp> ();
		// The two presses differ only in x, 630 against 660; the first is expected to fall outside
		// the button.
		Scene.Press (630, 340);
		Assert.False (Engine.quitAsked);
		Scene.Press (660, 340);
		Assert.True (Engine.quitAsked);
	}

	[Fact]
	public void Job5_GameoverengelLoadsGameoverForThePlayerOnly ()
	{
		Scene.New ();
		gameoverengel g = Scene.Add<gameoverengel> ();
		// The level stays "test", the one Scene.New loaded, after an untagged object enters; only
		// the "player" tag switches it to "gameover".
		Scene.Run (0.1f);
		Scene.Enter (g, Scene.Obj ("x"));
		Scene.Run (0.1f);
		Assert.Equal ("test", Application.loadedLevelName);
		Scene.Enter (g, Scene.Obj ("p", "player"));
		Scene.Run (0.1f);
		Assert.Equal ("gameover", Application.loadedLevelName);
	}

	[Fact]
	public void Job6_JoystickFollowsAFingerThatBeganInside ()
	{
		Scene.New ();
		Joystick j = Scene.Add<Joystick> ();
		Scene.Run (0.1f);
		// The finger begins at (256, 172) and moves 32 pixels in each axis; the expected 0.25 per
		// axis means 32 pixels count as a quarter of full deflection.
		Finger (256, 172, TouchPhase.Began);
		Finger (288, 204, TouchPhase.Moved);
		Is (0.25f, 0.25f, j.sonuc);
		Lift ();
		Is (0, 0, j.sonuc);
		// After the lift the stick reads zero. A finger that begins at x 600 is expected not to be
		// taken, so its move leaves the reading at zero.
		Finger (600, 172, TouchPhase.Began);
		Finger (632, 204, TouchPhase.Moved);
		Is (0, 0, j.sonuc);
	}

	[Fact]
	public void Joystick_OneAxisLockRadiusClampAndDynamicPlacement ()
	{
		Scene.New ();
		Joystick j = Scene.Add<Joystick> ();
		Scene.Run (0.1f);
		Finger (256, 172, TouchPhase.Began);
		j.hareketEkseni = HareketModu.SadeceX;
		// A 300-pixel move in each axis is past full deflection. With only X the reading is
		// clamped to (1, 0), with only Y to (0, 1), and with both it is cut to length one, about
		// 0.7071 per axis.
		Finger (556, 472, TouchPhase.Moved);
		Is (1, 0, j.sonuc);
		j.hareketEkseni = HareketModu.SadeceY;
		Finger (556, 472, TouchPhase.Moved);
		Is (0, 1, j.sonuc);
		j.hareketEkseni = HareketModu.XveY;
		Finger (556, 472, TouchPhase.Moved);
		Is (0.7071f, 0.7071f, j.sonuc);
		Lift ();
		// With dynamic placement a touch at x 1000 is still not taken, so parmakId stays -1. A
		// touch at x 300 becomes the centre, a 32-pixel move then reads 0.25, and the first drawn
		// rect is expected at x 268.
		j.dinamikKonumlandir = true;
		Finger (1000, 400, TouchPhase.Began);
		Assert.Equal (-1, j.parmakId);
		Lift ();
		Finger (300, 400, TouchPhase.Began);
		Finger (332, 400, TouchPhase.Moved);
		Is (0.25f, 0, j.sonuc);
		Assert.Equal (268, Engine.drawn[0].rect.x);
	}

	[Fact]
	public void Joystick_TwoSticksEachFollowTheirOwnFinger ()
	{
		Scene.New ();
		Joystick l = Scene.Add<Joystick> (), r = Scene.Add<Joystick> ();
		r.sagaDayali = true;
		Scene.Run (0.1f);
		// Finger 0 begins at x 256 for the left stick and finger 1 at x 1024 for the right-aligned
		// one; each reading follows only its own finger, so the right stick's 32-pixel move left
		// gives -0.25.
		Input.touches = new[] { new Touch { fingerId = 0, position = new Vector2 (256, 172), phase = TouchPhase.Began }, new Touch { fingerId = 1, position = new Vector2 (1024, 172), phase = TouchPhase.Began } };
		Engine.Frame (0.1f);
		Input.touches = new[] { new Touch { fingerId = 0, position = new Vector2 (288, 204), phase = TouchPhase.Moved }, new Touch { fingerId = 1, position = new Vector2 (992, 172), phase = TouchPhase.Moved } };
		Engine.Frame (0.1f);
		Is (0.25f, 0.25f, l.sonuc);
		Is (-0.25f, 0, r.sonuc);
	}

	[Fact]
	public void Job7_PlayerHidesAndListsTextsAndJoystickPushesBody ()
	{
		Scene.New ();
		GameObject a = Scene.Obj ("a", "GUIText");
		Scene.Obj ("b", "GUIText", false);
		topplayer p = Scene.Player ();
		Scene.Run (0.1f);
		// After one frame the player lists only the active GUIText-tagged object, skips the
		// inactive one and hides what it listed.
		Assert.Equal (new[] { a }, topplayer.yazilar);
		Assert.False (a.active);
		Finger (256, 172, TouchPhase.Began);
		// By the Job6 scale a 64-pixel drag reads 0.5 on x. Over ten 0.1 s frames the body's x
		// velocity is expected to grow by 40 times that reading, with nothing on z.
		Finger (320, 172, TouchPhase.Moved);
		Vector3 v = p.rigidbody.velocity;
		Scene.Run (1);
		Assert.Equal (40 * p.GetComponent<Joystick> ().sonuc.x, p.rigidbody.velocity.x - v.x, 3);
		Assert.Equal (0, p.rigidbody.velocity.z, 3);
	}

	[Fact]
	public void Job8_RightHalfDragTurnsAndClampsLeftHalfIgnoredAndThePushFollowsTheTurn ()
	{
		Scene.New ();
		topplayer p = Scene.Player ();
		topgameobject g = p.gameObject.AddComponent<topgameobject> ();
		Transform cam = p.childObje;
		Scene.Run (0.1f);
		Finger (1000, 300, TouchPhase.Began);
		// A right-half drag with delta (180, -300) is expected to yaw the body and camera to 90
		// and pitch the camera to 50. A y delta of 400 on the Ended touch leaves a local pitch of
		// 310, which is -50.
		Finger (1180, 300, TouchPhase.Moved, 180, -300);
		Assert.Equal (90, g.transform.eulerAngles.y, 2);
		Assert.Equal (50, cam.eulerAngles.x, 2);
		Assert.Equal (90, cam.eulerAngles.y, 2);
		Finger (1180, 300, TouchPhase.Ended, 0, 400);
		Assert.Equal (310, cam.localEulerAngles.x, 2);
		// A drag that begins at x 100, on the left half, is expected to change neither yaw nor
		// pitch.
		Finger (100, 300, TouchPhase.Began);
		Finger (140, 300, TouchPhase.Moved, 40, 40);
		Assert.Equal (90, g.transform.eulerAngles.y, 2);
		Assert.Equal (310, cam.localEulerAngles.x, 2);
		// With the body yawed to 90, a joystick push straight up is expected to move it along +x
		// and not along z.
		Finger (256, 172, TouchPhase.Began);
		Finger (256, 236, TouchPhase.Moved);
		Scene.Run (1);
		Assert.True (p.rigidbody.velocity.x > 1);
		Assert.Equal (0, p.rigidbody.velocity.z, 3);
	}

	/// <summary>
	/// Builds a count script with a player, its own GUIText, a button with parts and three inactive
	/// objects it switches on; timer is the starting value, counted down as frames run.
	/// </summary>
	static count Count (float timer)
	{
		Scene.Player ();
		count c = Scene.Add<count> ();
		c.gText = c.gameObject.AddComponent<GUIText> ();
		c.timer = timer;
		c.button = Scene.Parts (Scene.Obj ("b"));
		c.kalptexture = Scene.Obj ("k", "Untagged", false);
		c.Quadkantop = Scene.Obj ("q", "Untagged", false);
		c.canuyaritext = Scene.Obj ("w", "Untagged", false);
		return c;
	}

	[Fact]
	public void Job9_CountShowsHealthAndBringsQuadkantopAtZero ()
	{
		Scene.New ();
		count c = Count (2);
		// With timer 2, the text reads 01 and the heart shows at 0.5 s. Quadkantop is still off at
		// 1.8 s; by 2.2 s the text reads 00 and Quadkantop is on.
		Scene.Run (0.5f);
		Assert.Equal ("health       01", c.gText.text);
		Assert.True (c.kalptexture.active);
		Scene.Run (1.3f);
		Assert.False (c.Quadkantop.active);
		Scene.Run (0.4f);
		Assert.Equal ("health       00", c.gText.text);
		Assert.True (c.Quadkantop.active);
	}

	[Fact]
	public void Count_WarnsFrom30To20AndHoldsAt100WhileButtonHidden ()
	{
		Scene.New ();
		GameObject a = Scene.Obj ("a", "GUIText");
		count c = Count (30.5f);
		// From 30.5, the GUIText-tagged object switched on at 0.3 s is left alone at 0.4 s. By 0.9
		// s, under 30, it is hidden and the warning is on; ten seconds later, under 20, the
		// warning is off again.
		Scene.Run (0.3f);
		a.active = true;
		Scene.Run (0.1f);
		Assert.True (a.active);
		Assert.False (c.canuyaritext.active);
		Scene.Run (0.5f);
		Assert.False (a.active);
		Assert.True (c.canuyaritext.active);
		Scene.Run (10);
		Assert.False (c.canuyaritext.active);
		// Once the button's renderer is disabled, timer is expected at 100 and the text at 99
		// three seconds later.
		c.button.renderer.enabled = false;
		Scene.Run (3);
		Assert.Equal ("health       99", c.gText.text);
		Assert.Equal (100, c.timer);
	}

	[Fact]
	public void Job10_BombTimerExplodesWhereItIsAfterZaman ()
	{
		Scene.New ();
		Bomb_Timer b = Scene.Add<Bomb_Timer> ();
		b.Zaman = 2;
		b.Patlama = Scene.Obj ("Patlama");
		b.PatlamaSesi = Scene.Clip (5);
		b.transform.position = new Vector3 (1, 2, 3);
		// With Zaman 2 nothing explodes by 1.9 s. By 2.1 s the bomb is destroyed, so its bool
		// conversion is false, and one explosion clone and one one-shot sound object sit at its
		// position, the sound having played PatlamaSesi.
		Scene.Run (1.9f);
		Assert.Empty (Named ("Patlama(Clone)"));
		Scene.Run (0.2f);
		Assert.False (b);
		Assert.Equal (b.transform.position, Named ("Patlama(Clone)").Single ().transform.position);
		GameObject s = Named ("One shot audio").Single ();
		Assert.Equal (b.transform.position, s.transform.position);
		Assert.Equal (b.PatlamaSesi, s.audio.played.Single ());
	}

	[Fact]
	public void Bomb_TimeAndTime2ShowTenSecondsLateAndGoOffAtZero ()
	{
		Scene.New ();
		// truefalse3 sits disabled on an object tagged "bosbomba"; the first ten seconds are
		// expected to show no text, enable it and play bib.
		truefalse3 f = Scene.Add<truefalse3> ("f", "bosbomba");
		f.enabled = false;
		time t = Scene.Add<time> ();
		t.jy = 1.25f;
		t.bib = Scene.Clip (0.1f);
		t.Quadkan = Scene.Obj ("k", "Untagged", false);
		time2 u = Scene.Add<time2> ();
		u.time = 1.25f;
		u.bomb = Scene.Clip (3);
		u.explosion = Scene.Obj ("e", "Untagged", false);
		TextMesh tm = t.gameObject.AddComponent<TextMesh> (), um = u.gameObject.AddComponent<TextMesh> ();
		Scene.Run (10);
		Assert.Null (tm.text);
		Assert.True (f.enabled);
		Assert.Equal (t.bib, t.audio.played[0]);
		Scene.Run (0.1f);
		// A jy and a time of 1.25 are both expected to render as "00:01:25" once 10.1 s have
		// passed.
		Assert.Equal ("00:01:25", tm.text);
		Assert.Equal ("00:01:25", um.text);
		// Neither Quadkan nor explosion is on at 11.3 s, and both are on at 11.4 s with bomb
		// played last. 2.5 s later the 3-second bomb clip still plays and nothing was played
		// again.
		Scene.Run (1.2f);
		Assert.False (t.Quadkan.active || u.explosion.active);
		Scene.Run (0.1f);
		Assert.True (t.Quadkan.active && u.explosion.active);
		Assert.Equal (u.bomb, u.audio.played.Last ());
		int played = u.audio.played.Count;
		Scene.Run (2.5f);
		Assert.True (u.explosion.active);
		Assert.True (u.audio.isPlaying);
		Assert.Equal (played, u.audio.played.Count);
	}

	[Fact]
	public void Job11_LighthingFlashesFourTimesAPassThreePassesThenAgain ()
	{
		Scene.New ();
		Lighthing l = Scene.Add<Lighthing> ();
		l.Aralik = l.Aralik_2 = l.Aralik_3 = l.Aralik_4 = 1;
		l.Ses = Scene.Clip (100);
		l.DirectionLight = Scene.Obj ("light");
		// With every Aralik at 1, the light is on by 1.1 s with one one-shot of Ses. Four flashes
		// have sounded by 4.5 s and twelve by 14 s, with the light off; a thirteenth at 14.5 s
		// starts the next pass.
		Scene.Run (1.1f);
		Assert.True (l.DirectionLight.active);
		Assert.Equal (l.Ses, Named ("One shot audio").Single ().audio.clip);
		Scene.Run (3.4f);
		Assert.Equal (4, Named ("One shot audio").Length);
		Scene.Run (9.5f);
		Assert.Equal (12, Named ("One shot audio").Length);
		Assert.False (l.DirectionLight.active);
		Scene.Run (0.5f);
		Assert.Equal (13, Named ("One shot audio").Length);
	}
}
