/*
 * When the user is logged in, posts a feed story that links to the app's canvas page; otherwise it
 * only starts a login through FacebookLogin, and no share follows afterwards.
 */
using UnityEngine;

[RequireComponent(typeof(BoxCollider))]
public class FacebookShare : MonoBehaviour 
{
	public string ApplicationName;
	public string LinkName;
	public string LinkCaption;
	public string LinkDescription;
	public string ImageUrl;

	private BoxCollider collider;

	private void OnClick()
	{
        if (FB.IsLoggedIn)
        {
            string link = string.Format("https://apps.facebook.com/{0}/", ApplicationName);

            FB.Feed(string.Empty, link, LinkName, LinkCaption, LinkDescription, ImageUrl, string.Empty, string.Empty, string.Empty, string.Empty, null, ShareCallback);
        }
        else
        {
            FacebookLogin.Instance.Login();
        }
	}

    public virtual void DoShare()
    {

    }


    /// <summary>
    /// Hook for subclasses; the base ignores the feed result.
    /// </summary>
    public virtual void ShareCallback(FBResult result)
	{

	}
}
