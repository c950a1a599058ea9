// Stand-in for the car controller of a vehicle-physics plug-in that can't be had here: no physics,
// only the speed that GamePoint reads, which whatever drives the car sets.
using UnityEngine;

public class RCC_CarControllerV3 : MonoBehaviour
{
	public float speed;
}
