/*
 * Draws each listed brake zone in the Scene view as a translucent red box sized by that zone's
 * BoxCollider.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// RCC AI Brake Zone Container.
/// </summary>
[AddComponentMenu("BoneCracker Games/Realistic Car Controller/AI/Brake Zones Container")]
public class RCC_AIBrakeZonesContainer : MonoBehaviour {

    public List<Transform> brakeZones = new List<Transform>();

    void OnDrawGizmos() {

        for (int i = 0; i < brakeZones.Count; i++) {
            // Setting the matrix per zone places a cube drawn at the origin in the zone's own
            // position, rotation and scale.
            Gizmos.matrix = brakeZones[i].localToWorldMatrix;
            Gizmos.color = new Color(1f, 0f, 0f, .25f);
            Vector3 gizmoSize = brakeZones[i].GetComponent<BoxCollider>().size;
            Gizmos.DrawCube(Vector3.zero, gizmoSize);
        }

    }

}
