using UnityEngine;

public class BearBat : MonoBehaviour {
	
	public float direction = 0f;
	
	
	// Use this for initialization
	void Start () {

		direction = -1;	
	}
	
	// Update is called once per frame
	void Update () {

	}

	void OnCollisionEnter(Collision col)
	{
	if (col.gameObject.name == "BearHead") 
		{
			audio.Play();
			// Flips between 1 and -1; starting at 0 would give 1 on the first hit.
			if(direction == 1)
			direction = -1;
			else
			direction = 1;
			
			// Requires the parent to carry an ArmPivot, else this throws.
			transform.parent.GetComponent<ArmPivot>().direction = direction;
		}
	}
}
