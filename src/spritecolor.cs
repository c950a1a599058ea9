/*
 * When a Player-tagged collider leaves this trigger while watermachine a or b has its water flag
 * set, tints the sprite with var and raises wheat by 0.75 units.
 */
using UnityEngine;

public class spritecolor : MonoBehaviour {

	public bool wh; 
	public watermachine a; 
	public watermachine b; 
	public Transform wheat;
	public Color var = new Color32(0, 255, 75, 255);

	// Use this for initialization
	void Start () {
	
	}
	
	void OnTriggerExit(Collider other)
	{
		if (wh == false)
		{
			if (a.water)
			{
				if (other.gameObject.tag == "Player")
				{
					GetComponent<SpriteRenderer>().color = var;
					wheat.position = new Vector3(wheat.position.x, wheat.position.y + 0.75f, wheat.position.z);
					// wh latches the change, so later exits do nothing.
					wh = true;
				}
			}
			else if (b.water)
			{
				if (other.gameObject.tag == "Player")
				{
					GetComponent<SpriteRenderer>().color = var;
					wheat.position = new Vector3(wheat.position.x, wheat.position.y + 0.75f, wheat.position.z);
					wh = true;
				}
			}
		}
	}

	void Update () {
	
	}
}
