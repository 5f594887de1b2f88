/*
 * Checks the example's printed run by substring. Each test matches the lines Program.Main wrote
 * for taps, scrolling, camera presses, the scrollbar axis or the reloads. Some tests then also
 * query the static state that the run left behind.
 */
using System;
using System.IO;
using UnityEngine;
using UnitySampleAssets.CrossPlatformInput;
using Xunit;

// Plays the example's run once, then reads what the scripts did. One class: the engine's state is static.
public class GameTests
{
	/// <summary>
	/// The static initializer runs Main once, before any test here reads the output.
	/// </summary>
	static string run = Printed(Program.Main);

	static string Printed(Action action)
	{
		StringWriter output = new StringWriter();
		// Console is never set back, so each Printed call swaps in a fresh writer and returns only
		// that call's output.
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	[Fact]
	public void RunsAndJumpsOnce()
	{
		Assert.Contains("no touch: velocity (10, 0), grounded True, position (0, 0, 0), FGFloor True, BGFloor False", run);
		// Here 10 is move 1 times maxSpeed, and 400 is jumpForce added straight onto velocity.
		Assert.Contains("tap at 600: velocity (10, 400), grounded False", run);
		// The vertical speed stays at 400 because Move keeps it, and since grounded is false no
		// second jump adds more.
		Assert.Contains("tap at 100: velocity (10, 400), grounded False, position (0, 0, 0)", run);
	}

	[Fact]
	public void LeftTapsSwitchLanesCentreTapsDoNothing()
	{
		Assert.Contains("tap at 400: velocity (10, 400), grounded True, position (0, 0, 0)", run);
		Assert.Contains("position (0, 1, 5), FGFloor False, BGFloor True, layer PlayerBG", run);
		Assert.Contains("position (0, 3, 0), FGFloor True, BGFloor False, layer PlayerFG", run);
	}

	[Fact]
	public void BackgroundScrolls()
	{
		Assert.Contains("offset at 5 s: (0.5, 0)", run);
	}

	[Fact]
	public void CameraButtonCyclesWithOneCameraActive()
	{
		Assert.Contains("camera button: Follow\npressed: Wide\npressed: Top\npressed: Follow", run);
		// Find skips inactive objects, so only the camera that was cycled back to counts as
		// active.
		Assert.NotNull(GameObject.Find("Follow"));
		Assert.Null(GameObject.Find("Wide"));
		Assert.Null(GameObject.Find("Top"));
	}

	[Fact]
	public void ScrollbarSetsItsAxis()
	{
		Assert.Contains("scrollbar at 0.25: axis -0.5", run);
		Assert.Equal(0, CrossPlatformInputManager.GetAxis("Vertical"));
	}

	[Fact]
	public void ResetButtonAndKillzoneReloadForThePlayerOnly()
	{
		Assert.EndsWith("Level Level1 loads\nLevel Level1 loads\n", run);
		// An untagged Enemy collider must print nothing.
		Assert.Equal("", Printed(() => GameObject.Find("Killzone").SendMessage("OnTriggerEnter2D", new GameObject("Enemy").AddComponent<Collider2D>())));
	}
}
