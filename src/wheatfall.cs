/*
 * Starts with wheat hidden. A Player entering the trigger shows wheatfalling and wheat, enables
 * wheat's Animator, and locks the truck's rotation and Z position. Three seconds later, leave
 * unlocks the truck, hides wheatfalling and deactivates this object. A Player exiting before then
 * hides wheatfalling and disables the Animator.
 */
using UnityEngine;

public class wheatfall : MonoBehaviour {

	public GameObject wheatfalling;
	public GameObject wheat;
	public GameObject truck; 

	// Use this for initialization
	void Start () {
		wheat.SetActive (false);
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			wheatfalling.SetActive (true);
			wheat.SetActive (true);
			wheat.GetComponent<Animator> ().enabled = true;
			truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeRotation|RigidbodyConstraints.FreezePositionZ;
			Invoke ("leave", 3);
		}
	}
	
	void leave()
	{
		truck.GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
		wheatfalling.SetActive (false);
		gameObject.SetActive (false);
	}
	
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "Player")
		{
			wheatfalling.SetActive (false);
			wheat.GetComponent<Animator> ().enabled = false;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
