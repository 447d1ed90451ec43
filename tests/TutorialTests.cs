/*
 * Tests Tutorial and TutorialDirector on hint objects that start hidden. It covers which hints
 * entering a level shows by MAX_LEVEL and platform, how long a hint stays up, and when the
 * director starts each one. PlayerPrefs and Application.platform are statics, so tests reset or
 * restore them.
 */
using UnityEngine;
using Xunit;

public class TutorialTests
{
	static Tutorial.MiniTutorial Hint(string key, float seconds, int level = 0, bool web = false)
	{
		GameObject hint = new GameObject();
		// The hint starts hidden, so any hint that turns out shown was shown by the tutorial.
		hint.SetActive(false);
		return new Tutorial.MiniTutorial { Key = key, SecondsActivated = seconds, ObjectToShow = hint, level = level, web = web };
	}

	[Fact]
	public void EnteringALevelShowsTheHintsReachedSoFar()
	{
		PlayerPrefs.DeleteAll();
		// With MAX_LEVEL at 2, the level 2 hint is expected to show and the level 3 one to be
		// hidden, even though it starts active.
		PlayerPrefs.SetInt("MAX_LEVEL", 2);
		Tutorial tutorial = Host.Add<Tutorial>();
		Tutorial.MiniTutorial reached = Hint("jump", 0, 2);
		Tutorial.MiniTutorial ahead = Hint("run", 0, 3, true);
		ahead.ObjectToShow.SetActive(true);
		tutorial.Tutorials = new[] { reached, ahead };
		tutorial.SendMessage("Start");
		// The default of 1 in GetInt means a missing key fails, so Start must actually write 0 to
		// both keys.
		Assert.Equal(0, PlayerPrefs.GetInt("DIALOGUE0", 1));
		Assert.Equal(0, PlayerPrefs.GetInt("DIALOGUE1", 1));
		Assert.True(reached.ObjectToShow.activeSelf);
		Assert.False(ahead.ObjectToShow.activeSelf);

		// On the web player both hints are expected hidden, even the reached one. The platform is
		// reset to Android before the asserts so a failure can't leak it.
		Application.platform = RuntimePlatform.WindowsWebPlayer;
		reached.ObjectToShow.SetActive(false);
		ahead.ObjectToShow.SetActive(true);
		tutorial.SendMessage("Start");
		Application.platform = RuntimePlatform.Android;
		Assert.False(reached.ObjectToShow.activeSelf);
		Assert.False(ahead.ObjectToShow.activeSelf);
	}

	[Fact]
	public void HintsShowForTheirSecondsOrStay()
	{
		Tutorial tutorial = Host.Add<Tutorial>();
		Tutorial.MiniTutorial stays = Hint("jump", 0);
		Tutorial.MiniTutorial timed = Hint("jump", 2);
		Tutorial.MiniTutorial other = Hint("run", 0);
		tutorial.Tutorials = new[] { stays, timed, other };
		// The second jump hint has 2 s, so it is expected to be up at once and hidden after
		// Advance(2); the 0 s hint stays.
		tutorial.StartTutorial("jump");
		Assert.True(timed.ObjectToShow.activeSelf);
		Assert.False(other.ObjectToShow.activeSelf);
		Time.Advance(2);
		Assert.True(stays.ObjectToShow.activeSelf);
		Assert.False(timed.ObjectToShow.activeSelf);
		// The "run" hint's own seconds are 0, so the 1 s passed here is expected to set its time,
		// and it hides after Advance(1).
		tutorial.StartTutorial("run", 1);
		Assert.True(other.ObjectToShow.activeSelf);
		Time.Advance(1);
		Assert.False(other.ObjectToShow.activeSelf);
	}

	[Fact]
	public void DirectorStartsEachHintAfterItsOwnWait()
	{
		// With no DIALOGUE0 key, the first Start is expected to show nothing even after 3 s.
		PlayerPrefs.DeleteAll();
		Tutorial tutorial = Host.Add<Tutorial>();
		Tutorial.MiniTutorial first = Hint("jump", 0);
		Tutorial.MiniTutorial second = Hint("run", 0);
		tutorial.Tutorials = new[] { first, second };
		TutorialDirector director = Host.Add<TutorialDirector>();
		director.ScheduledTutorials = new[]
		{
			new TutorialDirector.ScheduledTutorial { SecondsToWaitSinceStart = 1, TutorialKey = "jump" },
			new TutorialDirector.ScheduledTutorial { SecondsToWaitSinceStart = 2, TutorialKey = "run" }
		};
		director.SendMessage("Start");
		Time.Advance(3);
		Assert.False(first.ObjectToShow.activeSelf);

		PlayerPrefs.SetInt("DIALOGUE0", 0);
		// With DIALOGUE0 at 0, the director is expected to show "jump" 1 s after Start and "run"
		// at 2 s.
		director.SendMessage("Start");
		Time.Advance(1);
		Assert.True(first.ObjectToShow.activeSelf);
		Assert.False(second.ObjectToShow.activeSelf);
		Time.Advance(1);
		Assert.True(second.ObjectToShow.activeSelf);
	}
}
