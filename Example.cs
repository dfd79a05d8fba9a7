// The start: plays the engine's part in a round.
using UnityEngine;

public static class Example {
	public static void Main () {
		// Set once, so every simulated frame below advances by a quarter second.
		Time.deltaTime = 0.25f;
		AddsCalling.SplasAds ();
		Screen ("MainMenu");
		AddsCalling.PlayPress ();
		AddsCalling.LevelSelected ();
		// Kept out of the scene array, so the handler gets neither Start nor Update here; Main
		// fills its audio source and two clips.
		var handler = new GameObject ("GameHandler").AddComponent<GameHandler> ();
		handler.boostAudioSource = handler.gameObject.AddComponent<AudioSource> ();
		handler.boostClips = new[] { new AudioClip { name = "boost" }, new AudioClip { name = "boost end" } };
		var cam = new GameObject ("Camera") { tag = "RCCCam" }.AddComponent<RCC_Camera> ();
		cam.height = cam.defaultHeight = 3f;
		var car = new GameObject ("Car");
		var rigid = car.AddComponent<Rigidbody> ();
		rigid.velocity.z = 10;
		car.AddComponent<ChangeCamera> ().rigid = rigid;
		var nos = new GameObject ("NOS").AddComponent<RCC_UIController> ();
		var pedal = new GameObject ("Gas").AddComponent<RCC_UIController> ();
		var scene = new[] { car, nos.gameObject, pedal.gameObject };
		Send (scene, "Start");
		// OnPress goes to the pedal at frames 0, 3 and 6 with true, false, true; frame 1 presses
		// NOS and holds LeftShift, and frame 4 hides NOS and clears the keys.
		for (int frame = 0; frame < 7; frame++) {
			if (frame % 3 == 0)
				pedal.gameObject.SendMessage ("OnPress", frame != 3);
			if (frame == 1) {
				nos.OnPointerDown (null);
				Input.held.Add (KeyCode.LeftShift);
			} else if (frame == 4) {
				nos.gameObject.SetActive (false);
				Input.held.Clear ();
			}
			Send (scene, "Update");
			Debug.Log (frame + ": input " + pedal.input + ", speed " + rigid.velocity.z.ToString ("0.00"));
		}
		// Deactivating the pedal sends OnDisable to its components before its input is read.
		pedal.gameObject.SetActive (false);
		Debug.Log ("hidden: input " + pedal.input);
		foreach (var zone in new[] { "LowerCam", "Untagged", "HighCam" }) {
			// Each zone is tagged with its own name, and its Collider is passed to the car's
			// OnTriggerEnter.
			car.SendMessage ("OnTriggerEnter", new GameObject (zone) { tag = zone }.AddComponent<Collider> ());
			Debug.Log (zone + ": height " + cam.height);
		}
		var adds = new GameObject ("Adds");
		for (int i = 0; i < 5; i++)
			new GameObject ("Ad").transform.SetParent (adds.transform);
		// The fifth child is moved to y = -9, then four dialog screens alternate failed, complete,
		// failed, complete.
		var ad = adds.transform.GetChild (4);
		ad.localPosition.y = -9;
		for (int i = 0; i < 4; i++)
			Screen (i % 2 == 0 ? "MissionFailedDialog" : "MissionCompleteDialog");
		Debug.Log ("ad at y " + ad.localPosition.y + ", active " + ad.gameObject.activeSelf);
	}

	static void Screen (string name) {
		new GameObject (name).AddComponent<Analytics> ().gameObject.SendMessage ("Start");
	}

	static void Send (GameObject[] scene, string message) {
		foreach (var gameObject in scene)
			gameObject.SendMessage (message);
	}
}
