/*
 * Tests GamePoint, the level's vehicle script: the countdown, crash fails, win zones, implements,
 * the end panel, the order of ads and continuing after a fail. Play(level) presses that level's
 * button on the level select, so LevelNumber is saved before the level scene is built.
 * AssertFailPanel and AssertWinPanel check the two states of the end panel. Ads() reports the ad
 * counts as one digit each, in the order Heyzap, Unity Ads, AdMob, StartApp.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GamePointTests : EngineTest
{
	static void AssertFailPanel(GamePoint point)
	{
		Assert.True(point.EndCanvas.enabled);
		Assert.True(point.tryBtn.activeSelf && point.imageFailed.activeSelf);
		Assert.False(point.nextBtn.activeSelf || point.imageComplete.activeSelf);
	}

	static void AssertWinPanel(GamePoint point, int savedLevel)
	{
		Assert.Equal(savedLevel, PlayerPrefs.GetInt("LevelNumber"));
		Assert.True(point.EndCanvas.enabled);
		Assert.True(point.nextBtn.activeSelf && point.imageComplete.activeSelf);
		Assert.False(point.tryBtn.activeSelf || point.imageFailed.activeSelf);
	}

	[Fact]
	public void The_countdown_runs_from_300_seconds_and_fails_the_level_at_0_with_one_ad()
	{
		GamePoint point = Play(3);
		// The two frames in Play have run Start and one Update, so the 300-second timer shows
		// 05:00.
		Assert.Equal("05:00", point.timing.text);
		Heyzap.HZInterstitialAd.available = true;
		Run(174.3f);
		// After 174.3 s, 125.7 s are left, which shows as 02:05: 2 minutes and 5 seconds, with the
		// fraction dropped.
		Assert.Equal("02:05", point.timing.text);
		Assert.False(point.EndCanvas.enabled);
		Run(126);
		AssertFailPanel(point);
		// The fail also mutes the game by setting AudioListener.volume to 0.
		Assert.Equal(0, AudioListener.volume);
		// After a further frame below zero the count is still a single Heyzap ad, so the fail asks
		// for one ad only.
		Run(1);
		Assert.Equal("1000", Ads());
	}

	[Theory]
	[InlineData(0, true, true, true, "1000")]
	[InlineData(0, false, true, true, "0100")]
	[InlineData(0, false, false, true, "0010")]
	[InlineData(1, true, true, true, "0000")]
	public void A_fail_asks_Heyzap_else_Unity_Ads_else_AdMob_unless_ads_are_removed(int adsUnlock, bool heyzap, bool unityAds, bool adMob, string ads)
	{
		GamePoint point = Play(1);
		PlayerPrefs.SetInt("ADSUNLOCK", adsUnlock);
		Heyzap.HZInterstitialAd.available = heyzap;
		UnityEngine.Advertisements.Advertisement.ready = unityAds;
		admob.Admob.Instance().interstitialReady = adMob;
		point.EndCan();
		Assert.Equal(ads, Ads());
	}

	[Theory]
	[InlineData("OnCollisionEnter", "gameend", 1)]
	[InlineData("OnTriggerEnter", "gameend", 1)]
	[InlineData("OnCollisionEnter", "TrafficCar", 5)]
	public void A_crash_fails_the_level_after_a_delay(string message, string tag, float delay)
	{
		GamePoint point = Play(2);
		Touch(point, message, tag);
		Run(delay - 0.5f);
		Assert.False(point.EndCanvas.enabled);
		Run(0.5f);
		AssertFailPanel(point);
	}

	[Fact]
	public void Stopped_in_the_gamecomplete_zone_the_level_is_won_a_second_later_once()
	{
		GamePoint point = Play(2);
		// Speed is 0 by default, so this counts as stopping in the zone. The zone is hidden at
		// once, so further OnTriggerStay calls cannot win the level twice.
		GameObject zone = Touch(point, "OnTriggerStay", "gamecomplete");
		Assert.False(zone.activeSelf);
		Run(0.5f);
		// Half a second in, LevelNumber is still 2; the save to 3 and the win panel come at one
		// second.
		Assert.Equal(2, PlayerPrefs.GetInt("LevelNumber"));
		Run(0.5f);
		AssertWinPanel(point, 3);
	}

	[Fact]
	public void An_animal_picked_up_and_dropped_off_switches_the_camera_freezes_the_truck_and_wins()
	{
		GamePoint point = Play(5);
		Hide(point.animals, point.lvl5cam);
		// Picking up hides both the animal touched and animals2, and shows the animals being
		// carried.
		GameObject pickup = Touch(point, "OnTriggerStay", "animal");
		Assert.False(pickup.activeSelf || point.animals2.activeSelf);
		Assert.True(point.animals.activeSelf);
		Touch(point, "OnTriggerStay", "animaldrop");
		Assert.False(point.animals.activeSelf || point.rccanvas.activeSelf || point.dummmyman.activeSelf);
		Assert.True(point.lvl5cam.activeSelf);
		// The drop-off freezes the truck's position and, five seconds later, wins level 5, which
		// saves 6.
		Assert.Equal(RigidbodyConstraints.FreezePosition, point.trukkk.GetComponent<Rigidbody>().constraints);
		Run(4.5f);
		Assert.False(point.EndCanvas.enabled);
		Run(0.5f);
		AssertWinPanel(point, 6);
	}

	[Fact]
	public void The_lvl9cube_zone_hands_over_to_the_tractor_and_trailer()
	{
		GamePoint point = Play(9);
		Hide(point.tractortrally, point.rcccam3, point.secondhalf);
		Touch(point, "OnTriggerStay", "lvl9cube");
		// The vehicle's own object is hidden along with its camera, so GamePoint stops receiving
		// messages from here on.
		Assert.False(point.gameObject.activeSelf || point.rcccam1.activeSelf);
		Assert.True(point.tractortrally.activeSelf && point.rcccam3.activeSelf && point.secondhalf.activeSelf);
	}

	[Fact]
	public void Moving_through_a_zone_shows_the_bad_move_text_for_two_seconds()
	{
		GamePoint point = Play(5);
		point.GetComponent<RCC_CarControllerV3>().speed = 5;
		// Moving at speed 5, the pickup is refused and the bad-move text shows for two seconds.
		GameObject pickup = Touch(point, "OnTriggerStay", "animal");
		Assert.True(pickup.activeSelf && point.badMoveTxt.activeSelf);
		Run(1.5f);
		Assert.True(point.badMoveTxt.activeSelf);
		Run(0.5f);
		Assert.False(point.badMoveTxt.activeSelf);
	}

	[Fact]
	public void The_implements_attach_and_swap_their_parts()
	{
		GamePoint point = Play(2);
		Assert.False(point.attchbtn.activeSelf);
		GameObject hitch = Touch(point, "OnTriggerEnter", "hartub");
		Assert.True(point.attchbtn.activeSelf);
		// Leaving the hitch hides the attach button again.
		point.gameObject.SendMessage("OnTriggerExit", hitch.GetComponent<Collider>());
		Assert.False(point.attchbtn.activeSelf);

		Touch(point, "OnTriggerEnter", "hartub");
		Hide(point.part1, point.part2);
		point.gameObject.SendMessage("hartub12");
		point.gameObject.SendMessage("trally12");
		Assert.False(point.part11.activeSelf || point.part22.activeSelf || point.attchbtn.activeSelf);
		Assert.True(point.part1.activeSelf && point.part2.activeSelf);

		// Touching "aim" hides that object, and touching "on" shows harverteron.
		Assert.False(Touch(point, "OnTriggerEnter", "aim").activeSelf);
		Hide(point.harverteron);
		Touch(point, "OnTriggerEnter", "on");
		Assert.True(point.harverteron.activeSelf);
	}

	[Theory]
	[InlineData(true, true, "0100")]
	[InlineData(false, true, "0010")]
	[InlineData(false, false, "0001")]
	public void A_win_below_level_20_saves_the_next_level_and_shows_the_panel_with_an_ad(bool unityAds, bool adMob, string ads)
	{
		GamePoint point = Play(19);
		Heyzap.HZInterstitialAd.available = true;
		UnityEngine.Advertisements.Advertisement.ready = unityAds;
		admob.Admob.Instance().interstitialReady = adMob;
		point.EndCanWin();
		AssertWinPanel(point, 20);
		Assert.Equal(ads, Ads());
	}

	[Fact]
	public void A_win_at_level_20_loads_the_playscreen_two_seconds_later()
	{
		GamePoint point = Play(20);
		point.EndCanWin();
		// At level 20 nothing further is saved and no panel is shown; the playscreen, build index
		// 0, loads after two seconds.
		Assert.Equal(20, PlayerPrefs.GetInt("LevelNumber"));
		Assert.False(point.EndCanvas.enabled);
		Run(1.5f);
		Assert.Equal(1, SceneManager.GetActiveScene().buildIndex);
		Run(0.5f);
		Assert.Equal(0, SceneManager.GetActiveScene().buildIndex);
	}

	[Theory]
	[InlineData(1, "02:31")]
	[InlineData(4, "03:31")]
	[InlineData(20, "04:31")]
	public void Continuing_after_a_fail_gives_the_level_its_seconds(int level, string shown)
	{
		GamePoint point = Play(level);
		Run(300);
		Time.timeScale = 0;
		point.reward12();
		Assert.False(point.EndCanvas.enabled);
		Assert.Equal(1, AudioListener.volume);
		Run(0);
		Assert.Equal(shown, point.timing.text);
		Assert.False(point.EndCanvas.enabled);
	}
}
