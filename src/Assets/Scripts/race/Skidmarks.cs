/*
 * Keeps the last 256 skid marks in a ring of parallel arrays. Each mark stores the index of the
 * mark it continues from, so a caller passes back the returned index to chain segments.
 */
using UnityEngine;

//轮印：记录最近的轮印段，每段连着上一段
public class Skidmarks : MonoBehaviour
{
	private const int MAX_MARKS = 256;

	private Vector3[] positions = new Vector3[MAX_MARKS];
	private Vector3[] normals = new Vector3[MAX_MARKS];
	private float[] intensities = new float[MAX_MARKS];
	private int[] lastIndices = new int[MAX_MARKS];
	private int markIndex;

	//返回新轮印的序号，下一段轮印连着它
	public int AddSkidMark(Vector3 pos, Vector3 normal, float intensity, int lastIndex)
	{
		int index = markIndex;
		positions[index] = pos;
		normals[index] = normal;
		intensities[index] = Mathf.Clamp01(intensity);
		lastIndices[index] = lastIndex;
		// After index 255 the next mark goes to index 0 and overwrites the oldest.
		markIndex = (markIndex + 1) % MAX_MARKS;
		return index;
	}
}
