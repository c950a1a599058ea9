/*
 * Two seconds after a sack-tagged collider leaves this trigger, calls EndCan on the GamePoint a.
 */
using UnityEngine;

public class stackdrop : MonoBehaviour {

	public GamePoint a;

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerExit(Collider other)
	{
		if (other.gameObject.tag == "sack")
		{
			Invoke("endcan12",2f);
		}
	}

	void endcan12()
	{
		a.EndCan();
	}
	void Update () {
	
	}
}
