using System.Collections.Generic;
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class FirstJobsTests
{
	[Fact]
	public void Job13_Kitap1ShowsItsTextUntilNineSecondsAfterTheLastClick ()
	{
		Scene.New ();
		GameObject other = Scene.Obj ("a", "GUIText"), own = Scene.Obj ("b", "GUIText");
		Scene.Player ();
		kitap1 k = Scene.Add<kitap1> ();
		k.kitapText = own;
		k.sahtekapi = Scene.Obj ("sahtekapi");
		Scene.Run (0.1f);
		other.active = true;
		Scene.Click (k);
		Assert.False (other.active);
		Assert.True (own.active);
		Assert.False (k.sahtekapi.active);
		Scene.Run (5);
		Scene.Click (k);
		Scene.Run (8.8f);
		Assert.True (own.active);
		Scene.Run (0.4f);
		Assert.False (own.active);
	}

	[Fact]
	public void Job4_Countdown1CountsDownAndLoadsGameoverAtZero ()
	{
		Scene.New ();
		countdown1 c = Scene.Add<countdown1> ();
		c.seconds = 3;
		Engine.Frame (0);
		Scene.Run (0.3f);
		Assert.Equal ("HEALTH DOWN !!! 2", Scene.Drawn ());
		Scene.Run (0.5f);
		Assert.Equal ("HEALTH DOWN !!! 1", Scene.Drawn ());
		Assert.Equal ("test", Application.loadedLevelName);
		Scene.Run (0.1f);
		Assert.Equal ("gameover", Application.loadedLevelName);
	}

	[Fact]
	public void Job4_AnimasyonlevelLoadsHotel1OnceItsAnimationAndSoundHaveEnded ()
	{
		Scene.New ();
		animasyonlevel a = Scene.Add<animasyonlevel> ();
		a.animation.clip = new AnimationClip ("patlama3", 2);
		a.kapiackpyni = Scene.Clip (1);
		Scene.Run (1.9f);
		Assert.Equal ("test", Application.loadedLevelName);
		Assert.Equal (a.kapiackpyni, a.audio.played[0]);
		Scene.Run (0.3f);
		Assert.Equal ("hotel1", Application.loadedLevelName);
	}

	[Fact]
	public void Job12_TabelayansonShowsItsColourFirstThenItOrBlackEachStep ()
	{
		Scene.New ();
		tabelayanson t = Scene.Add<tabelayanson> ();
		t.defColor = Color.red;
		t.flickerSpeed = 0.1f;
		Engine.Frame (0);
		Assert.Equal (Color.red, t.renderer.material.color);
		HashSet<Color> seen = new HashSet<Color> ();
		for (int i = 0; i < 200; i++) {
			t.renderer.material.color = Color.green;
			Engine.Frame (0.1f);
			seen.Add (t.renderer.material.color);
		}
		Assert.Equal (new HashSet<Color> { Color.red, Color.black }, seen);
	}

	[Fact]
	public void Truefalse2LightGoesOffWithSawWhiteThenOnWithSawRedASecondEach ()
	{
		Scene.New ();
		truefalse2 t = Scene.Add<truefalse2> ();
		t.gameObject.AddComponent<Light> ();
		t.saw = Scene.Parts (Scene.Obj ("saw"));
		t.bib = Scene.Clip ();
		Scene.Run (0.5f);
		Assert.False (t.light.enabled);
		Assert.Equal (Color.white, t.saw.renderer.material.color);
		Scene.Run (1);
		Assert.True (t.light.enabled);
		Assert.Equal (Color.red, t.saw.renderer.material.color);
		Scene.Run (1);
		Assert.False (t.light.enabled);
		Assert.Equal (new[] { t.bib, t.bib }, t.audio.played);
	}

	[Fact]
	public void Job27_FocusReleasePausesTimeAndResumeButtonRestartsIt ()
	{
		Scene.New ();
		focus f = Scene.Add<focus> ();
		zamanlama z = Scene.Add<zamanlama> ();
		Scene.Run (1);
		Scene.Click (f);
		float held = z.myTime;
		Scene.Run (1);
		Assert.Equal (held, z.myTime);
		Assert.Equal ("RESUME GAME", Scene.Drawn ());
		Scene.Press (Screen.width / 2, Screen.height / 2);
		Scene.Run (1);
		Assert.True (z.myTime < held - 0.5f);
	}

	[Fact]
	public void Job1_InterstitialShownAtStartAndOnEachLevelLoadButQuitgame ()
	{
		Scene.New ();
		int before = InterstitialAd.shows;
		Scene.Add<ReklamInterstitial> ();
		Engine.levels["hotel1"] = Engine.levels["quitgame"] = () => Scene.Add<ReklamInterstitial> ();
		Scene.Run (0.1f);
		Assert.Equal (before + 1, InterstitialAd.shows);
		Application.LoadLevel ("hotel1");
		Scene.Run (0.1f);
		Assert.Equal (before + 2, InterstitialAd.shows);
		Application.LoadLevel ("quitgame");
		Scene.Run (0.1f);
		Assert.Equal (before + 2, InterstitialAd.shows);
	}
}
