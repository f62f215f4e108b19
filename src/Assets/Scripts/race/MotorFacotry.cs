/*
 * Creates motors from one cached prefab, loaded on the first Create; RelleaseAll drops the cache,
 * so the next Create loads it again.
 */
using UnityEngine;

//赛车工厂：加载赛车模型并创建赛车
public class MotorFacotry
{
	private const string MOTOR_PATH = "Prefabs/Race/Motor";

	private static GameObject motorPrefab;

	public static GameObject Create(Vector3 position, Quaternion rotation)
	{
		if (motorPrefab == null)
		{
			motorPrefab = (GameObject)Resources.Load(MOTOR_PATH);
		}
		return (GameObject)Object.Instantiate(motorPrefab, position, rotation);
	}

	public static void RelleaseAll()
	{
		motorPrefab = null;
	}
}
