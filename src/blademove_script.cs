using UnityEngine;

/// <summary>
/// The harvester's blade: its button starts the animation and turns the blade on.
/// </summary>
public class blademove_script : MonoBehaviour {

	public bool blade;

	// Use this for initialization
	void Start () {
		gameObject.GetComponent<Animator>().enabled= false;
		blade = false;
	}
	
	public void bladeover () {
		gameObject.GetComponent<Animator>().enabled= true;
		// wheatcuting reads this flag to lower the wheat as the player enters its trigger.
		blade = true;
	}
}
