/*
 * Keeps the camera behind and above its target. LateUpdate places it DISTANCE back along its own
 * forward and HEIGHT up, and turns it to the target's yaw only while useDefualt is set. Elasticity
 * drops the camera by one unit, and it rises back at one unit a second.
 */
using UnityEngine;

//跟随玩车的摄像机
public class MotorCamera22 : MonoBehaviour
{
	private const float DISTANCE = 6f;
	private const float HEIGHT = 2.5f;
	private const float ELASTIC_HEIGHT = 1f;   //落地时摄像机下沉的高度

	[HideInInspector]
	public Transform myTransform;
	[HideInInspector]
	public Transform target;
	public bool useDefualt = true;   //true 跟随赛车的朝向；false 赛车在空中翻转时只跟随位置
	private float elastic;

	void Awake()
	{
		myTransform = transform;
	}

	//落地时的弹性效果，恢复跟随朝向
	public void Elasticity()
	{
		useDefualt = true;
		elastic = ELASTIC_HEIGHT;
	}

	void LateUpdate()
	{
		if (useDefualt)
		{
			myTransform.rotation = Quaternion.Euler(0, target.eulerAngles.y, 0);
		}
		elastic = Mathf.MoveTowards(elastic, 0, Time.deltaTime);
		myTransform.position = target.position - myTransform.forward * DISTANCE + Vector3.up * (HEIGHT - elastic);
	}
}
