/*
 * While the player stays in this trigger, the shared fill bar grows until it reaches 0.99. The
 * script then hides the selected player and the gameplay buttons, starts AnimObject, resets the
 * bar and disables its own object.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameFlow : MonoBehaviour
{
	Image fillBar;
	GameObject fillImage;
	public GameObject AnimObject;
	bool once;

	// Use this for initialization
	void Start()
	{
		fillBar = GameplayScript_Handler.gsh.fillBar;
		fillImage = GameplayScript_Handler.gsh.FillingImage;
	}

	// Update is called once per frame
	void Update()
	{

	}

	private void OnTriggerStay(Collider col)
	{
		if (col.gameObject.CompareTag("Player"))
		{
			if (!once)
			{
				fillImage.SetActive(true);
				// This step is slower than DropPoint's 0.005, so about 330 physics steps take an
				// empty bar to 0.99.
				fillBar.fillAmount = fillBar.fillAmount + 0.003f;
			}
			if (fillBar.fillAmount >= 0.99f)
			{
				LevelModel_Handler.lvl.SelectedPlayer.SetActive(false);
				once = true;
				GameplayScript_Handler.gsh.hideButtons();
				AnimObject.SetActive(true);
				// The bar is shared with the other points, so it is hidden and emptied here before
				// this object switches itself off.
				fillImage.SetActive(false);
				fillBar.fillAmount = 0f;
				this.gameObject.SetActive(false);


			}



		}
	}

	private void OnTriggerExit(Collider col)
	{
		if (col.gameObject.CompareTag("Player"))
		{
			fillImage.SetActive(false);
			fillBar.fillAmount = 0f;
		}
	}
}
