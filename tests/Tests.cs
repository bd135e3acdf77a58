/*
 * Checks the scene from Program.Load by stepping the stub frame loop and asserting the results.
 * The stub's component list is static and never cleared, so objects from earlier Loads keep
 * getting updated in later frames unless they are destroyed.
 */
using UnityEngine;
using Xunit;
using static Program;
using static Xunit.Assert;

public class Tests {
	static void Frame(float deltaTime = 0.1f) => MonoBehaviour.Frame(deltaTime);

	[Fact]
	public void Gear() {
		var c = Load().config;
		Frame();
		True(c.isFwdDrive && c.FwdDrive.activeSelf && !c.BwdDrive.activeSelf);
		c.ToggleGear();
		True(!c.isFwdDrive && !c.FwdDrive.activeSelf && c.BwdDrive.activeSelf);
	}

	[Fact]
	public void Pedal() {
		var c = Load().config;
		c.RaceDidPressed();
		Frame();
		Equal((1, 0), (c.raceInputValue, c.BrakeInputValue));
		c.ToggleGear();
		Frame();
		Equal((0, 1), (c.raceInputValue, c.BrakeInputValue));
		c.RaceDidUnPressed();
		Frame();
		Equal((0, 0), (c.raceInputValue, c.BrakeInputValue));
	}

	[Fact]
	public void CameraSettings() {
		var s = Load();
		Frame();
		Equal((8f, 3f), (s.camera.distance, s.camera.height));
		s = Load();
		// Cleared after Load but before the first frame, so the new camera's distance is expected
		// to stay 0.
		Camera.main = null;
		Frame();
		Equal(0, s.camera.distance);
	}

	[Fact]
	public void Orbit() {
		var t = Load().orbit.transform;
		var idle = Add<CarCamAround>();
		Frame();
		Equal("(3.72, 4.00, -3.35)", $"{t.position}");
		Equal(-48, t.eulerAngles.y, 3);
		Equal(default, idle.transform.position);
	}

	[Fact]
	public void TimedDestroy() {
		var s = Load();
		var child = new GameObject().transform;
		Add<TimedObjectDestructor>().transform.children.Add(child);
		Frame(0.5f);
		True(s.timed);
		Frame(0.6f);
		False(s.timed);
		True(s.child);
		False(child);
	}

	[Fact]
	public void WheelSync() {
		var t = Load().mesh.transform;
		Frame();
		Frame();
		// 144 is 120 rpm, or 720 degrees a second, over two 0.1-second frames; y 0.80 is the
		// wheel's 1 minus its 0.2 suspension distance.
		Equal(144, t.eulerAngles.x, 3);
		Equal("(2.00, 0.80, 3.00)", $"{t.position}");
	}
}
