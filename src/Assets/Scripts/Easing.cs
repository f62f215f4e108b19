public class Easing {
	//t: 已用时间, b: 起始值, c: 变化量, d: 总时间
	public static float Linear(float t, float b, float c, float d) {
		return c * t / d + b;
	}
}
