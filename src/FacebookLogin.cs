/*
 * Singleton that logs the user into Facebook with the configured permissions, or logs out on a
 * repeat click when LogoutOnClickAgain is set, and reports each change through the shared
 * FacebookEventSystem.
 */
using UnityEngine;

public class FacebookLogin : Midelio.Singleton<FacebookLogin>
{
    public bool LogoutOnClickAgain;
	public string Permissions = "basic_info,publish_actions,email";
    private FacebookEventSystem facebookEventSystem;

    public override void Awake()
    {
        base.Awake();
        facebookEventSystem = Midelio.Singleton<FacebookEventSystem>.Instance;
    }

    public void OnClick()
	{
        Login();
	}

	public void Login()
	{
		if (FB.IsLoggedIn == false) 
		{
			FB.Login(Permissions, LoginCallback);
		}
        else if (LogoutOnClickAgain)
        {
            FB.Logout();

            facebookEventSystem.LoggedOut();
        }
	}

	public void LoginCallback(FBResult result)
	{
		if (FB.IsLoggedIn) 
		{
            facebookEventSystem.LoggedIn();
		}

        // Runs whether or not the login succeeded, so overrides must check FB.IsLoggedIn
        // themselves.
        OnLogin();
	}

    public virtual void OnLogin()
    {

    }
}
