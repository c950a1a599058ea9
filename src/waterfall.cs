/*
 * Counts weat-tagged objects entering this trigger and checks a level-specific target after each
 * one. Levels 6 and 15 win at exactly 150, and levels 7 and 16 at exactly 330; any other
 * LevelNumber never wins. Because count only grows, each win fires once. A win sets the static
 * flag, shows cube and intruction9, hides btn, locks the truck's rotation and Z position, frees it
 * one second later through unfreez, and swaps one pair of level objects.
 */
using UnityEngine;

public class waterfall : MonoBehaviour {

	public GamePoint win2;
	public int count;
	public GameObject intruction9;
	public GameObject btn;
	public GameObject truck;
	public GameObject cube;
	public GameObject lvl61;
	public GameObject lvl62;
	public GameObject lvl71;
	public GameObject lvl72;

	/// <summary>
	/// One flag shared by all waterfall instances, reset to false by each instance's Start.
	/// </summary>
	public static bool win = false; 

	// Use this for initialization
	void Start () {
		win = false; 
	}

	void OnTriggerEnter(Collider other)
	{
		if(other.gameObject.tag == "weat")
		{
			count++;
			Debug.Log (count);
			checkWin();
		}
	}

	void checkWin()
	{
		if (PlayerPrefs.GetInt ("LevelNumber") == 6)
		{
			if (count == 150) 
			{
				win = true; 
				cube.SetActive (true); 
				intruction9.SetActive (true);
				btn.SetActive (false);
				truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionZ;
				// Invoke finds unfreez by its name string, so renaming that method stops the truck
				// from being released.
				Invoke ("unfreez", 1f);
				lvl61.SetActive (false);
				lvl62.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 7)
		{
			if (count == 330) 
			{
				win = true; 
				cube.SetActive (true); 
				intruction9.SetActive (true);
				btn.SetActive (false);
				truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionZ;
				Invoke ("unfreez", 1f);
				lvl71.SetActive (false);
				lvl72.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 15)
		{
			if (count == 150) 
			{
				win = true; 
				cube.SetActive (true); 
				intruction9.SetActive (true);
				btn.SetActive (false);
				truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionZ;
				Invoke ("unfreez", 1f);
				// Level 15 swaps the same lvl61 and lvl62 pair as level 6.
				lvl61.SetActive (false);
				lvl62.SetActive (true);
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 16)
		{
			if (count == 330) 
			{
				win = true; 
				cube.SetActive (true); 
				intruction9.SetActive (true);
				btn.SetActive (false);
				truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionZ;
				Invoke ("unfreez", 1f);
				// Level 16 swaps the same lvl71 and lvl72 pair as level 7.
				lvl71.SetActive (false);
				lvl72.SetActive (true);
			}
		}
	}

	void unfreez()
	{
		truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
	}
	void Update () {
	
	}
}
