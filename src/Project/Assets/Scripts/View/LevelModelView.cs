/*
 * Holds the mode-selection view's button and slide widgets. Start binds delShowMotorlevel1 to the
 * level button, so the controller must set it earlier; LevelModelController does that in Awake.
 * MoveIn and MoveOut call In or Out on each listed SwitchWidget.
 */
using UnityEngine;
using System.Collections.Generic;

public class LevelModelView : AbstractView {
   public GameObject panelRoot;
	public TitleBarInfoWidget titleBar;
	public LabelButtonWidget Btnlevel1;
	public List<SwitchWidget> switchList;
	public AudioClip soundContinue;
    public UIEventListener.VoidDelegate delShowMotorlevel1;
    void Awake()
	{
	}
    void Start () 
    {
		Btnlevel1.SetDelegate(delShowMotorlevel1);
	}
	
    //Get AbstractController Who Needs The Resource
	public void SetNeededController(AbstractController controller, CommonController commonController)
	{
		titleBar.SetNeededController(controller, commonController);
	}
	
	public void MoveIn()
	{
		foreach (SwitchWidget item in switchList)
		{
			item.In();	
		}
	}
	
	public void MoveOut()
	{
		foreach (SwitchWidget item in switchList)
		{
			item.Out();	
		}
	}
}
