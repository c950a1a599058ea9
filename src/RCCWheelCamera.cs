using UnityEngine;

/// <summary>
/// RCC Wheel Camera.
/// </summary>
public class RCCWheelCamera : MonoBehaviour {

    /// <summary>
    /// The class has only an empty constructor and no other members.
    /// </summary>
    public RCCWheelCamera() {
    }

}
