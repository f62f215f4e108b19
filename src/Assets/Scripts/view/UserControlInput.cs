/*
 * Holds only a screen Rect for a touch area, set in the Inspector.
 */
using UnityEngine;

//比赛界面上的触摸控制区域
public class UserControlInput : MonoBehaviour
{
	public Rect rectAction;     //屏幕上的触摸区域
}
