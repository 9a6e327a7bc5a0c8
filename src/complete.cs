using UnityEngine;

public class complete : MonoBehaviour
{
	// Use this for initialization
	void Start()
	{
		// Reports completion as soon as this object first becomes active.
		GameplayScript_Handler.gsh.levelFail_CompleteStatusEvent(true);
	}
}
