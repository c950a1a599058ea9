using UnityEngine;

/// <summary>
/// Swaps the truck and camera on arrival, then reports the win six seconds later.
/// </summary>
public class wheatstorage : MonoBehaviour {

	public GameObject rccam1;
	public GameObject cam;
	public GameObject truck1;
	public GameObject truck2;
	public GamePoint a;
	bool winQueued;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			truck1.SetActive (false);
			truck2.SetActive (true);
			cam.SetActive (true);
			rccam1.SetActive (false);
			// Only the first player entry schedules the win call.
			if (winQueued == false)
				Invoke ("win", 6);
			winQueued = true;
		}
	}

	void win()
	{
		a.EndCanWin ();
	}

	void Update () {
	
	}
}
