/*
 * Hides or shows the main panel of the CarView on this same GameObject.
 */
using UnityEngine;

public class CommonController : AbstractController
{
	public void HideCarView()
	{
		GetComponent<CarView>().panMain.SetActive(false);
	}

	public void ShowCarView()
	{
		GetComponent<CarView>().panMain.SetActive(true);
	}
}
