/*
 * Slides the widget between Pos and posOut over Duration seconds, starting from its current
 * position; elapsed -1 means idle.
 */
using UnityEngine;

public class SwitchWidget : AbstractWidget
{
	public Vector3 Pos;
	public Vector3 posOut;
	public float Duration = 0.2f;
	private Vector3 posFrom;
	private Vector3 posTo;
	private float elapsed = -1;

	public override void Start()
	{
		base.Start();
		In();
	}

	void Update()
	{
		if (elapsed < 0)
		{
			return;
		}
		elapsed += Time.deltaTime;
		if (elapsed < Duration)
		{
			// With Duration 0.2 and elapsed 0.1 the widget is halfway; the last frame snaps it to
			// the target.
			transform.localPosition = Vector3.Lerp(posFrom, posTo, elapsed / Duration);
		}
		else
		{
			transform.localPosition = posTo;
			elapsed = -1;
		}
	}

	public void In()
	{
		MoveTo(Pos);
	}

	public void Out()
	{
		MoveTo(posOut);
	}

	private void MoveTo(Vector3 pos)
	{
		posFrom = transform.localPosition;
		posTo = pos;
		elapsed = 0;
	}
}
