using UnityEngine;
using Xunit;

// The engine's state (the loop, PlayerPrefs, the ad stand-ins) is shared: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts on a fresh engine with the example's build settings and level-select screen.
/// </summary>
public abstract class EngineTest
{
	protected EngineTest()
	{
		Engine.Reset();
		Host.Launch();
	}

	/// <summary>
	/// Presses the level's button, lets the level scene be built and runs its first frame; the
	/// level select's own ad is left out of the counts.
	/// </summary>
	protected static GamePoint Play(int level)
	{
		Host.levels.gameObject.SendMessage("Level" + level);
		Run(0);
		Run(0);
		StartApp.StartAppWrapper.shown = 0;
		return Host.point;
	}

	protected static void Run(float seconds)
	{
		Engine.Frame(seconds);
	}

	/// <summary>Tells the script, as the physics engine would, of an object with that tag.</summary>
	protected static GameObject Touch(Component script, string message, string tag)
	{
		GameObject other = Host.Add<BoxCollider>(tag, tag).gameObject;
		script.gameObject.SendMessage(message, message.StartsWith("OnCollision") ? new Collision { gameObject = other } : other.GetComponent<Collider>());
		return other;
	}

	/// <summary>Hides what the scene shows only later.</summary>
	protected static void Hide(params GameObject[] objects)
	{
		foreach (GameObject hidden in objects)
			hidden.SetActive(false);
	}

	/// <summary>Which ads were asked for: Heyzap, Unity Ads, AdMob, StartApp.</summary>
	protected static string Ads()
	{
		return "" + Heyzap.HZInterstitialAd.shown + UnityEngine.Advertisements.Advertisement.shown + admob.Admob.Instance().interstitialsShown + StartApp.StartAppWrapper.shown;
	}
}
