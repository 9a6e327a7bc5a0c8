/*
 * After a fixed twelve-second wait, the script activates the next point and hides its own object.
 * It then enables the animal at the saved SelectedLevel index and restores the selected player and
 * the buttons.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class animationComplete : MonoBehaviour
{

	public GameObject nextPoint;

	// Use this for initialization
	void Start()
	{
		StartCoroutine(resumeAnimation());

	}

	// Update is called once per frame
	void Update()
	{

	}

	IEnumerator resumeAnimation()
	{
		yield return new WaitForSeconds(12f);
		nextPoint.SetActive(true);
		this.gameObject.SetActive(false);
		AnimalActivator.aa.animal[PlayerPrefs.GetInt("SelectedLevel")].SetActive(true);
		LevelModel_Handler.lvl.SelectedPlayer.SetActive(true);
		GameplayScript_Handler.gsh.showButtons();
	}
}
