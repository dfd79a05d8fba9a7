/*
 * Logs a screen named after this object. The mission-end dialogs also show ads through
 * AddsCalling.
 */
using UnityEngine;

public class Analytics : MonoBehaviour {

	public GameObject IH;

	void Start () {
		GoogleAnalytics.instance.LogScreen(gameObject.name);


		if (gameObject.name == "MissionCompleteDialog" || gameObject.name == "MissionFailedDialog") {

			AddsCalling.SmartBanner ();

			// The object named "Adds" must exist and have at least five children, or this throws.
			IH = GameObject.Find ("Adds").transform.GetChild (4).gameObject;

			IH.transform.localPosition = Vector3.zero;
			IH.SetActive (false);
			// Turning it off and on again reruns its enable callbacks.
			IH.SetActive (true);

	

			AddsCalling.GameOver ();
		}


	}
	
}
