/*
 * Pushes this body away from any colliding object named "BearBat" and plays the next of five splat
 * clips loaded in Start, returning to the first after the fifth.
 */
using UnityEngine;

public class HeadScript : MonoBehaviour {
	public Vector3 HeadPos;
	public int ClipIterator = 0;
	
	public AudioClip[] list;
	// Use this for initialization
	void Start () {
	HeadPos = this.transform.position;
	list = new AudioClip[]{
	(AudioClip)Resources.Load("Audio/sfx_Splat1"),
	(AudioClip)Resources.Load("Audio/sfx_Splat2"),
	(AudioClip)Resources.Load("Audio/sfx_Splat3"),
	(AudioClip)Resources.Load("Audio/SFX_splatter"),
	(AudioClip)Resources.Load("Audio/SFX_splatter2")};
	}
	void OnCollisionEnter(Collision col)
	{
		if (col.gameObject.name == "BearBat")
		{
		Vector3 batPos = col.gameObject.transform.position;
		// Aims from where the head is now.
		Vector3 forceDir = transform.position - batPos;
		
		forceDir.Normalize();
		
		// The unit direction times 100 gives a push of strength 100.
		forceDir*= 100;
		rigidbody.AddForce(forceDir);
		audio.clip = list[ClipIterator];
		audio.Play();
		// Index 4 is the last of the five clips, so the next hit uses index 0.
		if(ClipIterator >= 4)
		{
		ClipIterator = 0;
		}
		else
		{
		ClipIterator++;
		}
		}
	}
	// Update is called once per frame
	void Update () {
	}
}
