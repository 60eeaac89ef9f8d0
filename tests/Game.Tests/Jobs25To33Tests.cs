/*
 * Covers scripts that react once and then wait: saving the level name, picking a text by the UI
 * culture, timed destruction, taking the player's tag, swapping audio clips, a delayed label, the
 * TV texture cycle, the ending pages and the saw sequence. Each test builds a fresh scene and runs
 * a zero-length frame, then drives time, clicks and entries through Scene.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class Jobs25To33Tests
{
	[Fact]
	public void Job25_AralevelSavesTheLevelNameOnEntering ()
	{
		Scene.New ();
		// The saved name is cleared first, so the entry must write "test", the level Scene.New
		// loaded.
		PlayerPrefs.SetString ("levelAdi", "");
		aralevel a = Scene.Add<aralevel> ();
		Engine.Frame (0);
		Scene.Enter (a, Scene.Obj ("p", "player"));
		Assert.Equal ("test", PlayerPrefs.GetString ("levelAdi"));
	}

	// dil's GUIText|dil3d's TextMesh|both removed
	static string Lang (string culture)
	{
		// The culture is set before the scene is built and restored in finally, so a failing
		// assert still leaves later tests on the culture they started with.
		CultureInfo was = CultureInfo.CurrentUICulture;
		CultureInfo.CurrentUICulture = new CultureInfo (culture);
		try {
			Scene.New ();
			GameObject o = Scene.Obj ();
			GUIText g = o.AddComponent<GUIText> ();
			TextMesh m = o.AddComponent<TextMesh> ();
			dil d = o.AddComponent<dil> ();
			dil3d d3 = o.AddComponent<dil3d> ();
			d.turkceYazi = d3.turkceYazi = "tr";
			d.ispanyolcaYazi = d3.ispanyolcaYazi = "es";
			d.ingilizceYazi = d3.ingilizceYazi = "en";
			// One zero-length frame is expected to be enough for both scripts to write their text
			// and remove themselves.
			Engine.Frame (0);
			return g.text + "|" + m.text + "|" + (o.GetComponent<dil> () == null && o.GetComponent<dil3d> () == null);
		} finally {
			CultureInfo.CurrentUICulture = was;
		}
	}

	[Fact]
	public void Job26_DilShowsTurkishUnderTurkishElseEnglishThenGoes ()
	{
		Assert.Equal ("tr|tr|True", Lang ("tr-TR"));
		// German has no text of its own, so it is expected to fall back to English.
		Assert.Equal ("en|en|True", Lang ("de-DE"));
	}

	[Fact]
	public void DilAndDil3dShowSpanishUnderSpanish ()
	{
		Assert.Equal ("es|es|True", Lang ("es-ES"));
	}

	[Fact]
	public void Job28_DestroyselfGoesTwentySecondsAfterItsFirstFrame ()
	{
		Scene.New ();
		destroyself d = Scene.Add<destroyself> ();
		// Timing starts at the zero-length frame: the object is alive after 19.9 s and gone after
		// 20 s, where a destroyed object converts to false.
		Engine.Frame (0);
		Scene.Run (19.9f);
		Assert.True (d.gameObject);
		Scene.Run (0.1f);
		Assert.False (d.gameObject);
	}

	[Fact]
	public void DestroyScreamsOnClickAndGoesTwoSecondsLater ()
	{
		Scene.New ();
		destroy d = Scene.Add<destroy> ();
		d.ScaryScream = Scene.Clip (2);
		Engine.Frame (0);
		// The click plays ScaryScream once; the object is still there at 1.9 s and gone at 2 s.
		Scene.Click (d);
		Assert.Equal (new[] { d.ScaryScream }, d.audio.played);
		Scene.Run (1.9f);
		Assert.True (d.gameObject);
		Scene.Run (0.1f);
		Assert.False (d.gameObject);
	}

	[Fact]
	public void Job29_ColtagTakesThePlayerTagOnlyFromThePlayer ()
	{
		Scene.New ();
		coltag c = Scene.Add<coltag> ();
		Engine.Frame (0);
		Scene.Hit (c, Scene.Obj ("x"));
		Assert.Equal ("Untagged", c.tag);
		Scene.Hit (c, Scene.Obj ("p", "player"));
		Assert.Equal ("player", c.tag);
	}

	[Fact]
	public void Job30_ChangeaudioclipPlaysOtherclipWhenOrjclipEnds ()
	{
		Scene.New ();
		changeaudioclip c = Scene.Add<changeaudioclip> ();
		c.orjclip = Scene.Clip (2);
		c.otherclip = Scene.Clip ();
		// orjclip is the only play for its 2 s; at 2 s otherclip plays and becomes the source's
		// clip.
		Engine.Frame (0);
		Scene.Run (1.9f);
		Assert.Equal (new[] { c.orjclip }, c.audio.played);
		Scene.Run (0.1f);
		Assert.Equal (new[] { c.orjclip, c.otherclip }, c.audio.played);
		Assert.Same (c.otherclip, c.audio.clip);
	}

	[Fact]
	public void Job31_CountdownShowsItsLabelFiveSecondsAfterStart ()
	{
		Scene.New ();
		Scene.Add<countdown> ();
		Engine.Frame (0);
		Scene.Run (4.9f);
		Assert.Equal ("", Scene.Drawn ());
		Scene.Run (0.1f);
		Assert.Equal ("this text will be shown after the timer ends", Scene.Drawn ());
	}

	/// <summary>
	/// Builds a tvtexture with the player, a quad with parts, three textures and a 3-second clip,
	/// then sends the player's first entry.
	/// </summary>
	static tvtexture Tv ()
	{
		Scene.New ();
		tvtexture t = Scene.Add<tvtexture> ();
		t.topplayer1 = Scene.Player ().gameObject;
		t.Quadtv = Scene.Parts (Scene.Obj ());
		t.finaltext = Scene.Obj (active: false);
		t.finalaciklama = Scene.Obj ();
		t.healthcan = Scene.Obj ();
		t.myTexture = new Texture ();
		t.myTexture2 = new Texture ();
		t.myTexture3 = new Texture ();
		t.bitis = Scene.Clip ();
		t.audio.clip = Scene.Clip (3);
		Engine.Frame (0);
		Scene.Enter (t, t.topplayer1);
		return t;
	}

	[Fact]
	public void Job32_TvtextureShowsItsThreeTexturesTwoSecondsEach ()
	{
		tvtexture t = Tv ();
		Texture[] tex = { t.myTexture, t.myTexture2, t.myTexture3 };
		// Each texture shows for 2 s, and the same one is on at the start and after 1.9 s of each
		// pass; i % 3 wraps back to the first texture at 6 s.
		for (int i = 0; i < 4; i++) {
			Assert.Same (tex[i % 3], t.Quadtv.renderer.material.mainTexture);
			Scene.Run (1.9f);
			Assert.Same (tex[i % 3], t.Quadtv.renderer.material.mainTexture);
			Scene.Run (0.1f);
		}
	}

	[Fact]
	public void TvtextureActsOnTheFirstEntryOnly ()
	{
		tvtexture t = Tv ();
		Assert.True (t.finaltext.active);
		Scene.Run (1);
		// finaltext is switched off by hand after 1 s; a second entry must not turn it back on or
		// play the clip again.
		t.finaltext.active = false;
		Scene.Enter (t, t.topplayer1);
		Assert.False (t.finaltext.active);
		Assert.Single (t.audio.played);
	}

	[Fact]
	public void BitisengelStartsTheEndingOnlyForThePlayer ()
	{
		Scene.New ();
		bitisengel b = Scene.Add<bitisengel> ();
		b.sayfa1 = Scene.Obj (active: false);
		// sayfa2, ensontext, sonexit and sonmenu are one object, so its active state reflects
		// whichever of them was set last.
		b.sayfa2 = b.ensontext = b.sonexit = b.sonmenu = Scene.Obj (active: false);
		b.quadgas = Scene.Obj ();
		b.yer = Scene.Parts (Scene.Obj ());
		b.onuckapi = Scene.Parts (Scene.Obj ());
		Engine.Frame (0);
		Scene.Enter (b, Scene.Obj ("x"));
		Assert.False (b.sayfa1.active);
		Assert.True (b.quadgas.active);
		// Only the player's entry shows sayfa1, hides quadgas and turns off yer's audio. A second
		// entry follows at 3 s, and at 10 s sayfa1 is off and sayfa2 on.
		Scene.Enter (b, Scene.Obj ("p", "player"));
		Assert.True (b.sayfa1.active);
		Assert.False (b.quadgas.active);
		Assert.False (b.yer.audio.enabled);
		Scene.Run (3);
		Scene.Enter (b, Scene.Obj ("p", "player"));
		Scene.Run (7);
		Assert.False (b.sayfa1.active);
		Assert.True (b.sayfa2.active);
	}

	[Fact]
	public void Job33_InganhtrSparksThenSawGoesAt10AndDoorAndUnlockedAt22 ()
	{
		Scene.New ();
		Scene.Player ();
		inganhtr g = Scene.Add<inganhtr> ();
		g.Sparks = Scene.Obj (active: false);
		g.saw = Scene.Obj ();
		g.sahtekapi = Scene.Obj ();
		g.unlocked = Scene.Obj (active: false);
		g.inganhtryazi = Scene.Obj ();
		g.Quadsaw = Scene.Obj ();
		g.trainbreake = Scene.Clip ();
		Engine.Frame (0);
		// The click shows Sparks and plays trainbreake. Quadsaw is gone by 9.9 s, saw at 10 s and
		// Sparks at 11 s; sahtekapi goes at 22 s when unlocked shows, and unlocked is hidden again
		// by 24 s.
		Scene.Click (g);
		Assert.True (g.Sparks.active);
		Assert.Equal (new[] { g.trainbreake }, g.audio.played);
		Scene.Run (9.9f);
		Assert.False (g.Quadsaw);
		Assert.True (g.saw);
		Scene.Run (0.1f);
		Assert.False (g.saw);
		Assert.True (g.Sparks);
		Scene.Run (1);
		Assert.False (g.Sparks);
		Scene.Run (10.9f);
		Assert.True (g.sahtekapi);
		Assert.False (g.unlocked.active);
		Scene.Run (0.1f);
		Assert.False (g.sahtekapi);
		Assert.True (g.unlocked.active);
		Scene.Run (2);
		Assert.False (g.unlocked.active);
	}
}
