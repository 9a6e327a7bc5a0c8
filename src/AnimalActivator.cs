/*
 * Holds the animal objects and, on Awake, stores itself in static aa.
 */
using UnityEngine;

public class AnimalActivator : MonoBehaviour
{
	public static AnimalActivator aa;
	public GameObject[] animal;

	void Awake()
	{
		aa = this;
	}
}
