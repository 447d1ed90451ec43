/*
 * Checks the ad, analytics, sound and one-way platform components, mostly through the text the
 * service stubs log when they are reached.
 */
using GoogleMobileAds.Api;
using UnityEngine;
using Xunit;

public class ServiceTests
{
	[Fact]
	public void BannerShowsOnStartAndGoesOnDisable()
	{
		AdmobBanner banner = Host.Add<AdmobBanner>();
		banner.AndroidAdUnitID = "banner-unit";
		banner.Position = AdPosition.Bottom;
		// This matches the stub BannerView's LoadAd log: the unit id, AdSize.ToString's
		// "SmartBanner", and the position.
		Assert.Contains("Banner shown: banner-unit SmartBanner Bottom", Host.Log(() => banner.SendMessage("Start")));
		Assert.Contains("Banner removed: banner-unit", Host.Log(() => banner.SendMessage("OnDisable")));
	}

	[Fact]
	public void InterstitialShowsOnceLoaded()
	{
		AdmobIntersitial interstitial = Host.Add<AdmobIntersitial>();
		interstitial.AndroidAdUnitID = "interstitial-unit";
		// The stub's LoadAd marks the ad loaded and raises AdLoaded at once, so Start alone is
		// expected to reach Show.
		Assert.Contains("Interstitial shown: interstitial-unit", Host.Log(() => interstitial.SendMessage("Start")));
	}

	[Fact]
	public void ScreenIsLoggedOnlyWithAnalyticsInTheScene()
	{
		LogAnalytics screen = Host.Add<LogAnalytics>();
		screen.StringToLog = "Menu";
		// Nothing should be logged while no GoogleAnalytics has run its Awake, the only place the
		// stub sets its static instance.
		Assert.Equal("", Host.Log(() => screen.SendMessage("Start")));
		new GameObject().AddComponent<GoogleAnalytics>();
		Assert.Contains("Analytics screen: Menu", Host.Log(() => screen.SendMessage("Start")));
	}

	[Fact]
	public void SoundIsOnUnlessSavedOff()
	{
		PlayerPrefs.DeleteAll();
		AudioListener listener = Host.Add<AudioListener>();
		// SoundsQuickFix shares the listener's object, so Start sent through the listener reaches
		// it.
		listener.gameObject.AddComponent<SoundsQuickFix>();
		// The listener is switched off first, so Start turning it back on shows up when there is
		// no saved preference.
		listener.enabled = false;
		listener.SendMessage("Start");
		Assert.True(listener.enabled);
		// Saving 0 under the sound key is expected to switch the listener off at the next Start.
		PlayerPrefs.SetInt(Preferences.PREF_SOUND_ON, 0);
		listener.SendMessage("Start");
		Assert.False(listener.enabled);
	}

	[Fact]
	public void OneWayColliderLetsOnlyThePlayerThrough()
	{
		OneWayCollider platform = Host.Add<OneWayCollider>();
		platform.ObjectCollider = platform.gameObject.AddComponent<Collider2D>();
		Collider2D player = Host.Add<Collider2D>();
		player.gameObject.tag = "Player";
		// The enemy keeps the default tag "Untagged", so the platform is expected to ignore it
		// both on entering and on leaving.
		Collider2D enemy = Host.Add<Collider2D>();
		platform.SendMessage("OnTriggerEnter2D", player);
		Assert.False(platform.ObjectCollider.enabled);
		platform.SendMessage("OnTriggerExit2D", enemy);
		Assert.False(platform.ObjectCollider.enabled);
		platform.SendMessage("OnTriggerExit2D", player);
		Assert.True(platform.ObjectCollider.enabled);
		platform.SendMessage("OnTriggerEnter2D", enemy);
		Assert.True(platform.ObjectCollider.enabled);
	}
}
