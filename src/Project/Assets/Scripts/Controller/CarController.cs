using UnityEngine;

public class CarController : AbstractController
{
	//Racing with the motor of the test drive
	public static bool TestMotor = false;
	public static bool showAfterWinTest = false;

	// Use this for initialization
	void Start()
	{
		GetComponent<CarView>().titleBar.SetNeededController(this, GetComponent<CommonController>());
	}
}
