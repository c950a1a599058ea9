/*
 * When a Player enters while a.blade or b.hall99 is true, lowers wheat by 2.5 units and shows
 * particle for three seconds. When a Player exits while s.seed99 is true, raises wheat by 0.5
 * units instead. The shared wh flag allows only one of these moves per object.
 */
using UnityEngine;

public class wheatcuting : MonoBehaviour {

	public blademove_script a; 
	public hall12 b; 
	public seedma s; 
	public Transform wheat;
	public bool wh;
	public GameObject particle;

	// Use this for initialization
	void Start () {
		Debug.Log(a.blade);
	}
	
	void OnTriggerEnter(Collider other)
	{
		if (wh == false)
		{
			// blade is tested first; hall99 is read only when blade is false.
			if (a.blade == true)
			{
				if (other.gameObject.tag == "Player")
				{
					particle.SetActive(true);
					Invoke("particleoff", 3f);
					wheat.position = new Vector3(wheat.position.x, wheat.position.y - 2.5f, wheat.position.z);
					Debug.Log(a.blade);
					wh = true;
				}
			}
			else if (b.hall99 == true)
			{
				if (other.gameObject.tag == "Player")
				{
					particle.SetActive(true);
					Invoke("particleoff", 3f);
					wheat.position = new Vector3(wheat.position.x, wheat.position.y - 2.5f, wheat.position.z);
					Debug.Log(a.blade);
					wh = true;
				}
			}
		}
	}

	void OnTriggerExit(Collider other)
	{
		if (wh == false)
		{
			if (s.seed99 == true)
			{
				if (other.gameObject.tag == "Player")
				{
					wheat.position = new Vector3(wheat.position.x, wheat.position.y + 0.5f, wheat.position.z);
					Debug.Log(a.blade);
					wh = true;
				}
			}
		}
	}
	void particleoff()
	{
		particle.SetActive(false);
	}

	void Update ()
	{
	
	}
}
