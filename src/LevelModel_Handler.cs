/*
 * Holds the selected player object and stores itself in static lvl on Awake.
 */
using UnityEngine;

public class LevelModel_Handler : MonoBehaviour
{
	public static LevelModel_Handler lvl;
	public GameObject SelectedPlayer;

	void Awake()
	{
		lvl = this;
	}
}
