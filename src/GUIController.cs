/*
 * Turns UI button events into shared input flags in GlobalScript; pressing forward or brake clears
 * the other, so these handlers never leave both set.
 */
using UnityEngine;
using ChickenRunSimulator;

public class GUIController : MonoBehaviour 
{
	// Use this for initialization
	void Start () 
	{
		// Static fields outlive scene loads, so this resets the gear to its first state each time
		// the scene starts.
		GlobalScript.gearStateFlag = true;
	}

	public void BrakeButonPress()
	{
		GlobalScript.brakeButtonPressFlag = true;
		GlobalScript.forwardButtonPressFlag = false;
	}

	public void BrakeButtonRelease()
	{
		GlobalScript.brakeButtonPressFlag = false;
	}

	public void ForwardButtonPress()
	{
		GlobalScript.forwardButtonPressFlag = true;
		GlobalScript.brakeButtonPressFlag = false;
	}

	public void ForwardButtonRelease()
	{
		GlobalScript.forwardButtonPressFlag = false;
	}

	public void GearButtonPress()
	{
		// Flips the gear, then sets the sprite and both button sprites to the same image so
		// pressing doesn't show the old one.
		GlobalScript.gearStateFlag = !GlobalScript.gearStateFlag;

		if(GlobalScript.gearStateFlag)
		{
			GameObject.Find("gear").GetComponent<UISprite>().spriteName = "gear1";
			
			GameObject.Find("gear").GetComponent<UIButton>().normalSprite = "gear1";
			
			GameObject.Find("gear").GetComponent<UIButton>().pressedSprite = "gear1";
		}
		else
		{
			GameObject.Find("gear").GetComponent<UISprite>().spriteName = "gear2";
			
			GameObject.Find("gear").GetComponent<UIButton>().normalSprite = "gear2";
			
			GameObject.Find("gear").GetComponent<UIButton>().pressedSprite = "gear2";
		}
	}
}
