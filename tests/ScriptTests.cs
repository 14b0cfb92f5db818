/*
 * Each test runs the scripts through MonoBehaviour.play in 0.25 s frames, then checks the
 * interstitial count, slider, loaded level or mover position.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The scripts share static state, so one class keeps these tests from running at once.
public class ScriptTests
{
	/// <summary>
	/// The count sits on the static shared manager and carries over between tests, so each test
	/// compares with a value read before playing.
	/// </summary>
	static int shown => AdsManager.SharedObject().interstitials;

	[Fact]
	public void splash_shows_one_interstitial_then_loads_menu()
	{
		PlayerPrefs.SetInt("adfree", 0);
		adsShow.ads = true;
		var splash = new adsShow { slider = new Slider() };
		int before = shown;
		// 23 frames reach 5.75 s after Start; the interstitial is expected only with the next
		// frame, at 6 s.
		MonoBehaviour.play(5.75f, .25f, splash);
		Assert.Equal(before, shown);
		MonoBehaviour.play(.25f, .25f, splash);
		Assert.Equal(before + 1, shown);
		MonoBehaviour.play(2.5f, .25f, splash);
		Assert.InRange(splash.slider.value, .1f, .9f);
		Assert.Null(Application.loadedLevelName);
		// Six more frames reach 10 s; a load finishes one second of play time after
		// LoadLevelAsync.
		MonoBehaviour.play(1.5f, .25f, splash);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void adfree_splash_shows_no_interstitial()
	{
		PlayerPrefs.SetInt("adfree", 1);
		adsShow.ads = true;
		int before = shown;
		MonoBehaviour.play(7f, .25f, new adsShow());
		Assert.Equal(before, shown);
	}

	[Fact]
	public void ping_pong_moves_left_then_right()
	{
		var mover = new transform_ping_pong();
		MonoBehaviour.play(.25f, .25f, mover);
		float x = mover.transform.position.X;
		Assert.True(x < 0);
		MonoBehaviour.play(.5f, .25f, mover);
		Assert.True(mover.transform.position.X > x);
	}
}
