/*
 * Builds a scene of stub objects for the car-kit scripts and steps it frame by frame. Load puts
 * each component on a new game object, links the components and sets starting values. Main then
 * runs twelve 0.1-second frames, fires the pedal and gear calls at fixed frames and prints the
 * state after each one.
 */
using UnityEngine;

public static class Program {
	/// <summary>
	/// Each call makes a new GameObject, so components added this way never share a transform.
	/// </summary>
	public static T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

	public static (RCCCarCamera camera, RCCCarCameraConfig config, CarCamAround orbit, WheelColliderSync mesh, TimedObjectDestructor timed, GameObject child) Load() {
		Camera.main = Add<Camera>();
		var config = Add<RCCCarCameraConfig>();
		config.FwdDrive = new();
		config.BwdDrive = new();
		config.distance = 8;
		config.height = 3;
		var orbit = Add<CarCamAround>();
		orbit.target = new GameObject().transform;
		orbit.transform.position = new(0, 4, -5);
		var wheel = Add<WheelCollider>();
		wheel.transform.position = new(2, 1, 3);
		wheel.rpm = 120;
		wheel.suspensionDistance = 0.2f;
		var mesh = Add<WheelColliderSync>();
		mesh.TyreWheelColliderGameObject = wheel.gameObject;
		var timed = Add<TimedObjectDestructor>();
		timed.detachChildren = true;
		var child = new GameObject();
		timed.transform.children.Add(child.transform);
		return (Camera.main.gameObject.AddComponent<RCCCarCamera>(), config, orbit, mesh, timed, child);
	}

	public static void Main() {
		var s = Load();
		// Race is pressed at frame 2, the gear is toggled at frame 6 while race is still pressed,
		// and race is released at frame 11.
		for (int frame = 1; frame <= 12; frame++) {
			if (frame == 2) s.config.RaceDidPressed();
			if (frame == 6) s.config.ToggleGear();
			if (frame == 11) s.config.RaceDidUnPressed();
			MonoBehaviour.Frame(0.1f);
			Console.WriteLine($"{frame}: fwd {s.config.isFwdDrive} race {s.config.raceInputValue} brake {s.config.BrakeInputValue} orbit {s.orbit.transform.position} wheel {s.mesh.transform.eulerAngles.x} {s.mesh.transform.position} timed {(bool)s.timed} child {(bool)s.child}");
		}
		Console.WriteLine($"camera distance {s.camera.distance} height {s.camera.height}");
	}
}
