/*
 * Spawns effect prefabs at the world origin and lets keys browse them: z steps back, x steps
 * forward, c respawns the current one, while the label shows the one-based index and name.
 */
using UnityEngine;

[System.Serializable]
public class DemoSceneCode : MonoBehaviour {
	
	public string[] EffectName=new string[]
	{"Explosion1","Explosion2","Explosion3","Explosion4",
	 "Explosion5","Explosion6","Explosion7","Explosion8",
	 "Explosion9","Explosion10"};
	
	public Transform[] Effect=new Transform[53];
	public GUIText Text1;	
	public int i=0;
	
	public void Start () {
			Instantiate (Effect [i], Vector3.zero, Quaternion.identity);
		}
		
	public void Update () {
			Text1.text=((i+1)+":"+EffectName[i]);
		if (Input.GetKeyDown ("z")) {
			if (i <= 0) {
				// Stepping back from 0 wraps to 9, so the keys only reach the first ten of the 53
				// Effect slots.
				i = 9;
			}
			else{
				i=i-1;
			}
			Instantiate (Effect [i], Vector3.zero, Quaternion.identity);
		}
		if (Input.GetKeyDown ("x")) {
			if (i <9) {
				i=i+1;
			}
			else{
				i=0;
			}
			Instantiate (Effect [i], Vector3.zero, Quaternion.identity);
		}
		if (Input.GetKeyDown ("c")) {
			Instantiate (Effect [i], Vector3.zero, Quaternion.identity);
		}
	}
}
