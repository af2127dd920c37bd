/*
 * Steers a homing missile toward the nearest object tagged "target", chosen once at Start. Each
 * physics step sets a fixed forward speed and turns at most turn degrees toward it. Hitting an
 * object named Cube destroys the model, then this object five seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class onmissilesc : MonoBehaviour {

	public float missileVelocity = 100;
	public float turn = 20;
	public Rigidbody homingMissile;
	public GameObject missileMod;
	private Transform target;

	public void Start () {
		Fire();
	}
		
	public void FixedUpdate () {
		if (target == null || homingMissile == null)
			return;

		homingMissile.velocity = transform.forward * missileVelocity;
		Quaternion targetRotation = Quaternion.LookRotation(target.position - transform.position);
		homingMissile.MoveRotation( Quaternion.RotateTowards(transform.rotation, targetRotation, turn) );
	}

	public void Fire () {
		float dist = Mathf.Infinity;
		
		for (var i = 0; i < GameObject.FindGameObjectsWithTag("target").Length; i++) {
			// Squared distances rank targets the same as true distances.
			float distanceToTarget = (GameObject.FindGameObjectsWithTag("target")[i].transform.position - transform.position).sqrMagnitude;
			if (distanceToTarget < dist) {
				dist = distanceToTarget;
				target = GameObject.FindGameObjectsWithTag("target")[i].transform;
			}
		}
	}

	public IEnumerator OnCollisionEnter (Collision theCollision) {
		if (theCollision.gameObject.name == "Cube") {
			Destroy(missileMod.gameObject);
			yield return new WaitForSeconds(5);
			Destroy(gameObject);
		}
	}
}
