/*
 * Runs one level of a vehicle mission: it counts down from 300 seconds, shows the result panel,
 * and moves the saved level number forward. The countdown runs each frame and calls EndCan once
 * time runs out. Trigger zones that the vehicle reaches while nearly stopped toggle scene objects
 * and schedule EndCanWin. Touching a "gameend" object or traffic schedules EndCan. EndCan and
 * WinCan share adTried, so each scene load makes at most one ad attempt. Every part reads the
 * level from the PlayerPrefs key "LevelNumber".
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;
using UnityEngine.CrossPlatformInput;
using Heyzap;
using admob;
using StartApp;

public class GamePoint : MonoBehaviour
{
	public  Canvas EndCanvas;
	public	GameObject[] lvlcube;
	Renderer rendering;
	public  Text timing;
	/// <summary>
	/// Seconds left. Start sets it to 300, which shows as 05:00, and reward12 refills it after a
	/// failure.
	/// </summary>
	float timer;
	int minutes;
	int seconds;
	bool rendererHidden;
	bool TimerBool;
	/// <summary>
	/// Counts scaled seconds while TimerBool is true. The EndBox branch sets TimerBool and
	/// EndCanWin clears it.
	/// </summary>
	float timeincr;
	public GameObject tryBtn;
	public GameObject nextBtn;
	public GameObject imageFailed;
	public GameObject imageComplete;
	public GameObject badMoveTxt;
	/// <summary>
	/// Set by the first ad attempt in EndCan or WinCan and reset only in Start.
	/// </summary>
	bool adTried;

	public GameObject trally;
	public GameObject harvestor;
	public GameObject part1,part2,part3,part4,part5,part6;
	public GameObject part11,part22,part33,part44,part55,part66;
	public GameObject attchbtn;
	public GameObject harverteron;
	public GameObject harvesteroff;
	public GameObject animals,animals2;
	public GameObject animals1,animals12;
	public GameObject animals3,animals33;
	public GameObject lvl5cam;
	public GameObject lvl14cam;
	public GameObject lvl20cam;
	public GameObject lvl8;
	public GameObject lvl8stack;
	public GameObject lvl8cam;
	public GameObject lvl17cam;
	public GameObject lvl10;
	public GameObject lvlbags;
	public GameObject lvl10cubes;
	public GameObject lvl19cubes;
	public GameObject lvl19;
	public GameObject tractortrally;
	public GameObject rcccam3;
	public GameObject rccanvas;
	public GameObject secondhalf;
	public GameObject rcccam1;
	public GameObject lvl19pile;
	public GameObject dummmyman;
	public GameObject trukkk;

	void Start () {
		// Stays hidden until OnTriggerEnter meets a "hartub" zone.
		attchbtn.SetActive (false);	



		Admob.Instance().removeNativeBanner("Native2");
		Admob.Instance().removeNativeBanner("Native3");

		Invoke ("canvason", 2f);
		print ("leeeeeeee" +PlayerPrefs.GetInt("LevelNumber"));
		timer = 300;
		badMoveTxt.SetActive (false);
		adTried = false;
	}

	void canvason ()
	{
	}
	void Update ()
	{
		// Time.deltaTime follows Time.timeScale, so the countdown freezes whenever time scale is
		// 0.
		timer -= Time.deltaTime;

		// The cast applies to timer before the division, so both fields use integer math. For
		// example, 125.7 becomes 125, which gives 2 minutes and 5 seconds and shows "02:05". The
		// cast truncates toward zero, so -0.5 shows "00:00".
		minutes = (int)timer / 60;
		seconds = (int)timer % 60;
		timing.text = minutes.ToString ("00") + ":" + seconds.ToString ("00");

		if (TimerBool == true) {
			timeincr += Time.deltaTime;
		}

		// Levels 1 to 20 all run the same timeout check. Any other stored value never fails by
		// time, including the default 0 when the key is missing.
		if (PlayerPrefs.GetInt("LevelNumber") == 1) {

			// EndCan runs every frame once the timer reaches zero; adTried keeps the ad from
			// repeating, but the panel is re-enabled each frame until reward12 resets the timer.
			if (timer <= 0) {
				EndCan ();
			}


		} else if (PlayerPrefs.GetInt("LevelNumber") == 2) {

			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 3) {

			if (timer <= 0) {
				EndCan ();
			}
		}
		else if (PlayerPrefs.GetInt("LevelNumber") == 4) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 5) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 6) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 7) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 8) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 9) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 10) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 11) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 12) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 13) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 14) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 15) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 16) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 17) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 18) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 19) {



			if (timer <= 0) {
				EndCan ();
			}
		} else if (PlayerPrefs.GetInt("LevelNumber") == 20) {



			if (timer <= 0) {
				EndCan ();
			}
		}


	}

	void OnCollisionEnter (Collision other)

	{print(other.gameObject.name);
		// Each matching hit queues its own delayed EndCan. Repeated calls only reapply the same
		// panel state, and adTried keeps the ad to one attempt.
		if (other.gameObject.tag == "gameend") {

			Invoke ("EndCan", 1f);
		} else if (other.gameObject.tag == "TrafficCar") {

			Invoke ("EndCan", 5f);
		}
	}

    void badmov()
    {
        // Each bad-move warning queues this call 2 seconds later to hide the text again.
        badMoveTxt.SetActive(false);
    }

	/// <summary>
	/// Shows the failure panel by swapping the retry and next buttons and the two result images,
	/// and it mutes all audio through the global listener.
	/// </summary>
	public void EndCan ()
	{
		EndCanvas.enabled = true;
		tryBtn.SetActive (true);
		nextBtn.SetActive (false);
		imageFailed.SetActive (true);
		imageComplete.SetActive (false);
		AudioListener.volume = 0;
		// Ads run only when ADSUNLOCK is 0, which is also the default when the key is missing. The
		// code tries Heyzap first, then Unity Ads, then AdMob. If none of them is ready, nothing
		// is shown, but adTried is still set, so there is no later retry.
		if (PlayerPrefs.GetInt("ADSUNLOCK") == 0 && adTried == false) {

			if (HZInterstitialAd.IsAvailable())
			{
				HZInterstitialAd.fetch();
				HZInterstitialAd.show();
			}else

				if(Advertisement.IsReady()){

					Advertisement.Show();
				}
				else{
					if (Admob.Instance().isInterstitialReady()) {
						Admob.Instance().showInterstitial();
						// Once an interstitial has been shown, the next one is requested so it is
						// ready in advance.
						Admob.Instance().loadInterstitial();
					}
				}
			adTried = true;
		}

	}


  /// <summary>
  /// Mirrors EndCan for a win, with the next button and the complete image shown. It tries ads in a
  /// different order: Unity Ads, then AdMob, then StartApp. StartApp loads and shows
  /// unconditionally as the last fallback.
  /// </summary>
  void WinCan()
    {


        EndCanvas.enabled = true;
        tryBtn.SetActive(false);
        nextBtn.SetActive(true);
        imageFailed.SetActive(false);
        imageComplete.SetActive(true);

        AudioListener.volume = 0;
        if (PlayerPrefs.GetInt("ADSUNLOCK") == 0 && adTried == false)
        {

            if (Advertisement.IsReady())
            {

                Advertisement.Show();
            }
            else
            {
                if (Admob.Instance().isInterstitialReady())
                {
                    Admob.Instance().showInterstitial();
                    Admob.Instance().loadInterstitial();
                }else
                {
                    StartAppWrapper.loadAd();
                    StartAppWrapper.showAd();
                }


            }
            adTried = true;
        }


    }

	public void EndCanWin ()

	{
        // The number is raised before WinCan runs, so the panel appears after the save already
        // points to the next level, for example 7 becomes 8. At 20 the level is not raised and no
        // win panel is shown; instead "playscreen" loads after 2 seconds. Values above 20 do
        // neither of these, but the timer flag and the component are still switched off.
        if (PlayerPrefs.GetInt("LevelNumber") < 20)
        {
                        
            PlayerPrefs.SetInt("LevelNumber", PlayerPrefs.GetInt("LevelNumber") + 1);
            WinCan();

			}
        else if (PlayerPrefs.GetInt("LevelNumber") == 20)
        {



            Invoke("lastLevel", 2f);
        }
        TimerBool = false;
		// Stops Update's countdown, so a won level cannot run out of time and fail.
		enabled = false;
	}
	void trashclear()
	{
		
	}

	/// <summary>
	/// Toggles the renderer on each call and records its state in rendererHidden. The rendering
	/// field must be assigned before this runs.
	/// </summary>
	void showGogo ()
	{

			if (rendererHidden == false) {
				rendering.enabled = false;
				rendererHidden = true;
			} else {
				rendering.enabled = true;
				rendererHidden = false;
			}

	}

	void OnTriggerExit (Collider other)
	{
		// Pairs with the "hartub" branch of OnTriggerEnter, so the attach button shows only while
		// the vehicle is inside that zone.
		if (other.gameObject.tag == "hartub") {
			attchbtn.SetActive (false);
		}


	}
	/// <summary>
	/// Swaps part11 for part1 and hides the attach button, completing the attach action the button
	/// offers.
	/// </summary>
	public void hartub12()
	{
		part11.SetActive (false);
		part1.SetActive (true);
		attchbtn.SetActive (false);


	}

	public void trally12()
	{
		// Swaps part22 for part2 but leaves the attach button as it is.
		part22.SetActive (false);
		part2.SetActive (true);

	}
	void OnTriggerEnter (Collider other)

	{

		// Entry triggers act regardless of speed. "aim" and "aim1" objects are simply switched off
		// when touched.
		if (other.gameObject.tag == "gameend") {

			Invoke ("EndCan", 1f);
		} else if (other.gameObject.tag == "aim") {
		
			other.gameObject.SetActive (false);
		} else if (other.gameObject.tag == "aim1") {

			other.gameObject.SetActive (false);
		} else if (other.gameObject.tag == "hartub") {


			attchbtn.SetActive (true);
		

		} else if (other.gameObject.tag == "on") {


			harverteron.SetActive (true);


		}



	}
	void OnTriggerStay (Collider other)
	{

		// Runs every physics step while the vehicle overlaps a trigger. The object must carry an
		// RCC_CarControllerV3, and its speed decides the branch: below 1 the action runs,
		// otherwise the bad-move warning shows. Each success branch switches the zone off, which
		// ends the overlap, so the branch fires only once.
		if ( this.gameObject.GetComponent<RCC_CarControllerV3>().speed <1) {

			if (other.gameObject.tag == "gamecomplete") {
				Invoke ("EndCanWin", 1f);
				other.gameObject.SetActive (false);
			} else if (other.gameObject.tag == "pile") {

				// Shares the lvl19cubes and lvl10cubes activation with the "bag1" branch.
				other.gameObject.SetActive (false);
				lvl19pile.SetActive (true);
				lvl19cubes.SetActive (true);
				lvl10cubes.SetActive (true);
			} else if (other.gameObject.tag == "EndBox") {
				Debug.Log("WinCan");
				// Starts timeincr counting; EndCanWin, called here with zero delay, stops it
				// again.
				TimerBool = true;
				Invoke ("EndCanWin", 0f);
			

				other.gameObject.SetActive (false);
			} else if (other.gameObject.tag == "animal") {
				Debug.Log("animal");

				other.gameObject.SetActive (false);
				animals.SetActive (true);
				animals2.SetActive (false);
			} else if (other.gameObject.tag == "animaldrop") {
				Debug.Log("animal");

				// Each drop-off branch follows the same steps. It hides the driving UI and
				// dummmyman, turns on a level camera, and freezes all three position axes of
				// trukkk while leaving its rotation free. Then it declares the win after 5
				// seconds.
				other.gameObject.SetActive (false);
					Invoke ("EndCanWin", 5f);
				rccanvas.SetActive (false);
				animals.SetActive (false);
				lvl5cam.SetActive (true);
				dummmyman.SetActive (false);
				trukkk.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;
			} else if (other.gameObject.tag == "animal1") {
				Debug.Log("animal");

				other.gameObject.SetActive (false);
				animals1.SetActive (true);
				animals12.SetActive (false);
			} else if (other.gameObject.tag == "animaldrop1") {
				Debug.Log("animal");

				other.gameObject.SetActive (false);
			
				animals1.SetActive (false);
				lvl14cam.SetActive (true);
				Invoke ("EndCanWin", 5f);
				rccanvas.SetActive (false);
				dummmyman.SetActive (false);
				trukkk.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;

			} else if (other.gameObject.tag == "animal22") {
				Debug.Log("animal");

				other.gameObject.SetActive (false);
				animals3.SetActive (true);
				animals33.SetActive (false);
			} else if (other.gameObject.tag == "animaldrop22") {
				Debug.Log("animal");

				other.gameObject.SetActive (false);
			
				animals3.SetActive (false);
			
				lvl20cam.SetActive (true);
				Invoke ("EndCanWin", 5f);
				rccanvas.SetActive (false);
				dummmyman.SetActive (false);
				trukkk.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;
			} else if (other.gameObject.tag == "stack") {


				other.gameObject.SetActive (false);
				lvl8.SetActive (true);
				lvl8stack.SetActive (false);
			} else if (other.gameObject.tag == "stackdrop") {
			
				other.gameObject.SetActive (false);
				lvl8.SetActive (false);
					Invoke ("EndCanWin", 5f);
				rccanvas.SetActive (false);
				lvl8cam.SetActive (true);
				lvl17cam.SetActive (true);
				dummmyman.SetActive (false);
				trukkk.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;
			} else if (other.gameObject.tag == "lvl9cube") {
			
				// Hands the level to tractortrally, switching from rcccam1 to rcccam3 and turning
				// on secondhalf. Deactivating this object also stops its Update, so the countdown
				// here ends.
				this.gameObject.SetActive (false);

				other.gameObject.SetActive (false);

				tractortrally.SetActive (true);
				rcccam3.SetActive (true);
				secondhalf.SetActive (true);
				rcccam1.SetActive (false);
			} else if (other.gameObject.tag == "bag1") {

				other.gameObject.SetActive (false);
				lvlbags.SetActive (true);
				lvl19cubes.SetActive (true);
				lvl10cubes.SetActive (true);
			}else if (other.gameObject.tag == "bag1out") {

				other.gameObject.SetActive (false);
				lvlbags.SetActive (false);
				lvl19.SetActive (true);
				Invoke ("EndCanWin", 5f);
				lvl10.SetActive (true);
				lvl19pile.SetActive (false);
				rccanvas.SetActive (false);
				dummmyman.SetActive (false);
				trukkk.GetComponent<Rigidbody> ().constraints = RigidbodyConstraints.FreezePosition;
			}


		} else {

			// Covers the pickup and drop-off tags only; "gamecomplete", "pile" and "EndBox" give
			// no warning. While the vehicle moves inside a zone, every physics step shows the text
			// again and queues another badmov. The text therefore keeps reappearing until the
			// vehicle stops or leaves, and it hides 2 seconds after the last step.
			if (other.gameObject.tag == "animal") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}

			if (other.gameObject.tag == "bag1out") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "bag1") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "lvl9cube") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "stack") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "stackdrop") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "animaldrop22") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "animal22") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "animaldrop1") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}

			if (other.gameObject.tag == "animaldrop") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}
			if (other.gameObject.tag == "animal1") {
				badMoveTxt.SetActive (true);
			
				Invoke ("badmov", 2f);
			}

		}



	}

    void lastLevel()
    {
        
        // Loads the scene by name and keeps LevelNumber at 20.
        Application.LoadLevel("playscreen");

    }

	/// <summary>
	/// Continue after failing: resumes time and sound, hides the panel and gives extra seconds, for
	/// example 151 shows as 02:31, 211 as 03:31 and 271 as 04:31. Levels outside 1 to 20 keep their
	/// expired timer and fail again at once. adTried is not reset, so no second ad appears.
	/// </summary>
	public void reward12 ()
	{
		// Undoes EndCan's mute and brings back normal time scale before the timer is refilled.
		Time.timeScale = 1;
		AudioListener.volume = 1;
		EndCanvas.enabled = false;


		// Levels 4, 8, 12 and 16 get 211 seconds, level 20 gets 271, and the rest of 1 to 20 get
		// 151. The result buttons and images stay as EndCan left them, hidden along with the
		// canvas.
		if (PlayerPrefs.GetInt("LevelNumber") == 1) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 2) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 3) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 4) {
			timer = 211;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 5) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 6) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 7) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 8) {
			timer = 211;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 9) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 10) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 11) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 12) {
			timer = 211;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 13) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 14) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 15) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 16) {
			timer = 211;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 17) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 18) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 19) {
			timer = 151;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 20) {
			timer = 271;
		}


	}



}
