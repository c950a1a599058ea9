/*
 * Keeps count as the number of weat-tagged objects inside this trigger, adding one on entry and
 * subtracting one on exit. Only exits call checkWin, so the win runs whenever an exit brings count
 * to zero. It sets the shared static flag, shows cube and intruction9, hides btn, swaps hall1 for
 * hall2, and locks the truck for one second.
 */
using UnityEngine;

public class wheatcutter : MonoBehaviour {

	public GamePoint win2; 
	public int count;
	public GameObject intruction9;
	public GameObject btn;
	public GameObject truck;
	public GameObject cube;
	public GameObject hall1;
	public GameObject hall2;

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
		}
	}
	void OnTriggerExit(Collider other)
	{
		if(other.gameObject.tag == "weat")
		{
			count--;
			Debug.Log (count);
			checkWin ();
		}
	}

	void checkWin()
	{
		if (count == 0) 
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
