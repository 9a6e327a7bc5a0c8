/*
 * While a Player-tagged collider stays in this trigger, the shared fill bar from
 * GameplayScript_Handler.gsh grows each physics step until it reaches 0.99 and activates
 * NextPoint; leaving the trigger hides and empties the bar.
 */
using UnityEngine;
using UnityEngine.UI;

public class DropPoint : MonoBehaviour
{
	Image fillBar;
	GameObject fillImage;
	bool once;
	public GameObject NextPoint;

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
				// At 0.005 per physics step, an empty bar needs about 198 steps to reach 0.99.
				fillBar.fillAmount = fillBar.fillAmount + 0.005f;
			}
			if (fillBar.fillAmount >= 0.99f)
			{
				once = true;
				NextPoint.SetActive(true);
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
