using UnityEngine;

/// <summary>
/// RCC Wheel Camera.
/// </summary>
public class RCCWheelCamera : MonoBehaviour {
}
