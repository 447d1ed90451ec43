// Stand-in for Unity's UnityEngine.RuntimePlatform.
namespace UnityEngine
{
	public enum RuntimePlatform
	{
		Android,
		IPhonePlayer,
		WP8Player,
		OSXWebPlayer,
		WindowsWebPlayer,
		WindowsEditor
	}
}
