/*
 * Keeps this object's Animator off until bladeover is called; bladeover starts the animation and
 * sets seed99.
 */
using UnityEngine;

public class seedma : MonoBehaviour {

	public bool seed99;
	public GameObject btn; 

	// Use this for initialization
	void Start () {
		gameObject.GetComponent<Animator>().enabled= false;
		seed99 = false;
	}
	
	public void bladeover () {
		gameObject.GetComponent<Animator>().enabled= true;
		seed99 = true;
	}

	void Update () {
	
	}
}
