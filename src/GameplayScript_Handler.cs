/*
 * Holds the level's UI objects, stores itself in static gsh on Awake, and switches the button
 * group and the result panels.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameplayScript_Handler : MonoBehaviour
{
	public static GameplayScript_Handler gsh;
	public Image fillBar;
	public GameObject FillingImage;
	public GameObject buttons;
	public GameObject levelCompletePanel;
	public GameObject levelFailPanel;

	void Awake()
	{
		gsh = this;
	}

	public void hideButtons()
	{
		buttons.SetActive(false);
	}

	public void showButtons()
	{
		buttons.SetActive(true);
	}

	/// <summary>
	/// True shows the complete panel and false the fail panel; neither is hidden again here.
	/// </summary>
	public void levelFail_CompleteStatusEvent(bool status)
	{
		(status ? levelCompletePanel : levelFailPanel).SetActive(true);
	}
}
