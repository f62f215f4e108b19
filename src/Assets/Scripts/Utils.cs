/*
 * Small helpers for clamping values, laying out lists and formatting times.
 */
using UnityEngine;

public class Utils {
	//限制数值在[min, max]内，loop为true时越界后循环
	public static int LimitValue(int value, int min, int max, bool loop) {
		if(value < min) {
			return loop ? max : min;
		} else if(value > max) {
			return loop ? min : max;
		}
		return value;
	}

	//列表中第index项相对中心的位置
	public static float GetPositionOfList(int index, int count, int spacing) {
		// For example, index 0 of 4 with spacing 10 gives (0 - 1.5) * 10 = -15.
		return (index - (count - 1) / 2f) * spacing;
	}

	//秒数转为 m:ss
	public static string convertTime2String(float time) {
		int seconds = Mathf.FloorToInt(time);
		// 125.7 seconds floors to 125 and shows as 2:05.
		return string.Format("{0}:{1:00}", seconds / 60, seconds % 60);
	}
}
