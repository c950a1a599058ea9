/*
 * Counts weat-tagged objects entering this trigger. The entry that brings count to exactly 85 sets
 * the static win flag, shows cube and intruction9, hides btn, swaps hall1 for hall2, and locks the
 * truck's rotation and Z position for one second.
 */
using UnityEngine;

public class seedin : MonoBehaviour {

	public GamePoint win2;
	public int count;
	public GameObject intruction9;
	public GameObject btn;
	public GameObject truck;
	public GameObject cube;
	public GameObject hall1;
	public GameObject hall2;

	/// <summary>
	/// Shared by all instances, and each Start resets it.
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
			Debug.Log(count);
			checkWin ();
		}
	}

	void checkWin()
	{
		// count never decreases, so this runs only on the entry that reaches 85.
		if (count == 85) 
		{
			win = true; 
			cube.SetActive (true); 
			intruction9.SetActive (true);
			btn.SetActive (false);
			truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionZ;
			Invoke ("unfreez", 1f);
			hall1.SetActive (false);
			hall2.SetActive (true);
		}
	}

	void unfreez()
	{
		truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
	}
	public void ins()
	{
		intruction9.SetActive (false);
	}

	void Update () {
	
	}
}
