// Stand-in for the Facebook SDK's FB: a sign-in service, not reached; signing in always succeeds and posts are logged.
using System.Collections.Generic;
using UnityEngine;

public static class FB
{
	public static bool IsLoggedIn { get; private set; }

	public static void Login(string scope, FacebookDelegate callback)
	{
		IsLoggedIn = true;
		Debug.Log("Facebook signed in: " + scope);
		callback(new FBResult());
	}

	public static void Logout()
	{
		IsLoggedIn = false;
		Debug.Log("Facebook signed out");
	}

	public static void Feed(string toId, string link, string linkName, string linkCaption, string linkDescription, string picture, string mediaSource, string actionName, string actionLink, string reference, Dictionary<string, string[]> properties, FacebookDelegate callback)
	{
		Debug.Log("Facebook post: " + string.Join(" | ", link, linkName, linkCaption, linkDescription, picture));
		callback(new FBResult());
	}
}
