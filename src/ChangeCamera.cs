/*
 * Lowers or restores the tagged camera's height when this object enters marked triggers. Holding
 * LeftShift boosts the body's speed.
 */
using UnityEngine;

public class ChangeCamera : MonoBehaviour {
	public Rigidbody rigid;
	private RCC_Camera rccCam;

	void OnTriggerEnter(Collider col){
		if (col.gameObject.tag == "LowerCam") {

			rccCam.height = -5f;
		} else if(col.gameObject.tag == "HighCam") {

			rccCam.height = rccCam.defaultHeight;
		}

	}

	void Start () {
		// If no object has the tag "RCCCam", rccCam stays null.
		rccCam = GameObject.FindGameObjectWithTag ("RCCCam").GetComponent<RCC_Camera>();

	}
	
	// Update is called once per frame
	void Update () {



		if (Input.GetKey (KeyCode.LeftShift)) {

			// The boost compounds each frame. Over 60 frames a z speed of 10 grows to about 18.2.
			rigid.velocity = new Vector3(rigid.velocity.x, rigid.velocity.y, rigid.velocity.z*1.01f);
		}


		
	}
}
