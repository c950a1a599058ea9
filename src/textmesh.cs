using UnityEngine;

/// <summary>
/// Holds a TextMesh reference only. This field hides Object.name for this class.
/// </summary>
public class textmesh : MonoBehaviour {

	public TextMesh name; 

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
