/*
 * Plays the game's scenes in order, Splash, Menu, Map and then Level1. Between scenes, state is
 * carried by statics: the Time clock, FB's sign-in flag, the FacebookEventSystem singleton and
 * GeneralEventSystem.LevelConfig, which takes the map button's config into GameController. Add
 * runs each component's Awake before any field is set, so fields are filled first and Start or
 * OnClick is then sent by hand.
 */
using GoogleMobileAds.Api;
using UnityEngine;

// Does Unity's part: builds each scene's objects, sends the engine's and NGUI's messages and moves the clock.
public static class Program
{
	static T Add<T>() where T : Component
	{
		return new GameObject().AddComponent<T>();
	}

	static Tutorial.MiniTutorial Hint(string key, float seconds)
	{
		return new Tutorial.MiniTutorial { Key = key, SecondsActivated = seconds, ObjectToShow = new GameObject(), level = 1 };
	}

	static void LogHints(Tutorial tutorial)
	{
		foreach (Tutorial.MiniTutorial hint in tutorial.Tutorials)
		{
			Debug.Log("Hint " + hint.Key + (hint.ObjectToShow.activeSelf ? " shown" : " hidden") + " at " + Time.time + " s");
		}
	}

	public static void Main()
	{
		Debug.Log("-- Splash");
		SplashController splash = Add<SplashController>();
		splash.CompanySplash = new GameObject();
		splash.NextSceneLevel = "Menu";
		splash.TimeToWait = 3;
		splash.SendMessage("Start");
		Time.Advance(1.25f);
		Debug.Log("Splash alpha at 1.25 s: " + splash.CompanySplash.GetComponent<TweenAlpha>().value);
		// The two advances add up to 3 s (1.25 + 1.75), which equals TimeToWait; SceneTests
		// expects the next scene to load at that point.
		Time.Advance(1.75f);

		Debug.Log("-- Menu");
		AudioListener listener = Add<AudioListener>();
		// SoundsQuickFix sits on the listener's own object, so this Start reaches it; it is
		// expected to switch the listener on or off.
		listener.gameObject.AddComponent<SoundsQuickFix>().SendMessage("Start");
		Debug.Log("Sound on: " + listener.enabled);
		// GoogleAnalytics is added first so that the stub's Awake has set GoogleAnalytics.instance
		// before LogAnalytics starts.
		Add<GoogleAnalytics>();
		LogAnalytics analytics = Add<LogAnalytics>();
		analytics.StringToLog = "Menu";
		analytics.SendMessage("Start");
		AdmobBanner banner = Add<AdmobBanner>();
		banner.AndroidAdUnitID = "menu-banner";
		banner.Position = AdPosition.Bottom;
		banner.SendMessage("Start");
		FacebookEventSystem.Instance.OnLoggedIn += () => Debug.Log("FacebookEventSystem: logged in");
		FacebookEventSystem.Instance.OnLoggedOut += () => Debug.Log("FacebookEventSystem: logged out");
		Add<FacebookLogin>().SendMessage("OnClick");
		FacebookShare share = Add<FacebookShare>();
		share.ApplicationName = "jumper";
		share.LinkName = "Jumper";
		share.LinkCaption = "Jump with me";
		share.LinkDescription = "A one-way platform game";
		share.ImageUrl = "icon.png";
		// FB keeps IsLoggedIn in a static, so the sign-in from the login click above still holds
		// for this share.
		share.SendMessage("OnClick");
		banner.SendMessage("OnDisable");

		Debug.Log("-- Map");
		JSHLevelButton button = Add<JSHLevelButton>();
		button.LevelConfig = new JSHLevelDTO();
		button.UnlockedSprite = new Sprite();
		// Level is the button's own object, so the collider and sprite added below are the ones
		// UnlockLevel is expected to change.
		button.Level = button.gameObject;
		button.gameObject.AddComponent<BoxCollider>().enabled = false;
		button.gameObject.AddComponent<UI2DSprite>();
		button.UnlockLevel();
		Debug.Log("Level1 unlocked: " + button.GetComponent<BoxCollider>().enabled);
		button.SendMessage("OnClick");

		Debug.Log("-- Level1");
		GameController controller = Add<GameController>();
		// GameController's Awake copied GeneralEventSystem.LevelConfig during Add, so this is true
		// only if the click stored the button's config.
		Debug.Log("Level1 has its config: " + (controller._dto == button.LevelConfig));
		Tutorial tutorial = Add<Tutorial>();
		tutorial.Tutorials = new[] { Hint("jump", 0), Hint("run", 2) };
		// The director shares the tutorial's object, so the Start sent below reaches both, and
		// Tutorial gets it first because messages follow the order components were added.
		TutorialDirector director = tutorial.gameObject.AddComponent<TutorialDirector>();
		director.ScheduledTutorials = new[]
		{
			new TutorialDirector.ScheduledTutorial { SecondsToWaitSinceStart = 1, TutorialKey = "jump" },
			new TutorialDirector.ScheduledTutorial { SecondsToWaitSinceStart = 2, TutorialKey = "run" }
		};
		tutorial.SendMessage("Start");
		// The clock stands at 3 s, so the three logs come at 3, 5.5 and 7.5 s. TutorialTests
		// expect the director's waits to count from Start, which puts them at 4 and 5 s.
		LogHints(tutorial);
		Time.Advance(2.5f);
		LogHints(tutorial);
		Time.Advance(2);
		LogHints(tutorial);
		AdmobIntersitial interstitial = Add<AdmobIntersitial>();
		interstitial.AndroidAdUnitID = "level-interstitial";
		interstitial.SendMessage("Start");
		OneWayCollider platform = Add<OneWayCollider>();
		platform.ObjectCollider = platform.gameObject.AddComponent<Collider2D>();
		Collider2D player = Add<Collider2D>();
		player.gameObject.tag = "Player";
		platform.SendMessage("OnTriggerEnter2D", player);
		Debug.Log("Platform solid with the Player inside: " + platform.ObjectCollider.enabled);
		platform.SendMessage("OnTriggerExit2D", player);
		Debug.Log("Platform solid after the Player left: " + platform.ObjectCollider.enabled);
		Add<GameWonButton>().SendMessage("OnClick");
		Debug.Log("Map has the level's config: " + (GeneralEventSystem.LevelConfig == button.LevelConfig));
		Time.timeScale = 0;
		Add<LoadMenu>().SendMessage("OnClick");
		Debug.Log("Time scale: " + Time.timeScale);
	}
}
