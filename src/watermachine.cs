using UnityEngine;

/// <summary>
/// Starts the water flow from a button and exposes the water flag that spritecolor polls.
/// </summary>
public class watermachine : MonoBehaviour {

	public GameObject waterfal;//water start point
	public bool water; 

	// Use this for initialization
	void Start () {
	
	}

	public void btnwater()//water button
	{
		waterfal.SetActive (true);
		water = true;
	}

	// Update is called once per frame
	void Update () {
	
	}
}
