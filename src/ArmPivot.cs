using UnityEngine;
public class ArmPivot : MonoBehaviour {
	
	void Start ()
	{
		direction = -1;
	}
	
	// Update is called once per frame
	void Update () {
		// Turns 10 degrees about local Z every frame, so swing speed depends on frame rate.
		transform.Rotate(Vector3.forward * direction * 10);
		
	}
	public float direction;
}
