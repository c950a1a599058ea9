/*
 * Checks the level-select menu against saved PlayerPrefs. Open treats a level as available only
 * when its button is interactable and its lock object is hidden. The tests seed preferences, run
 * frames or send a button message, then inspect the saved values, the unlocked buttons, sound, ads
 * and the active scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class LevelSelectTests : EngineTest
{
	static bool Open(int level)
	{
		// Both arrays start at level 2, so level 2 is index 0 and level 5 reads index 3.
		return Host.levels.btn[level - 2].GetComponent<Button>().interactable && !Host.levels.loc[level - 2].activeSelf;
	}

	[Fact]
	public void Start_raises_lockNumb_to_the_saved_level_and_opens_the_levels_up_to_it()
	{
		PlayerPrefs.SetInt("LevelNumber", 5);
		PlayerPrefs.SetInt("lockNumb", 3);
		Run(0);
		Assert.Equal(5, PlayerPrefs.GetInt("lockNumb"));
		Assert.True(Open(2) && Open(5));
		Assert.False(Open(6));

		// lockNumb never falls when a lower level is saved.
		PlayerPrefs.SetInt("LevelNumber", 2);
		// Reloading menu scene 0 lets the start-up logic run again with the lower saved level.
		SceneManager.LoadScene(0);
		Run(0);
		Run(0);
		Assert.Equal(5, PlayerPrefs.GetInt("lockNumb"));
		Assert.True(Open(5));
	}

	[Theory]
	[InlineData(0, false, true, "0001")]
	[InlineData(1, true, false, "0010")]
	public void A_level_button_saves_the_level_and_loads_the_level_scene(int soundOnOff, bool adMobReady, bool clickPlayed, string ads)
	{
		PlayerPrefs.SetInt("SoundOnOff", soundOnOff);
		admob.Admob.Instance().interstitialReady = adMobReady;
		// Time scale is zeroed first, so reading 1 afterwards proves the button handler restored
		// it.
		Time.timeScale = 0;
		Host.levels.gameObject.SendMessage("Level7");
		Assert.Equal(7, PlayerPrefs.GetInt("LevelNumber"));
		Assert.True(Host.levels.loading.enabled);
		Assert.Equal(1, Time.timeScale);
		Assert.Equal(clickPlayed, Host.levels.button.isPlaying);
		Assert.Equal(ads, Ads());
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
		// The GamePoint is held before the frame runs, so a different instance afterwards shows
		// that build index 1 really loaded.
		GamePoint before = Host.point;
		Run(0);
		Assert.NotSame(before, Host.point);
	}
}
