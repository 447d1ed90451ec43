/*
 * Drives the scene components by setting fields and sending messages. Results are read from the
 * stub's static Application.loadedLevelName, from Time, and from GameController, whose Awake takes
 * up the static level config.
 */
using UnityEngine;
using Xunit;

public class SceneTests
{
	[Fact]
	public void SplashFadesAtAThirdOfItsTimeAndLoadsTheNextSceneAtTheEnd()
	{
		// loadedLevelName is static and other tests set it, so it is cleared first; the Null check
		// later then reflects this test alone.
		Application.loadedLevelName = null;
		SplashController splash = Host.Add<SplashController>();
		splash.CompanySplash = new GameObject();
		splash.NextSceneLevel = "Menu";
		splash.TimeToWait = 3;
		splash.SendMessage("Start");
		// At 1.25 s of a 3 s wait, the alpha is expected to be mid-fade, between 0.4 and 0.6.
		Time.Advance(1.25f);
		Assert.InRange(splash.CompanySplash.GetComponent<TweenAlpha>().value, 0.4f, 0.6f);
		Time.Advance(1.5f);
		Assert.Equal(0f, splash.CompanySplash.GetComponent<TweenAlpha>().value);
		Assert.Null(Application.loadedLevelName);
		// After 1.25 + 1.5 = 2.75 s the fade is done but nothing has loaded; the final 0.25 s
		// reaches 3 s.
		Time.Advance(0.25f);
		Assert.Equal("Menu", Application.loadedLevelName);
	}

	[Fact]
	public void LevelButtonUnlocksAndLoadsItsLevelWithItsConfig()
	{
		JSHLevelButton button = Host.Add<JSHLevelButton>();
		button.LevelConfig = new JSHLevelDTO();
		button.UnlockedSprite = new Sprite();
		// Level is a separate object here, so the test can check that UnlockLevel changes that
		// object and not the button's.
		button.Level = new GameObject();
		BoxCollider collider = button.Level.AddComponent<BoxCollider>();
		collider.enabled = false;
		button.Level.AddComponent<UI2DSprite>();
		button.UnlockLevel();
		Assert.True(collider.enabled);
		Assert.Same(button.UnlockedSprite, button.Level.GetComponent<UI2DSprite>().sprite2D);
		button.SendMessage("OnClick");
		Assert.Equal("Level1", Application.loadedLevelName);
		// A GameController added after the click reads the static config in its Awake, which shows
		// what the click stored.
		Assert.Same(button.LevelConfig, Host.Add<GameController>()._dto);
	}

	[Fact]
	public void GameWonLoadsTheMapWithTheCurrentConfig()
	{
		GameController controller = Host.Add<GameController>();
		// _dto is replaced after Awake. GameWon is expected to pass this value on, and the second
		// GameController reads it back.
		controller._dto = new JSHLevelDTO();
		Host.Add<GameWonButton>().SendMessage("OnClick");
		Assert.Equal("Map", Application.loadedLevelName);
		Assert.Same(controller._dto, Host.Add<GameController>()._dto);
	}

	[Fact]
	public void LoadMenuUndoesThePause()
	{
		Time.timeScale = 0;
		Host.Add<LoadMenu>().SendMessage("OnClick");
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal("Menu", Application.loadedLevelName);
	}
}
