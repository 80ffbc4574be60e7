using UnityEngine;
public class ArmPivot : MonoBehaviour {
	
	void Start ()
	{
		direction = -1;
	}
	
	// Update is called once per frame
	void Update () {
		// Turns 600 degrees a second about local Z.
		transform.Rotate(Vector3.forward * direction * 600 * Time.deltaTime);
		
	}
	public float direction;
}
