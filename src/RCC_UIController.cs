/*
 * Turns pointer presses on a mobile UI button into an input value from 0 to 1, raised or lowered
 * each frame at rates read from RCC_Settings. A button whose GameObject is named "NOS" also sets
 * isNosPressed and plays one GameHandler boost clip on a loop while held and another on release.
 * Disabling resets the value and releases NOS.
 */
using UnityEngine;
using UnityEngine.EventSystems;

[AddComponentMenu("BoneCracker Games/Realistic Car Controller/UI/Mobile/Button")]
public class RCC_UIController : MonoBehaviour, IPointerDownHandler, IPointerUpHandler 
{
	internal float 	input;
	public bool 		pressing = false;
	[HideInInspector]
	public bool isNosPressed;
	Rigidbody rigid;
	
	float sensitivity
	{
		get
		{
			return RCC_Settings.Instance.UIButtonSensitivity;
		}
	}
	float gravity
	{
		get
		{
			return RCC_Settings.Instance.UIButtonGravity;
		}
	}

	/// <summary>
	/// Found in Start through a scene object named "GameHandler"; the NOS branches need it.
	/// </summary>
	GameHandler gameHandler;

	void Start () 
	{
		gameHandler = GameObject.Find("GameHandler").GetComponent<GameHandler>();

	    Debug.Log(gameObject.name);
	}

	public void OnPointerDown(PointerEventData eventData)
	{
		Debug.Log(gameObject.name);
		if (gameObject.name == "NOS")
		{
			Debug.Log("NOS Pressed");
			isNosPressed = true;
			gameHandler.boostAudioSource.loop = true;
			gameHandler.boostAudioSource.clip = gameHandler.boostClips[0];
			gameHandler.boostAudioSource.Play();
		}
		
		pressing = true;

	}

	public void OnPointerUp(PointerEventData eventData)
	{
		if (gameObject.name == "NOS")
		{
			Debug.Log("NOS Up");
			isNosPressed = false;
			gameHandler.boostAudioSource.loop = false;
			gameHandler.boostAudioSource.clip = gameHandler.boostClips[1];
			gameHandler.boostAudioSource.Play();
		}
		pressing = false;
	}
	
	void OnPress (bool isPressed) 
	{
		if (isPressed)
		{
			pressing = true;
		}
		else 
		{
			pressing = false;
		}
	}
	
	void Update () 
	{
		
		if(pressing)
		{
			// With sensitivity 5 at 60 fps, each frame adds about 0.083, so input goes from 0 to 1
			// in 0.2 seconds.
			input += Time.deltaTime * sensitivity;
		}
		else
		{
			input -= Time.deltaTime * gravity;
		}
		
		if(input < 0f)
		{
			input = 0f;
		}
		if(input > 1f)
		{
			input = 1f;
		}
	}
	
	void OnDisable()
	{
		// Resets here so a press cut short by disabling doesn't leave the input or NOS held.
		input = 0f;
		// Passes null, which OnPointerUp never reads, so the release clip plays.
		if (isNosPressed)
			OnPointerUp (null);
		pressing = false;
	}
}
