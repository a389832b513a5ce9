/*
 * Unit tests that drive GUIController, GlobalScript and ParticleDestroyer through the stub engine,
 * calling the controller's button methods directly and advancing time with PlayFrame. The scene
 * list, the pending coroutines and the GlobalScript fields are all static, so they outlive a
 * single test.
 */
using UnityEngine;
using ChickenRunSimulator;
using Xunit;

public class ScriptTests
{
	[Fact]
	public void PedalPressClearsTheOther()
	{
		// The pedal test puts no sprite or button components on its object.
		GUIController controller = new GameObject("pedals").AddComponent<GUIController>();
		controller.ForwardButtonPress();
		controller.BrakeButonPress();
		Assert.True(GlobalScript.brakeButtonPressFlag);
		Assert.False(GlobalScript.forwardButtonPressFlag);
		controller.BrakeButtonRelease();
		Assert.False(GlobalScript.brakeButtonPressFlag);
	}

	[Fact]
	public void GearButtonSwitchesSprites()
	{
		// The gear flag is static and could hold any value left by earlier code, so it is reset to
		// make the first press start from gear1.
		GlobalScript.gearStateFlag = false;
		GameObject gear = new GameObject("gear");
		UISprite sprite = gear.AddComponent<UISprite>();
		UIButton button = gear.AddComponent<UIButton>();
		GUIController controller = gear.AddComponent<GUIController>();
		controller.GearButtonPress();
		// One press writes the new gear's name into all three sprite fields, and a second press
		// switches back.
		Assert.Equal(new[] { "gear2", "gear2", "gear2" }, new[] { sprite.spriteName, button.normalSprite, button.pressedSprite });
		controller.GearButtonPress();
		Assert.Equal(new[] { "gear1", "gear1", "gear1" }, new[] { sprite.spriteName, button.normalSprite, button.pressedSprite });
	}

	[Fact]
	public void HighestLevelIsReadBack()
	{
		GlobalScript.SetMaxLevelNo(7);
		Assert.Equal(7, GlobalScript.GetMaxLevelNo());
	}

	[Fact]
	public void ParticleIsRemovedAtFive()
	{
		new GameObject("particle").AddComponent<ParticleDestroyer>();
		// The stub subtracts each frame from the pending wait and resumes the routine once the
		// wait reaches zero or below, so these two frames require removal after 4.5 but by 5
		// scaled seconds.
		MonoBehaviour.PlayFrame(4.5f);
		Assert.NotNull(GameObject.Find("particle"));
		MonoBehaviour.PlayFrame(0.5f);
		Assert.Null(GameObject.Find("particle"));
	}
}
