/*
 * Subclasses FacebookLogin and FacebookShare to count calls to their overridden callbacks, then
 * drives clicks through SendMessage. The checks read the FB stub's static sign-in flag, its logged
 * output and the FacebookEventSystem events.
 */
using UnityEngine;
using Xunit;

public class FacebookTests
{
	class RecordingLogin : FacebookLogin
	{
		public int Logins;

		public override void OnLogin()
		{
			Logins++;
		}
	}

	class RecordingShare : FacebookShare
	{
		public int Shares;

		public override void ShareCallback(FBResult result)
		{
			Shares++;
		}
	}

	[Fact]
	public void LoginSignsInOnceAndSignsOutOnlyWhenAsked()
	{
		// IsLoggedIn is static and another test may leave it set, so each test starts signed out.
		FB.Logout();
		RecordingLogin login = Host.Add<RecordingLogin>();
		int loggedIn = 0, loggedOut = 0;
		FacebookEventSystem.Instance.OnLoggedIn += () => loggedIn++;
		FacebookEventSystem.Instance.OnLoggedOut += () => loggedOut++;
		// The stub's Login logs its scope, so this checks that Permissions is what gets passed as
		// the scope.
		Assert.Contains(login.Permissions, Host.Log(() => login.SendMessage("OnClick")));
		// A second click while signed in must not sign in again; loggedIn is still expected to be
		// 1.
		login.SendMessage("OnClick");
		Assert.True(FB.IsLoggedIn);
		Assert.Equal(1, loggedIn);
		Assert.Equal(1, login.Logins);
		login.LogoutOnClickAgain = true;
		// With LogoutOnClickAgain set, a click while signed in is expected to sign out and raise
		// OnLoggedOut.
		login.SendMessage("OnClick");
		Assert.False(FB.IsLoggedIn);
		Assert.Equal(1, loggedOut);
	}

	[Fact]
	public void ShareSignsInFirstThenPostsTheGameLink()
	{
		FB.Logout();
		RecordingShare share = Host.Add<RecordingShare>();
		share.ApplicationName = "jumper";
		share.LinkName = "Name";
		share.LinkCaption = "Caption";
		share.LinkDescription = "Description";
		share.ImageUrl = "image.png";
		// While signed out, the first click is expected only to sign in: there is no post and
		// ShareCallback is not called.
		Assert.DoesNotContain("Facebook post", Host.Log(() => share.SendMessage("OnClick")));
		Assert.True(FB.IsLoggedIn);
		Assert.Equal(0, share.Shares);
		string log = Host.Log(() => share.SendMessage("OnClick"));
		// This is the stub Feed's log: the link built from ApplicationName, then the name,
		// caption, description and picture, joined by " | ".
		Assert.Contains("https://apps.facebook.com/jumper/ | Name | Caption | Description | image.png", log);
		Assert.Equal(1, share.Shares);
	}
}
