/*
 * Sets an instruction image for the saved level number once, when the scene starts.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelInstr : MonoBehaviour
{
	public  Image kltimage;
	public Sprite knock,lap,time;
	void Start ()
	{
		print (" level Nu  " + PlayerPrefs.GetInt("LevelNumber"));
		// Levels 1–3 and 10–12 show lap, 4–6 show knock, and 7–9 show time. Any other value,
		// including 0 when the key is missing, keeps the sprite set in the scene.
		if (PlayerPrefs.GetInt("LevelNumber") == 1 || PlayerPrefs.GetInt("LevelNumber") == 2 || PlayerPrefs.GetInt("LevelNumber") == 3)
		{
			kltimage.sprite = lap;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 4 || PlayerPrefs.GetInt("LevelNumber") == 5 || PlayerPrefs.GetInt("LevelNumber") == 6)
		{
			kltimage.sprite = knock;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 7 || PlayerPrefs.GetInt("LevelNumber") == 8 || PlayerPrefs.GetInt("LevelNumber") == 9)
		{
			kltimage.sprite = time;
		} else if (PlayerPrefs.GetInt("LevelNumber") == 10 || PlayerPrefs.GetInt("LevelNumber") == 11 || PlayerPrefs.GetInt("LevelNumber") == 12)
		{
            kltimage.sprite = lap;
		}
	}
}
