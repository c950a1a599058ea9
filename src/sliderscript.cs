/*
 * Every frame, reads the LevelNumber preference and turns the counter of the script wired to that
 * level into mainSlider's value, from 0 to 1 in steps of 0.1. Wheatcutter counters (levels 1, 2,
 * 9, 11, 18) move the slider up as they fall to 0. Seedin counters (4, 13) and waterfall counters
 * (6, 7, 15, 16) move it up as they rise. Each chain takes its first matching band, and a count
 * that falls between bands leaves the slider as it was. Levels 3, 5, 8, 10, 12, 14, 17, 19, 20,
 * any other number, and an unset key (read as 0) change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class sliderscript : MonoBehaviour {

	public Slider mainSlider;
	public wheatcutter a; 
	public seedin b; 
	public waterfall c; 
	public wheatcutter d; 

	public wheatcutter q; 
	public wheatcutter w; 
	public waterfall e; 
	public wheatcutter f;
	public seedin g; 
	public waterfall h; 
	public waterfall j; 

	public wheatcutter k; 

	// Use this for initialization
	void Start () {
	}

	// Update is called once per frame
	void Update () {
		// Level 1 reads q. Bands share their ends and the first match wins, so 55 gives 0.1 and 50
		// gives 0.2. A count of 47 fails every earlier test and gives 0.4. Counts 61 to 63 and 1
		// to 4 match no band, so the slider keeps its last value.
		if (PlayerPrefs.GetInt ("LevelNumber") == 1)
		{
			Debug.Log (q.count);
			if (q.count == 64)
			{
				mainSlider.value = 0; 
			}
			else if (q.count <= 60 && q.count >= 55)
			{
				mainSlider.value = 0.1f; 
			}
			else if (q.count <= 55 && q.count >= 50)
			{
				mainSlider.value = 0.2f; 
			}
			else if (q.count <= 50 && q.count >= 50)
			{
				mainSlider.value = 0.3f; 
			}
			else if (q.count <= 50 && q.count >= 45)
			{
				mainSlider.value = 0.4f; 
			}
			else if (q.count <= 45 && q.count >= 40)
			{
				mainSlider.value = 0.5f; 
			}
			else if (q.count <= 40 && q.count >= 30)
			{
				mainSlider.value = 0.6f; 
			}
			else if (q.count <= 30 && q.count >= 20)
			{
				mainSlider.value = 0.7f; 
			}
			else if (q.count <= 20 && q.count >= 10)
			{
				mainSlider.value = 0.8f; 
			}
			else if (q.count <= 10 && q.count >= 5)
			{
				mainSlider.value = 0.9f; 
			}
			else if (q.count == 0)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 2)
		{
			// Level 2 reads a, counting down from 25. For example, 23 gives 0.1, 16 gives 0.3, 5
			// gives 0.8 and 0 gives 1. Counts 21 and 1 fall between bands and leave the slider
			// unchanged.
			if (a.count == 25)
			{
				mainSlider.value = 0; 
			}
			else if (a.count <= 24 && a.count >= 22)
			{
				mainSlider.value = 0.1f; 
			}
			else if (a.count <= 20 && a.count >= 17)
			{
				mainSlider.value = 0.2f; 
			}
			else if (a.count <= 17 && a.count >= 15)
			{
				mainSlider.value = 0.3f; 
			}
			else if (a.count <= 15 && a.count >= 13)
			{
				mainSlider.value = 0.4f; 
			}
			else if (a.count <= 13 && a.count >= 11)
			{
				mainSlider.value = 0.5f; 
			}
			else if (a.count <= 11 && a.count >= 7)
			{
				mainSlider.value = 0.6f; 
			}
			else if (a.count <= 7 && a.count >= 4)
			{
				mainSlider.value = 0.8f; 
			}
			else if (a.count <= 4 && a.count >= 2)
			{
				mainSlider.value = 0.9f; 
			}
			else if (a.count == 0)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 3)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 4)
		{
			// Level 4 reads b, a seedin counter that wins at exactly 85; that count lands in the
			// 80 to 90 band and shows 0.9. A count of 10 meets the 0.1 test first, and 45 meets
			// the 0.4 test before the 0.5 one. Counts 1 to 4, 21 to 29, 41 to 44 and 91 to 99
			// match no band.
			if (b.count == 0)
			{
				mainSlider.value = 0; 
			}
			else if (b.count >= 5 && b.count <= 10)
			{
				mainSlider.value = 0.1f; 
			}
			else if (b.count >= 10 && b.count <= 20)
			{
				mainSlider.value = 0.2f; 
			}
			else if (b.count >= 30 && b.count <= 40)
			{
				mainSlider.value = 0.3f; 
			}
			else if (b.count >= 45 && b.count <= 45)
			{
				mainSlider.value = 0.4f; 
			}
			else if (b.count >= 45 && b.count <= 50)
			{
				mainSlider.value = 0.5f; 
			}
			else if (b.count >= 50 && b.count <= 60)
			{
				mainSlider.value = 0.6f; 
			}
			else if (b.count >= 60 && b.count <= 70)
			{
				mainSlider.value = 0.7f; 
			}
			else if (b.count >= 70 && b.count <= 80)
			{
				mainSlider.value = 0.8f; 
			}
			else if (b.count >= 80 && b.count <= 90)
			{
				mainSlider.value = 0.9f; 
			}
			else if (b.count == 100)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 5)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 6)
		{
			// Level 6 reads c, a waterfall counter that wins at 150. Zero is tested before the
			// band that starts at zero, so that band effectively begins at 1. Every count from 0
			// to 150 hits a band, and a shared end goes to the lower band: 100 gives 0.4, 140
			// gives 0.5 and 141 gives 0.6.
			if (c.count == 0)
			{
				mainSlider.value = 0; 
			}
			else if (c.count >= 0 && c.count <= 15)
			{
				mainSlider.value = 0.1f; 
			}
			else if (c.count >= 15 && c.count <= 50)
			{
				mainSlider.value = 0.2f; 
			}
			else if (c.count >= 50 && c.count <= 80)
			{
				mainSlider.value = 0.3f; 
			}
			else if (c.count >= 80 && c.count <= 100)
			{
				mainSlider.value = 0.4f; 
			}
			else if (c.count >= 100 && c.count <= 140)
			{
				mainSlider.value = 0.5f; 
			}
			else if (c.count >= 140 && c.count <= 142)
			{
				mainSlider.value = 0.6f; 
			}
			else if (c.count >= 142 && c.count <= 145)
			{
				mainSlider.value = 0.7f; 
			}
			else if (c.count >= 145 && c.count <= 148)
			{
				mainSlider.value = 0.8f; 
			}
			else if (c.count >= 148 && c.count < 150)
			{
				mainSlider.value = 0.9f; 
			}
			else if (c.count == 150)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 7)
		{
			// Levels 7 and 16 step roughly every 36 grains up to 330.
			Debug.Log (e.count);
			// e is a waterfall counter that wins at 330. A shared end goes to the lower band, so
			// 36 gives 0.1 and 37 gives 0.2, and every count from 281 to 329 gives 0.9.
			if (e.count == 0)
			{
				mainSlider.value = 0; 
			}
			else if (e.count >= 0 && e.count <= 36)
			{
				mainSlider.value = 0.1f; 
			}
			else if (e.count >= 36 && e.count <= 72)
			{
				mainSlider.value = 0.2f; 
			}
			else if (e.count >= 72 && e.count <= 108)
			{
				mainSlider.value = 0.3f; 
			}
			else if (e.count >= 108 && e.count <= 144)
			{
				mainSlider.value = 0.4f; 
			}
			else if (e.count >= 144 && e.count <= 180)
			{
				mainSlider.value = 0.5f; 
			}
			else if (e.count >= 180 && e.count <= 216)
			{
				mainSlider.value = 0.6f; 
			}
			else if (e.count >= 216 && e.count <= 250)
			{
				mainSlider.value = 0.7f; 
			}
			else if (e.count >= 250 && e.count <= 280)
			{
				mainSlider.value = 0.8f; 
			}
			else if (e.count >= 280 && e.count < 330)
			{
				mainSlider.value = 0.9f; 
			}
			else if (e.count == 330)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 8)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 9)
		{
			Debug.Log (d.count);
			// Level 9 reads d and matches level 1 except that 48 and 49 give 0.3 and 45 to 47 give
			// 0.4. Counts 61 to 63 and 1 to 4 still match no band.
			if (d.count == 64)
			{
				mainSlider.value = 0; 
			}
			else if (d.count <= 60 && d.count >= 55)
			{
				mainSlider.value = 0.1f; 
			}
			else if (d.count <= 55 && d.count >= 50)
			{
				mainSlider.value = 0.2f; 
			}
			else if (d.count <= 50 && d.count >= 48)
			{
				mainSlider.value = 0.3f; 
			}
			else if (d.count <= 48 && d.count >= 45)
			{
				mainSlider.value = 0.4f; 
			}
			else if (d.count <= 45 && d.count >= 40)
			{
				mainSlider.value = 0.5f; 
			}
			else if (d.count <= 40 && d.count >= 30)
			{
				mainSlider.value = 0.6f; 
			}
			else if (d.count <= 30 && d.count >= 20)
			{
				mainSlider.value = 0.7f; 
			}
			else if (d.count <= 20 && d.count >= 10)
			{
				mainSlider.value = 0.8f; 
			}
			else if (d.count <= 10 && d.count >= 5)
			{
				mainSlider.value = 0.9f; 
			}
			else if (d.count == 0)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 10)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 11)
		{
			// Level 11 reads f, counting down from 25 like level 2 but with finer bands: 21 gives
			// 0.2, 11 gives 0.6 and 4 gives 0.9. Between 0 and 25, only 1 and 2 match no band.
			if (f.count == 25)
			{
				mainSlider.value = 0; 
			}
			else if (f.count <= 24 && f.count >= 22)
			{
				mainSlider.value = 0.1f; 
			}
			else if (f.count <= 22 && f.count >= 20)
			{
				mainSlider.value = 0.2f; 
			}
			else if (f.count <= 20 && f.count >= 17)
			{
				mainSlider.value = 0.3f; 
			}
			else if (f.count <= 17 && f.count >= 15)
			{
				mainSlider.value = 0.4f; 
			}
			else if (f.count <= 15 && f.count >= 12)
			{
				mainSlider.value = 0.5f; 
			}
			else if (f.count <= 12 && f.count >= 10)
			{
				mainSlider.value = 0.6f; 
			}
			else if (f.count <= 10 && f.count >= 5)
			{
				mainSlider.value = 0.8f; 
			}
			else if (f.count <= 5 && f.count >= 3)
			{
				mainSlider.value = 0.9f; 
			}
			else if (f.count == 0)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 12)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 13)
		{
			// Level 13 applies the level 4 bands to the seedin counter g.
			if (g.count == 0)
			{
				mainSlider.value = 0; 
			}
			else if (g.count >= 5 && g.count <= 10)
			{
				mainSlider.value = 0.1f; 
			}
			else if (g.count >= 10 && g.count <= 20)
			{
				mainSlider.value = 0.2f; 
			}
			else if (g.count >= 30 && g.count <= 40)
			{
				mainSlider.value = 0.3f; 
			}
			else if (g.count >= 45 && g.count <= 45)
			{
				mainSlider.value = 0.4f; 
			}
			else if (g.count >= 45 && g.count <= 50)
			{
				mainSlider.value = 0.5f; 
			}
			else if (g.count >= 50 && g.count <= 60)
			{
				mainSlider.value = 0.6f; 
			}
			else if (g.count >= 60 && g.count <= 70)
			{
				mainSlider.value = 0.7f; 
			}
			else if (g.count >= 70 && g.count <= 80)
			{
				mainSlider.value = 0.8f; 
			}
			else if (g.count >= 80 && g.count <= 90)
			{
				mainSlider.value = 0.9f; 
			}
			else if (g.count == 100)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 14)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 15)
		{
			// Level 15 reads h, a waterfall counter that wins at 150, with narrower bands than
			// level 6: 90 gives 0.5 here but 0.4 on level 6. A count of 149 fits no band and
			// leaves the slider unchanged.
			if (h.count == 0)
			{
				mainSlider.value = 0; 
			}
			else if (h.count >= 0 && h.count <= 15)
			{
				mainSlider.value = 0.1f; 
			}
			else if (h.count >= 15 && h.count <= 50)
			{
				mainSlider.value = 0.2f; 
			}
			else if (h.count >= 50 && h.count <= 60)
			{
				mainSlider.value = 0.3f; 
			}
			else if (h.count >= 60 && h.count <= 80)
			{
				mainSlider.value = 0.4f; 
			}
			else if (h.count >= 80 && h.count <= 100)
			{
				mainSlider.value = 0.5f; 
			}
			else if (h.count >= 100 && h.count <= 120)
			{
				mainSlider.value = 0.6f; 
			}
			else if (h.count >= 120 && h.count <= 140)
			{
				mainSlider.value = 0.7f; 
			}
			else if (h.count >= 140 && h.count <= 145)
			{
				mainSlider.value = 0.8f; 
			}
			else if (h.count >= 145 && h.count <= 148)
			{
				mainSlider.value = 0.9f; 
			}
			else if (h.count == 150)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 16)
		{
			// Level 16 applies the level 7 bands to the waterfall counter j.
			if (j.count == 0)
			{
				mainSlider.value = 0; 
			}
			else if (j.count >= 0 && j.count <= 36)
			{
				mainSlider.value = 0.1f; 
			}
			else if (j.count >= 36 && j.count <= 72)
			{
				mainSlider.value = 0.2f; 
			}
			else if (j.count >= 72 && j.count <= 108)
			{
				mainSlider.value = 0.3f; 
			}
			else if (j.count >= 108 && j.count <= 144)
			{
				mainSlider.value = 0.4f; 
			}
			else if (j.count >= 144 && j.count <= 180)
			{
				mainSlider.value = 0.5f; 
			}
			else if (j.count >= 180 && j.count <= 216)
			{
				mainSlider.value = 0.6f; 
			}
			else if (j.count >= 216 && j.count <= 250)
			{
				mainSlider.value = 0.7f; 
			}
			else if (j.count >= 250 && j.count <= 280)
			{
				mainSlider.value = 0.8f; 
			}
			else if (j.count >= 280 && j.count < 330)
			{
				mainSlider.value = 0.9f; 
			}
			else if (j.count == 330)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 17)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 18)
		{
			Debug.Log (w.count);
			// Level 18 reads w. Unlike levels 1 and 9, it covers 60 to 63 with 0.1, so between 0
			// and 64 only 1 to 4 match no band. For example, 57 gives 0.2.
			if (w.count == 64)
			{
				mainSlider.value = 0; 
			}
			else if (w.count <= 64 && w.count >= 60)
			{
				mainSlider.value = 0.1f; 
			}
			else if (w.count <= 60 && w.count >= 55)
			{
				mainSlider.value = 0.2f; 
			}
			else if (w.count <= 55 && w.count >= 50)
			{
				mainSlider.value = 0.3f; 
			}
			else if (w.count <= 50 && w.count >= 45)
			{
				mainSlider.value = 0.4f; 
			}
			else if (w.count <= 45 && w.count >= 40)
			{
				mainSlider.value = 0.5f; 
			}
			else if (w.count <= 40 && w.count >= 30)
			{
				mainSlider.value = 0.6f; 
			}
			else if (w.count <= 30 && w.count >= 20)
			{
				mainSlider.value = 0.7f; 
			}
			else if (w.count <= 20 && w.count >= 10)
			{
				mainSlider.value = 0.8f; 
			}
			else if (w.count <= 10 && w.count >= 5)
			{
				mainSlider.value = 0.9f; 
			}
			else if (w.count == 0)
			{
				mainSlider.value = 1; 
			}
		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 19)
		{

		}
		else if (PlayerPrefs.GetInt ("LevelNumber") == 20)
		{

		}
	}
}
