using UnityEngine;

/// <summary>
/// Moves the trail object onto this object's position every frame while hall99 on s is true.
/// </summary>
public class trailre : MonoBehaviour {

	public GameObject trailRendererObject; 
	public hall12 s; 
	public Vector3 trailVectorPosition;
	bool trailActiveBool;

	// Use this for initialization
	void Start () {
		trailActiveBool = true;
		// The trail is visible from the start, even before it begins following.
		trailRendererObject.SetActive(true);
	}
	
	// Update is called once per frame
	void Update() {
		if (s.hall99 == true)
		{
			trailVectorPosition = gameObject.transform.position;
			trailRendererObject.transform.position = trailVectorPosition;
			Debug.Log (trailVectorPosition);
		}

	}
}
