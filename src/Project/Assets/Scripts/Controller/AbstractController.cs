using UnityEngine;
using System.Collections.Generic;

public class AbstractController : MonoBehaviour
{
	//Views pushed in the scene, the last one is on top
	private static List<AbstractController> viewList = new List<AbstractController>();

	// Update is called once per frame
	public virtual void Update()
	{
		if (Input.GetKeyDown(KeyCode.Escape) && this == GetTopView())
		{
			Back(null);
		}
	}

	public virtual void Back(GameObject button)
	{
		Remove();
	}

	public void PushView(AbstractController controller)
	{
		if (!viewList.Contains(controller))
		{
			viewList.Add(controller);
		}
	}

	public void Remove()
	{
		viewList.Remove(this);
		Destroy(gameObject);
	}

	public static AbstractController GetTopView()
	{
		viewList.RemoveAll(item => item == null);
		if (viewList.Count == 0)
		{
			return null;
		}
		return viewList[viewList.Count - 1];
	}
}
