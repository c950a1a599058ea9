// Stand-in for Unity's standard assets (UnityEngine.CrossPlatformInput), which GamePoint names and
// does not call: the namespace and its manager, with no members.
namespace UnityEngine.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
	}
}
