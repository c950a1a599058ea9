using UnityEngine;

/// <summary>
/// Shows the saved GoldAmount string. PlayerPrefs gives an empty string when the key is absent.
/// </summary>
public class text2534 : MonoBehaviour {

	public string goldText;

	// Use this for initialization
	void Start () {
		goldText = PlayerPrefs.GetString ("GoldAmount");
		GetComponent<TextMesh>().text = goldText;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
