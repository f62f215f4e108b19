/*
 * Shows load progress as a percent label, so 45 becomes "45%".
 */
using UnityEngine;

public class LoadingView : AbstractView
{
	public UILabel labelProgress;
	public AudioClip soundLoading;

	public void RefreshProgress(int progress)
	{
		labelProgress.text = progress + "%";
	}
}
