// Plays the engine's part: lays out the scene, runs frames and hands keys and collisions to the scripts.
using System;
using UnityEngine;

public static class Program {
	public static DemoSceneCode demo;
	public static missileshoot launcher;
	public static onmissilesc homing;
	static GameObject cube;

	public static void Load() {
		// Clearing first lets Load run again, as each test does, without leftover objects from an
		// earlier run.
		GameObject.scene.Clear();
		demo = new GameObject("Demo").AddComponent<DemoSceneCode>();
		demo.Text1 = demo.gameObject.AddComponent<GUIText>();
		// Fills slots 0 to 9 of Effect with empty objects named from the same slots of EffectName.
		for (var n = 0; n < 10; n++)
			demo.Effect[n] = new GameObject(demo.EffectName[n]).transform;
		launcher = new GameObject("Launcher").AddComponent<missileshoot>();
		launcher.transform.position = new Vector3(0, 2, -5);
		launcher.missile = new GameObject("Missile").AddComponent<Rigidbody>();
		new GameObject("Far") { tag = "target" }.transform.position = new Vector3(0, 0, 50);
		new GameObject("Near") { tag = "target" }.transform.position = new Vector3(10, 0, 0);
		cube = new GameObject("Cube");
		homing = new GameObject("Homing").AddComponent<onmissilesc>();
		homing.homingMissile = homing.gameObject.AddComponent<Rigidbody>();
		homing.missileMod = new GameObject("Model");
		// Start is called by hand once every field is wired, and only for these two scripts.
		demo.Start();
		homing.Start();
	}

	public static void Frame(string key) {
		// Every key check in this frame compares against this one string, so a frame carries one
		// key.
		Input.pressed = key;
		demo.Update();
		launcher.Update();
		homing.FixedUpdate();
		if (key == "hit")
			for (var run = homing.OnCollisionEnter(new Collision { gameObject = cube }); run.MoveNext();) ;
	}

	public static double Heading() {
		var f = homing.transform.forward;
		// Yaw in degrees measured from +Z toward +X, so forward (1, 0, 1) gives 45.
		return Math.Round(Math.Atan2(f.X, f.Z) * 180 / Math.PI, 2);
	}

	public static void Main() {
		Load();
		for (string line; (line = Console.ReadLine()) != null;) {
			Frame(line);
			Console.WriteLine(demo.Text1.text + " | " + Heading() + " | " + string.Join(" ", GameObject.scene.ConvertAll(g => g.name)));
		}
	}
}
