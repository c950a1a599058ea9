using UnityEngine;

/// <summary>
/// RCC AI Brake Zone.
/// </summary>
[AddComponentMenu("BoneCracker Games/Realistic Car Controller/AI/Brake Zone")]
public class RCC_AIBrakeZone : MonoBehaviour {

    /// <summary>
    /// Defaults to 50. It can be set per zone in the Inspector.
    /// </summary>
    public float targetSpeed = 50f;

}
