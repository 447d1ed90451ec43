/*
 * Relays sign-in and sign-out as events on a singleton; a raise is skipped while no handler is
 * subscribed.
 */
using System;
using UnityEngine;

public class FacebookEventSystem : Midelio.Singleton<FacebookEventSystem>
{
	public event Action OnLoggedIn;
	public event Action OnLoggedOut;

	public void LoggedIn()
	{
		if (OnLoggedIn != null)
		{
			OnLoggedIn();
		}
	}

	public void LoggedOut()
	{
		if (OnLoggedOut != null)
		{
			OnLoggedOut();
		}
	}
}
