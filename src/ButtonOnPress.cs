/*
 * Maps on-screen button presses to driving input, picking the action by this GameObject's name and
 * writing axis values to PlayerPrefs or a static handbrake flag.
 */
using UnityEngine;



public class ButtonOnPress : MonoBehaviour {
	
	public GameObject[] lightArr;
	int h;
	int first;


	void Start () {
		h = 0;
	}
	 
	/// <summary>
	/// Each button writes its value on press and 0 on release; accelerator and brake share the "up"
	/// key (1 or -1), while left and right share "set" (-1 or 1).
	/// </summary>
	public void OnPress (bool isPressed)
	{
		switch(gameObject.name)
		{
			
		case "acci":
			if(isPressed)
			{
				PlayerPrefs.SetFloat("up",1);
			}
			else
			{
				PlayerPrefs.SetFloat("up",0);
			}
			break;
			
		case "handbrk":
			if(isPressed)
			{
				CarControllerV2.andHandBrake = true;
			}
			else
			{
				CarControllerV2.andHandBrake = false;
			}
			break;
		case "brk":
			if(isPressed)
			{
				PlayerPrefs.SetFloat("up",-1);
			}
			else
			{
				PlayerPrefs.SetFloat("up",0);
			}
			break;
		case "left" :
			if(isPressed)
			{
				PlayerPrefs.SetFloat("set",-1);
			}
			else
			{
				PlayerPrefs.SetFloat("set",0);
			}
			break;
		case "right" :
			if(isPressed)
			{
				Debug.Log("cxvc");
				PlayerPrefs.SetFloat("set",1);
			}
			else
			{
				PlayerPrefs.SetFloat("set",0);
			}
			break;
		}
	}

}
