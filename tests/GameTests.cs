/*
 * Drives Program with one key string per frame and checks the demo text, spawned clones, the
 * homing missile's heading and velocity, and that a hit removes its objects. Each test calls Load
 * first so it starts from a cleared scene.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

// One class, since the scene is static.
public class GameTests {
	/// <summary>
	/// Gives null when no object has the name, which the Null assertions rely on.
	/// </summary>
	static GameObject Find(string name) => GameObject.scene.Find(g => g.name == name);

	[Fact]
	public void EffectBrowserWrapsBothWaysAndReplays() {
		Program.Load();
		Program.Frame("z");
		Program.Frame("c");
		Assert.Equal("10:Explosion10", Program.demo.Text1.text);
		Program.Frame("x");
		Program.Frame("");
		Assert.Equal("1:Explosion1", Program.demo.Text1.text);
		Assert.Equal(2, GameObject.scene.FindAll(g => g.name == "Explosion10(Clone)").Count);
	}

	[Fact]
	public void Fire1SpawnsMissileAtLauncher() {
		Program.Load();
		Program.Frame("");
		Assert.Null(Find("Missile(Clone)"));
		Program.Frame("Fire1");
		// Expects the clone at the launcher's position, (0, 2, -5) as set in Load.
		Assert.Equal(Program.launcher.transform.position, Find("Missile(Clone)").transform.position);
	}

	[Fact]
	public void HomingMissileTurnsTowardNearerTargetAndHitDestroysIt() {
		Program.Load();
		Program.Frame("");
		Assert.Equal(20, Program.Heading());
		Assert.Equal(new Vector3(0, 0, 100), Program.homing.homingMissile.velocity);
		Program.Frame("hit");
		Assert.Null(Find("Model"));
		Assert.Null(Find("Homing"));
	}
}
