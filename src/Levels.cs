/*
 * Drives a level-select screen, keeping all state in PlayerPrefs. On start it raises the saved
 * unlock count "lockNumb" to the saved "LevelNumber" and unlocks the matching buttons. Each public
 * LevelN method stores N under "LevelNumber", loads scene "1235", shows the loading canvas and
 * shows an interstitial ad. Unlocking happens only in Start; the LevelN methods never touch btn or
 * loc.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using admob;
 

/// <summary>
/// Level-select screen. btn and loc are parallel arrays: entry i is the button and lock overlay for
/// level i + 2, as level 1 is always open.
/// </summary>
public class Levels : MonoBehaviour {

	/// <summary>
	/// Enabled by each LevelN method right after the scene load is requested; nothing in this class
	/// disables it.
	/// </summary>
	public Canvas loading;

	/// <summary>
	/// Start only ever sets these buttons to interactable, never back to locked.
	/// </summary>
	public GameObject[] btn;
	/// <summary>
	/// Start deactivates the overlays for unlocked levels, matching btn by index.
	/// </summary>
	public GameObject[] loc;
	/// <summary>
	/// Click sound played by each LevelN method while SoundOnOff reads 0.
	/// </summary>
	public AudioSource button;
					

	/// <summary>
	/// Runs once when the screen loads.
	/// </summary>
	void Start()
	{
		// Keeps lockNumb at the highest LevelNumber seen, so replaying an earlier level never
		// lowers it. For example, lockNumb 6 with LevelNumber 3 stays 6, and LevelNumber 7 raises
		// it to 7. Missing keys read as 0, so a first launch leaves both at 0 and unlocks nothing.
		if(PlayerPrefs.GetInt("lockNumb") < PlayerPrefs.GetInt("LevelNumber"))
		{
			PlayerPrefs.SetInt("lockNumb",PlayerPrefs.GetInt("LevelNumber"));
		}
		// Debug output of both keys after the update.
		print("levelnumber " + PlayerPrefs.GetInt("LevelNumber"));
		print("lock " + PlayerPrefs.GetInt("lockNumb"));

			// Unlocks lockNumb - 1 entries. For example, lockNumb 5 enables indices 0 to 3 (levels
			// 2 to 5). With lockNumb 0 or 1 the loop does nothing. btn and loc need at least
			// lockNumb - 1 entries each, and every btn entry needs a Button component.
			for(int i=0;i<PlayerPrefs.GetInt("lockNumb")-1;i++)
			{
				// The button receives clicks and its overlay is hidden in the same step, so the
				// two stay in step for each unlocked index.
				btn[i].GetComponent<Button>().interactable = true;
				loc[i].SetActive(false);
			}

	}
	// Update is called once per frame
	void Update () {
	
	

	}

	/// <summary>
	/// Level 1 has no btn or loc entry. Every LevelN method repeats these steps and differs only in
	/// the value stored under LevelNumber.
	/// </summary>
	public void Level1()
	{
		// An unset SoundOnOff also reads 0, so the click plays by default.
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		// Every LevelN method loads the same scene, so this key is the only thing that tells the
		// levels apart.
		PlayerPrefs.SetInt("LevelNumber",1);
		// The scene switch does not happen at once, so the lines below still run in this scene.
		Application.LoadLevel("1235");
		loading.enabled = true;
		// timeScale is global and survives scene loads, so resetting it to 1 lets the loaded scene
		// run at normal speed even if it was changed earlier.
		Time.timeScale = 1;
		
		// Prefers a ready AdMob interstitial and falls back to StartApp otherwise.
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			// Requests the next interstitial right after showing this one, so a later level pick
			// can find one ready.
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			// In the fallback, the StartApp ad is requested and shown in the same call.
			StartApp.StartAppWrapper.showAd();
		}
	}

		/// <summary>
		/// Level 2 is btn index 0, made interactable once lockNumb is at least 2 (0 &lt; 2 - 1).
		/// </summary>
		public void Level2()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",2);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 3 is btn index 1, unlocked once lockNumb is at least 3 (1 &lt; 3 - 1).
			/// </summary>
			public void Level3()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",3);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 4 is btn index 2, unlocked once lockNumb is at least 4.
			/// </summary>
			public void Level4()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",4);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 5 is btn index 3, unlocked once lockNumb is at least 5.
			/// </summary>
			public void Level5()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",5);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 6 is btn index 4, unlocked once lockNumb is at least 6.
			/// </summary>
			public void Level6()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",6);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 7 is btn index 5, unlocked once lockNumb is at least 7.
			/// </summary>
			public void Level7()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",7);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 8 is btn index 6, unlocked once lockNumb is at least 8.
			/// </summary>
			public void Level8()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",8);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 9 is btn index 7, unlocked once lockNumb is at least 9.
			/// </summary>
			public void Level9()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",9);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 10 is btn index 8, unlocked once lockNumb is at least 10.
			/// </summary>
			public void Level10()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",10);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 11 is btn index 9, unlocked once lockNumb is at least 11.
			/// </summary>
			public void Level11()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",11);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 12 is btn index 10, unlocked once lockNumb is at least 12.
			/// </summary>
			public void Level12()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",12);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 13 is btn index 11, unlocked once lockNumb is at least 13.
			/// </summary>
			public void Level13()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",13);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 14 is btn index 12, unlocked once lockNumb is at least 14.
			/// </summary>
			public void Level14()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",14);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 15 is btn index 13, unlocked once lockNumb is at least 15.
			/// </summary>
			public void Level15()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",15);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 16 is btn index 14, unlocked once lockNumb is at least 16.
			/// </summary>
			public void Level16()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",16);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 17 is btn index 15, unlocked once lockNumb is at least 17.
			/// </summary>
			public void Level17()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",17);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 18 is btn index 16, unlocked once lockNumb is at least 18.
			/// </summary>
			public void Level18()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",18);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 19 is btn index 17, unlocked once lockNumb is at least 19.
			/// </summary>
			public void Level19()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",19);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}

			/// <summary>
			/// Level 20 is btn index 18, so btn and loc need at least 19 entries once lockNumb
			/// reaches 20.
			/// </summary>
			public void Level20()
	{
		if(PlayerPrefs.GetInt("SoundOnOff")==0)
		{
			button.Play();	
		}
		PlayerPrefs.SetInt("LevelNumber",20);
		Application.LoadLevel("1235");
		loading.enabled = true;
		Time.timeScale = 1;
		
		if(Admob.Instance().isInterstitialReady())
		{
			//do google ads
			Admob.Instance().showInterstitial();
			Admob.Instance().loadInterstitial();
		}else
		{
			//do new ads
			StartApp.StartAppWrapper.loadAd();
			StartApp.StartAppWrapper.showAd();
		}

	}


}
