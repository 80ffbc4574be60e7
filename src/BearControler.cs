using UnityEngine;

public class BearControler : MonoBehaviour {

	GameObject baseballBat;
	// Use this for initialization
	void Start () {
	
	}

	void Awake()
	{
		// Find returns null if no object is named exactly BearBat.
		baseballBat = GameObject.Find("BearBat");
	}
	// Update is called once per frame
	void Update () {
	}
}
