/*
 * Runs the loading scene. Awake first releases the motor and material caches and unused assets.
 * Start schedules the loading sound and, if Constant.SceneName2Load is set, loads that scene
 * asynchronously. Update turns the load progress into a percent for the view each frame, and
 * OnDestroy stops the sound.
 */
using UnityEngine;
using System.Collections;

public class LoadingController : AbstractController {
	private LoadingView loadingView;
	
	//Async
	private AsyncOperation async = null;
	private int progress = 0;
	
	void Awake()
	{
		//must release all resources,
		ReleaseAllResources();
		loadingView = GetComponent<LoadingView>();
	}
	
	void Start()
	{
		// The loading sound starts 0.6 s after Start, separately from the scene load.
		Invoke("StartInvoke", 0.6f); 
		
		// With no scene name set, nothing is loaded and progress stays at 0.
		if(!string.IsNullOrEmpty(Constant.SceneName2Load))
		{
			StartCoroutine(loadScene(Constant.SceneName2Load));	
		}
	}
	protected void StartInvoke()
	{
		AudioUtil.PlaySoundEffect(loadingView.soundLoading);
	}

	private IEnumerator loadScene(string secenName)
	{
		
		async = Application.LoadLevelAsync(secenName);
		yield return async;
	}
	
	public override void Update()
	{
		if (null != async)
		{
			// Progress from 0 to 1 becomes a truncated whole percent; e.g. 0.456 shows 45.
			progress =  (int)(async.progress * 100);
		}
		
		loadingView.RefreshProgress(progress);
	}
	
	public override void Back(GameObject button)
	{
		// Back only logs, so the back action does nothing on this screen.
		Debug.Log("loading");
	}
	
	public static void ReleaseAllResources()
	{
		MotorFacotry.RelleaseAll();
		
		MaterialFactory.ReleaseAll();
		
		System.GC.Collect();
		Resources.UnloadUnusedAssets();
	}
	
	private void OnDestroy()
	{
		AudioUtil.StopSoundEffect();
	}
}
