using UnityEngine;

[System.Serializable]
public class missileshoot : MonoBehaviour {
public Rigidbody missile;

	public void Update () {
		// Spawns one missile per Fire1 press, using this object's position and facing.
		if (Input.GetButtonDown("Fire1")) {
		//missile Rigidbody 객체를 복제해서 transform.position 위치에 할당한다.
		Instantiate(missile, transform.position, transform.rotation);     
		}
	}
}
