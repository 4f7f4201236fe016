using UnityEngine;
using Vuforia;
using UnityEngine.UI;
using System;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
	/// <summary>
	/// Builds level 16 on the detected marker. It resets the pickup count and the used flags, shows
	/// the panel with the stored best time, and places the board, the ball and eight pickups, each
	/// with a flare. Each call makes new copies, so any copies left from an earlier call remain in
	/// the scene unless they are removed somewhere else.
	/// </summary>
	void loadLevel16 ()
	{
		// Setting pickedUpNumber to 0, you need to repick up all items
		pickedUpNumber = 0;

		// Show panel
		Panel.SetActive(true);

		// Allows us to use the button
		LPButton.enabled = true;

		// levelWon(needed for button functionalities) is set to false
		levelWon = false;

		// Changing the alpha of the button from transparent to opaque, making it clickable
		LPButton.GetComponentInChildren<CanvasRenderer> ().SetAlpha (1);
		// The alpha is set on the first CanvasRenderer that GetComponentInChildren finds, and that
		// can be the button's own renderer.
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		// Setting text for pickup text
		PickUpText.text = "Picked Up : " +  pickedUpNumber + "/8";

		// Setting text for minute:seconds -- If doesn't have, set to 0:00
		if(!PlayerPrefs.HasKey("Level16Sec") && !PlayerPrefs.HasKey("Level16Sec"))
		{
			// This placeholder matches the format of a saved time, so the label always reads m:ss.
			BestTimeText.text = "Best Time: 0:00";
		}

		// Setting text for minute:seconds -- If has, set it
		if(PlayerPrefs.HasKey("Level16Sec") && PlayerPrefs.HasKey("Level16Sec"))
		{
			// The minutes are read under a separate key. GetInt returns 0 when that key is
			// missing, so the label then shows "0:" plus the saved seconds.
			int bestTimeMin = PlayerPrefs.GetInt("Level16Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level16Sec");
			// {1:00} pads the seconds to two digits. For example, 1 minute and 5 seconds becomes
			// "1:05", and 12 minutes and 30 seconds becomes "12:30".
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
			BestTimeText.text = "Best Time: " +  bestTime;
		}

		// Pick up is enabled, since items haven't been picked up
		trfPickup1Used = false;
		// These flags are cleared before the pickups are spawned, so every new pickup can be
		// collected again.
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;

		// Level model spawning and initial transformation
		// Transform and instantiate the prefab
		trfLevel = Instantiate(mdlRollBoxL16); 
		// The parent is set before the local values. That way the position, rotation and scale are
		// measured against the marker, and the level moves with the marker while it is tracked.
		trfLevel.parent = mTrackableBehaviour.transform; 
		// Because localRotation was just reset to identity, Rotate (which uses Space.Self) tips
		// the model 90 degrees around its own x axis and not around an earlier pose.
		trfLevel.localPosition = new Vector3 (0f, 0.0f, -0.0f); 
		// Multiplying rotation on the right turns the model about its own forward axis after the
		// tilt. The tilt comes first, so swapping the two steps gives a different orientation.
		trfLevel.localRotation = Quaternion.identity; 
		
		//Rotate 90 degrees around x axis
		trfLevel.transform.Rotate (Vector3.left * 90);
		//rotating 180 degrees around forward axis
		trfLevel.rotation *= Quaternion.Euler(0, 0, 180);
		//scaling the level model
		trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f); 
		// The scale is set after parenting, so 1.78 is relative to the marker's scale.
		trfLevel.gameObject.SetActive(true); 
		
		// Sphere spawning and Initial transformation
		trfSphere = Instantiate(mdlSphere); 
		trfSphere.parent = mTrackableBehaviour.transform; 
		// The ball starts on the negative x side of the board, at a height of 0.46 in marker
		// space.
		trfSphere.localPosition = new Vector3(-1.093f, 0.46f, -0.0f); 
		trfSphere.localRotation = Quaternion.identity; 
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f); 
		trfSphere.gameObject.SetActive(true); 

		// Powerup 1 spawning and initial transformation
		trfPickup1 = Instantiate(mdlPickup); 
		trfPickup1.parent = mTrackableBehaviour.transform; 
		trfPickup1.localPosition = new Vector3(-0.76f, 0.5f, 0.0f); 
		trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		// Each pickup and its flare use the same local position, so the glow sits on the pickup.
		// If you move one of them, move the other with it.
		trfPickup1.gameObject.SetActive(true); 
		
		//Flare 1 spawing and initial transformation
		trfFlare1 = Instantiate(mdlFlare); 
		trfFlare1.parent = mTrackableBehaviour.transform; 
		trfFlare1.localPosition = new Vector3(-0.76f, 0.5f, 0.0f); 
		// The flare scale of 2.5 is far larger than the pickup scale of 0.08. The two prefabs are
		// sized differently, so these numbers are tuned to each prefab and are not meant to match.
		trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare1.gameObject.SetActive(true); 
		
		// Powerup 2 spawning and initial transformation
		trfPickup2 = Instantiate(mdlPickup); 
		trfPickup2.parent = mTrackableBehaviour.transform; 
		trfPickup2.localPosition = new Vector3(1.0f, 0.5f, 0f); 
		trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup2.gameObject.SetActive(true); 
		
		// Flare 2 spawing and initial transformation
		trfFlare2 = Instantiate(mdlFlare); 
		trfFlare2.parent = mTrackableBehaviour.transform; 
		trfFlare2.localPosition = new Vector3(1.0f, 0.5f, 0f); 
		trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare2.gameObject.SetActive(true); 

		// Powerup 3 spawning and initial transformation
		trfPickup3 = Instantiate(mdlPickup); 
		trfPickup3.parent = mTrackableBehaviour.transform; 
		trfPickup3.localPosition = new Vector3(0f, 0.5f, -0.94f); 
		trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup3.gameObject.SetActive(true); 
		
		//Flare 3 spawing and initial transformation
		trfFlare3 = Instantiate(mdlFlare); 
		trfFlare3.parent = mTrackableBehaviour.transform; 
		trfFlare3.localPosition = new Vector3(0f, 0.5f, -0.94f); 
		trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare3.gameObject.SetActive(true); 
		
		// Powerup 4 spawning and initial transformation
		trfPickup4 = Instantiate(mdlPickup); 
		trfPickup4.parent = mTrackableBehaviour.transform; 
		trfPickup4.localPosition = new Vector3(0f, 0.5f, 0.94f); 
		trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup4.gameObject.SetActive(true); 
		
		//Flare 4 spawing and initial transformation
		trfFlare4 = Instantiate(mdlFlare); 
		trfFlare4.parent = mTrackableBehaviour.transform; 
		trfFlare4.localPosition = new Vector3(0f, 0.5f, 0.94f); 
		trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare4.gameObject.SetActive(true); 
		
		// Powerup 5 spawning and initial transformation
		trfPickup5 = Instantiate(mdlPickup); 
		trfPickup5.parent = mTrackableBehaviour.transform; 
		trfPickup5.localPosition = new Vector3(0.66f, 0.35f, 0f); 
		trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup5.gameObject.SetActive(true); 
		
		//Flare 5 spawing and initial transformation
		trfFlare5 = Instantiate(mdlFlare); 
		trfFlare5.parent = mTrackableBehaviour.transform; 
		trfFlare5.localPosition = new Vector3(0.66f, 0.35f, 0f); 
		trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare5.gameObject.SetActive(true); 

		// Powerup 6 spawning and initial transformation
		trfPickup6 = Instantiate(mdlPickup); 
		trfPickup6.parent = mTrackableBehaviour.transform; 
		trfPickup6.localPosition = new Vector3(-0.42f, 0.25f, 0.34f); 
		trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup6.gameObject.SetActive(true); 
		
		//Flare 6 spawing and initial transformation
		trfFlare6 = Instantiate(mdlFlare); 
		trfFlare6.parent = mTrackableBehaviour.transform; 
		trfFlare6.localPosition = new Vector3(-0.42f, 0.25f, 0.34f); 
		trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare6.gameObject.SetActive(true); 

		// Powerup 7 spawning and initial transformation
		trfPickup7 = Instantiate(mdlPickup); 
		trfPickup7.parent = mTrackableBehaviour.transform; 
		trfPickup7.localPosition = new Vector3(-0.42f, 0.25f, -0.34f); 
		trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup7.gameObject.SetActive(true); 
		
		//Flare 7 spawing and initial transformation
		trfFlare7 = Instantiate(mdlFlare); 
		trfFlare7.parent = mTrackableBehaviour.transform; 
		trfFlare7.localPosition = new Vector3(-0.42f, 0.25f, -0.34f); 
		trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare7.gameObject.SetActive(true); 

		// Powerup 8 spawning and initial transformation
		trfPickup8 = Instantiate(mdlPickup); 
		trfPickup8.parent = mTrackableBehaviour.transform; 
		// Pickup 8 sits at the board centre, lower than the others at 0.2.
		trfPickup8.localPosition = new Vector3(0f, 0.2f, 0f); 
		trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup8.gameObject.SetActive(true); 

		//Flare 8 spawin and initial transformation
		trfFlare8 = Instantiate(mdlFlare); 
		trfFlare8.parent = mTrackableBehaviour.transform; 
		trfFlare8.localPosition = new Vector3(0.0f, 0.2f, 0f); 
		trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare8.gameObject.SetActive(true); 

		// Invokes a method every 3 seconds starting at 2 seconds
		if (!IsInvoking ("Spawn") && !levelToLoad.Equals("levelPicker")) {
			// The IsInvoking check stops a second repeating Spawn from stacking up when a level is
			// built again while one is already running. No Spawn is scheduled while levelToLoad is
			// "levelPicker". The first call comes 2 seconds after this point, then one every 3
			// seconds until it is cancelled.
			InvokeRepeating ("Spawn", 2f, 3f);
		}
	}
	
	/// <summary>
	/// Builds level 17 on the marker. It follows the same steps and rules as level 16, but uses a
	/// different board, its own best time keys and a different layout.
	/// </summary>
	void loadLevel17 ()
	{
		// Setting pickedUpNumber to 0, you need to repick up all items
		pickedUpNumber = 0;

		// Show panel
		Panel.SetActive(true);

		// Allows us to use the button
		LPButton.enabled = true;

		// levelWon(needed for button functionalities) is set to false
		levelWon = false;

		// Changing the alpha of the button from transparent to opaque, making it clickable
		LPButton.GetComponentInChildren<CanvasRenderer> ().SetAlpha (1);
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		// Setting text for pickup text
		PickUpText.text = "Picked Up : " +  pickedUpNumber + "/8";

		// Setting text for minute:seconds -- If doesn't have, set to 0:00
		if(!PlayerPrefs.HasKey("Level17Sec") && !PlayerPrefs.HasKey("Level17Sec"))
		{
			BestTimeText.text = "Best Time: 0:00";
		}

		// Setting text for minute:seconds -- If has, set it
		if(PlayerPrefs.HasKey("Level17Sec") && PlayerPrefs.HasKey("Level17Sec"))
		{
			// The minutes come from "Level17Min", which is a separate key from the one checked
			// above. A missing key reads as 0.
			int bestTimeMin = PlayerPrefs.GetInt("Level17Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level17Sec");
			// The seconds are padded to two digits. For example, 2 and 7 gives "2:07".
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
			BestTimeText.text = "Best Time: " +  bestTime;
		}

		// Pick up is enabled, since items haven't been picked up
		trfPickup1Used = false;
		// The flags are reset before spawning, so all eight new pickups can be collected.
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;

		// Level model spawning and initial transformation
		// Transform and instantiate the prefab
		trfLevel = Instantiate(mdlRollBoxL17); 
		// Parenting comes first, so the local values that follow are in marker space.
		trfLevel.parent = mTrackableBehaviour.transform; 
		trfLevel.localPosition = new Vector3 (0f, 0.0f, -0.0f); 
		// Setting localRotation to identity first keeps the later Rotate and multiply from
		// building on a leftover pose.
		trfLevel.localRotation = Quaternion.identity; 
		
		//Rotate 90 degrees around x axis
		trfLevel.transform.Rotate (Vector3.left * 90);
		//rotating -45 degrees around forward axis
		trfLevel.rotation *= Quaternion.Euler(0, 0, -45);
		//scaling the level model
		trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f); 
		trfLevel.gameObject.SetActive(true); 

		// Sphere spawning and Initial transformation
		trfSphere = Instantiate(mdlSphere); 
		trfSphere.parent = mTrackableBehaviour.transform; 
		// Here the ball starts at the board centre, at the same height of 0.2 as every pickup in
		// this level.
		trfSphere.localPosition = new Vector3(-0.0f, 0.2f, -0.0f); 
		trfSphere.localRotation = Quaternion.identity; 
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f); 
		trfSphere.gameObject.SetActive(true); 
		
		// Powerup 1 spawning and initial transformation
		trfPickup1 = Instantiate(mdlPickup); 
		trfPickup1.parent = mTrackableBehaviour.transform; 
		// Pickups 1 to 4 form a ring at distance 0.95 on the plus and minus x and z axes. Pickups
		// 5 and 6 sit at 0.73 on the z axis, and 7 and 8 at 0.5 on the x axis. Each flare repeats
		// its pickup's position.
		trfPickup1.localPosition = new Vector3(-0.0f, 0.2f, -0.95f); 
		trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup1.gameObject.SetActive(true); 
		
		//Flare 1 spawing and initial transformation
		trfFlare1 = Instantiate(mdlFlare); 
		trfFlare1.parent = mTrackableBehaviour.transform; 
		trfFlare1.localPosition = new Vector3(-0.0f, 0.2f, -0.95f); 
		trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare1.gameObject.SetActive(true); 
		
		// Powerup 2 spawning and initial transformation
		trfPickup2 = Instantiate(mdlPickup); 
		trfPickup2.parent = mTrackableBehaviour.transform; 
		trfPickup2.localPosition = new Vector3(-0.0f, 0.2f, 0.95f); 
		trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup2.gameObject.SetActive(true); 
		
		// Flare 2 spawing and initial transformation
		trfFlare2 = Instantiate(mdlFlare); 
		trfFlare2.parent = mTrackableBehaviour.transform; 
		trfFlare2.localPosition = new Vector3(-0.0f, 0.2f, 0.95f); 
		trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare2.gameObject.SetActive(true); 
		
		// Powerup 3 spawning and initial transformation
		trfPickup3 = Instantiate(mdlPickup); 
		trfPickup3.parent = mTrackableBehaviour.transform; 
		trfPickup3.localPosition = new Vector3(-0.95f, 0.2f, 0.0f); 
		trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup3.gameObject.SetActive(true); 
		
		//Flare 3 spawing and initial transformation
		trfFlare3 = Instantiate(mdlFlare); 
		trfFlare3.parent = mTrackableBehaviour.transform; 
		trfFlare3.localPosition = new Vector3(-0.95f, 0.2f, 0.0f); 
		trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare3.gameObject.SetActive(true); 
		
		// Powerup 4 spawning and initial transformation
		trfPickup4 = Instantiate(mdlPickup); 
		trfPickup4.parent = mTrackableBehaviour.transform; 
		trfPickup4.localPosition = new Vector3(0.95f, 0.2f, 0.0f); 
		trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup4.gameObject.SetActive(true); 
		
		//Flare 4 spawing and initial transformation
		trfFlare4 = Instantiate(mdlFlare); 
		trfFlare4.parent = mTrackableBehaviour.transform; 
		trfFlare4.localPosition = new Vector3(0.95f, 0.2f, 0.0f); 
		trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare4.gameObject.SetActive(true); 

		// Powerup 5 spawning and initial transformation
		trfPickup5 = Instantiate(mdlPickup); 
		trfPickup5.parent = mTrackableBehaviour.transform; 
		trfPickup5.localPosition = new Vector3(0.0f, 0.2f, -0.73f); 
		trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup5.gameObject.SetActive(true); 
		
		//Flare 5 spawing and initial transformation
		trfFlare5 = Instantiate(mdlFlare); 
		trfFlare5.parent = mTrackableBehaviour.transform; 
		trfFlare5.localPosition = new Vector3(0.0f, 0.2f, -0.73f); 
		trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare5.gameObject.SetActive(true); 
		
		// Powerup 6 spawning and initial transformation
		trfPickup6 = Instantiate(mdlPickup); 
		trfPickup6.parent = mTrackableBehaviour.transform; 
		trfPickup6.localPosition = new Vector3(0.0f, 0.2f, 0.73f); 
		trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup6.gameObject.SetActive(true); 
		
		//Flare 6 spawing and initial transformation
		trfFlare6 = Instantiate(mdlFlare); 
		trfFlare6.parent = mTrackableBehaviour.transform; 
		trfFlare6.localPosition = new Vector3(0.0f, 0.2f, 0.73f); 
		trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare6.gameObject.SetActive(true); 
		
		// Powerup 7 spawning and initial transformation
		trfPickup7 = Instantiate(mdlPickup); 
		trfPickup7.parent = mTrackableBehaviour.transform; 
		trfPickup7.localPosition = new Vector3(-0.5f, 0.2f, -0.0f); 
		trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup7.gameObject.SetActive(true); 
		
		//Flare 7 spawing and initial transformation
		trfFlare7 = Instantiate(mdlFlare); 
		trfFlare7.parent = mTrackableBehaviour.transform; 
		trfFlare7.localPosition = new Vector3(-0.5f, 0.2f, -0.0f); 
		trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare7.gameObject.SetActive(true); 
		
		// Powerup 8 spawning and initial transformation
		trfPickup8 = Instantiate(mdlPickup); 
		trfPickup8.parent = mTrackableBehaviour.transform; 
		// Pickup 8 matches pickup 7 mirrored across x. Together they make up the eight pickups
		// that the "/8" counter expects.
		trfPickup8.localPosition = new Vector3(0.5f, 0.2f, -0.0f); 
		trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f); 
		trfPickup8.gameObject.SetActive(true); 
		
		//Flare 8 spawin and initial transformation
		trfFlare8 = Instantiate(mdlFlare); 
		trfFlare8.parent = mTrackableBehaviour.transform; 
		trfFlare8.localPosition = new Vector3(0.5f, 0.2f, -0.0f); 
		trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f); 
		trfFlare8.gameObject.SetActive(true); 

		// Invokes a method every 3 seconds starting at 2 seconds
		if (!IsInvoking ("Spawn") && !levelToLoad.Equals("levelPicker")) {
			// This is the same guard as in level 16. It allows only one repeating Spawn at a time
			// and none while the level picker is active.
			InvokeRepeating ("Spawn", 2f, 3f);
		}
	}
}
