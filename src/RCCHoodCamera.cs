using UnityEngine;

/// <summary>
/// RCC Hood camera.
/// </summary>
public class RCCHoodCamera : MonoBehaviour {

    /// <summary>
    /// Start and Update are empty, so this component adds no behaviour.
    /// </summary>
    void Start() {

    }

    void Update() {

    }

}
