/*
 * Declares a component whose lifecycle methods and four public handlers all have empty bodies, so
 * calling them changes nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public class LevelFirst : MonoBehaviour
{
	void Start ()
	{
		
	}

	void Update ()
	{
		
	}

	public void classic ()
	{
		
	}

	public void knockout ()
	{
		
	}

	public void timetrial ()
	{
		
	}

	public void OneOne ()
	{
		
	}
}
