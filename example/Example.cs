// Plays the engine's part.
using System;
using UnityEngine;
using ChickenRunSimulator;

public static class Example
{
	public static void Main()
	{
		// The sprite and button go on the same object as GUIController, because GearButtonPress
		// sets the sprite names on that object's UISprite and UIButton.
		GameObject gear = new GameObject("gear");
		gear.AddComponent<UISprite>();
		gear.AddComponent<UIButton>();
		GUIController controller = gear.AddComponent<GUIController>();
		controller.ForwardButtonPress();
		// Pressing the brake clears the forward flag, so the first line prints forward false and
		// brake true.
		controller.BrakeButonPress();
		Console.WriteLine("forward: " + GlobalScript.forwardButtonPressFlag + ", brake: " + GlobalScript.brakeButtonPressFlag);
		controller.GearButtonPress();
		Console.WriteLine("gear: " + gear.GetComponent<UISprite>().spriteName);
		GlobalScript.SetMaxLevelNo(3);
		Console.WriteLine("level: " + GlobalScript.GetMaxLevelNo());
		new GameObject("particle").AddComponent<ParticleDestroyer>();
		// Each pass plays one scaled second, so the particle is expected to be found after seconds
		// 1 to 4 and gone after second 5.
		for(int second = 1; second <= 5; second++)
		{
			MonoBehaviour.PlayFrame(1);
			Console.WriteLine(second + "s, particle: " + (GameObject.Find("particle") != null));
		}
	}
}
