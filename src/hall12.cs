using UnityEngine;

/// <summary>
/// The second cutting tool: its button starts the animation and turns it on.
/// </summary>
public class hall12 : MonoBehaviour {

	public bool hall99;

	// Use this for initialization
	void Start () {
		gameObject.GetComponent<Animator>().enabled= false;
		hall99 = false;
	}
	
	public void hallover () {
		gameObject.GetComponent<Animator>().enabled= true;
		// wheatcuting lowers the wheat, and trailre moves the trail, while this flag is set.
		hall99 = true;
	}
}
