// Plays the engine's part: scene, frames, hits.
using UnityEngine;

// Builds a four-object scene with the bat parented to the arm pivot and the head at (3, 4, 0). It
// then runs six rounds of three Update frames, and each round ends with a bat–head collision sent
// to both objects and a printed state line.
var arm = new GameObject("ArmPivot", typeof(ArmPivot));
var bat = new GameObject("BearBat", typeof(AudioSource), typeof(BearBat));
bat.transform.parent = arm.transform;
var head = new GameObject("BearHead", typeof(Rigidbody), typeof(AudioSource), typeof(HeadScript));
head.transform.position = new(3, 4, 0);
GameObject[] all = { arm, bat, head, new GameObject("Bear", typeof(BearControler)) };
// Every object receives Awake before any receives Start.
foreach (var message in new[] { "Awake", "Start" })
	foreach (var o in all) o.SendMessage(message);
Time.deltaTime = 0.02f;
for (int hit = 0; hit < 6; hit++) {
	for (int frame = 0; frame < 3; frame++)
		foreach (var o in all) o.SendMessage("Update");
	bat.SendMessage("OnCollisionEnter", new Collision { gameObject = head });
	head.SendMessage("OnCollisionEnter", new Collision { gameObject = bat });
	System.Console.WriteLine($"arm at {arm.transform.eulerAngles.z}, bat playing {bat.GetComponent<AudioSource>().isPlaying}, head moving {head.GetComponent<Rigidbody>().velocity}, plays {head.GetComponent<AudioSource>().clip.name}");
}
