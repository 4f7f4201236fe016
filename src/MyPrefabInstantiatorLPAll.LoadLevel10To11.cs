/*
 * Builds the playfield for levels 10 and 11. Each loader resets the pickup counter, win flag and
 * HUD, reads that level's stored best time from PlayerPrefs, then instantiates the level model, a
 * sphere and eight pickups, each paired with a flare. Every spawned transform is parented to the
 * tracked target's transform, so all positions, rotations and scales are in the target's local
 * space and follow it while it is tracked. Both loaders overwrite the class's level, sphere,
 * pickup and flare references and its eight used flags on each call, so objects created by an
 * earlier call are no longer held by these fields afterwards. Only the level 11 loader starts the
 * repeating Spawn call.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
	/// <summary>
	/// Shows a fresh HUD at 0/8 with the button restored, then lays out the level 10 model, a
	/// sphere 0.2 above the target's centre and eight pickups on a symmetric ring around it.
	/// </summary>
	private void loadLevel10() {
		//Text
		pickedUpNumber = 0;
		// The counter is zeroed before PickUpText is built below, so the label starts at "Picked
		// Up : 0/8".
		Panel.SetActive(true);
		LPButton.enabled = true;
		levelWon = false;
		// GetComponentInChildren also searches the button's own object, so alpha 1 goes to the
		// first CanvasRenderer found there or beneath it. Together with the black text, this makes
		// the button fully visible again.
		LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		// The fixed "/8" matches the eight pickups placed below.
		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
		//Best time
		if (!PlayerPrefs.HasKey("Level10Sec") && !PlayerPrefs.HasKey("Level10Sec")) {
			// When no seconds key is stored for this level, a zero best time is shown.
			BestTimeText.text = "Best Time: 0:00";
		}
		if (PlayerPrefs.HasKey("Level10Sec") && PlayerPrefs.HasKey("Level10Sec")) {
			// GetInt returns 0 when the minutes key is absent, so a stored seconds value on its
			// own shows as 0 minutes. The format pads seconds to two digits: 1 minute 5 seconds
			// gives "1:05", and 12 minutes 40 gives "12:40".
			int bestTimeMin = PlayerPrefs.GetInt("Level10Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level10Sec");
			//convert to string
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
			BestTimeText.text = "Best Time: " + bestTime;
		}
		//End Text

		//Pickup reset
		trfPickup1Used = false;
		// Together with the line above, this clears all eight used flags so every pickup in the
		// new layout counts again.
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;
		//End Pickup reset

		//Level
		trfLevel = Instantiate (mdlRollBoxL10);
		// Assigning parent keeps the world pose, so the local position, rotation and scale are set
		// after parenting to place the model relative to the target.
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3 (0f, 0f, 0f); 
		trfLevel.localRotation = Quaternion.identity; 
		// Rotation is reset to identity first so this turn is absolute rather than added to the
		// prefab's own rotation. Rotate works in self space by default, and 90 degrees about
		// Vector3.left is a -90 degree turn about the x axis.
		trfLevel.transform.Rotate (Vector3.left * 90);
		// Scale is set after the rotation, so the uniform 1.78 applies to the model in its final
		// orientation.
		trfLevel.localScale = new Vector3 (1.78f, 1.78f, 1.78f); 
		trfLevel.gameObject.SetActive (true);
		//End Level

		//Spawner
		trfSphere = Instantiate (mdlSphere);
		// The sphere sits at the target's centre, 0.2 up, at 0.3 scale; its rotation is reset but
		// not turned like the level model.
		trfSphere.parent = mTrackableBehaviour.transform;
		trfSphere.localPosition = new Vector3 (0f, 0.2f, 0f); 
		trfSphere.localRotation = Quaternion.identity; 
		trfSphere.localScale = new Vector3 (0.3f, 0.3f, 0.3f); 
		trfSphere.gameObject.SetActive (true);
		//End Spawner

		//Pickups
		trfPickup1 = Instantiate (mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		// Only position and scale are set, so each pickup keeps the world rotation it had when
		// instantiated. These eight sit at height 0.2 at (±0.9, ±0.4) and, from pickup 5 on,
		// (±0.4, ±0.9), forming a ring of radius about 0.98 from the centre.
		trfPickup1.localPosition = new Vector3 (0.9f, 0.2f, -0.4f); 
		trfPickup1.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup1.gameObject.SetActive (true);

		// Each flare shares its pickup's exact local position but is scaled to 2.5 against the
		// pickup's 0.08.
		trfFlare1 = Instantiate (mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3 (0.9f, 0.2f, -0.4f); 
		trfFlare1.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare1.gameObject.SetActive (true);

		trfPickup2 = Instantiate (mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3 (-0.9f, 0.2f, -0.4f); 
		trfPickup2.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup2.gameObject.SetActive (true);

		trfFlare2 = Instantiate (mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3 (-0.9f, 0.2f, -0.4f); 
		trfFlare2.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare2.gameObject.SetActive (true);

		trfPickup3 = Instantiate (mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3 (-0.9f, 0.2f, 0.4f); 
		trfPickup3.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup3.gameObject.SetActive (true);

		trfFlare3 = Instantiate (mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3 (-0.9f, 0.2f, 0.4f); 
		trfFlare3.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare3.gameObject.SetActive (true);

		trfPickup4 = Instantiate (mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3 (0.9f, 0.2f, 0.4f); 
		trfPickup4.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup4.gameObject.SetActive (true);

		trfFlare4 = Instantiate (mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3 (0.9f, 0.2f, 0.4f); 
		trfFlare4.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare4.gameObject.SetActive (true);

		trfPickup5 = Instantiate (mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		trfPickup5.localPosition = new Vector3 (0.4f, 0.2f, -0.9f); 
		trfPickup5.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup5.gameObject.SetActive (true);

		trfFlare5 = Instantiate (mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3 (0.4f, 0.2f, -0.9f); 
		trfFlare5.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare5.gameObject.SetActive (true);

		trfPickup6 = Instantiate (mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3 (-0.4f, 0.2f, -0.9f); 
		trfPickup6.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup6.gameObject.SetActive (true);

		trfFlare6 = Instantiate (mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3 (-0.4f, 0.2f, -0.9f); 
		trfFlare6.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare6.gameObject.SetActive (true);

		trfPickup7 = Instantiate (mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3 (-0.4f, 0.2f, 0.9f); 
		trfPickup7.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup7.gameObject.SetActive (true);

		trfFlare7 = Instantiate (mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3 (-0.4f, 0.2f, 0.9f); 
		trfFlare7.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare7.gameObject.SetActive (true);

		trfPickup8 = Instantiate (mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3 (0.4f, 0.2f, 0.9f); 
		trfPickup8.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup8.gameObject.SetActive (true);

		trfFlare8 = Instantiate (mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3 (0.4f, 0.2f, 0.9f); 
		trfFlare8.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare8.gameObject.SetActive (true);
		//End Pickups
	}

	/// <summary>
	/// Same setup as level 10, but with level 11's model, a slightly lower and smaller sphere, a
	/// different pickup layout and a repeating Spawn call started at the end.
	/// </summary>
	private void loadLevel11() {
		//Text
		pickedUpNumber = 0;
		Panel.SetActive(true);
		LPButton.enabled = true;
		levelWon = false;
		LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
		//Best time
		if (!PlayerPrefs.HasKey("Level11Sec") && !PlayerPrefs.HasKey("Level11Sec")) {
			BestTimeText.text = "Best Time: 0:00";
		}
		// Reads Level11Min and Level11Sec and formats them as in level 10; for example, 0 and 9
		// give "0:09".
		if (PlayerPrefs.HasKey("Level11Sec") && PlayerPrefs.HasKey("Level11Sec")) {
			int bestTimeMin = PlayerPrefs.GetInt("Level11Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level11Sec");
			//convert to string
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
			BestTimeText.text = "Best Time: " + bestTime;
		}
		//End Text

		//Pickup reset
		trfPickup1Used = false;
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;
		//End Pickup reset

		//Level
		trfLevel = Instantiate (mdlRollBoxL11);
		// Parenting comes before the local pose here too, so the model is placed and turned
		// relative to the target, as in level 10.
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3 (0f, 0f, 0f); 
		trfLevel.localRotation = Quaternion.identity; 
		trfLevel.transform.Rotate (Vector3.left * 90);
		trfLevel.localScale = new Vector3 (1.78f, 1.78f, 1.78f); 
		trfLevel.gameObject.SetActive (true);
		//End Level

		//Spawner
		trfSphere = Instantiate (mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		// The sphere sits 0.17 up with scale 0.28, against 0.2 and 0.3 in level 10.
		trfSphere.localPosition = new Vector3 (0f, 0.17f, 0f); 
		trfSphere.localRotation = Quaternion.identity; 
		trfSphere.localScale = new Vector3 (0.28f, 0.28f, 0.28f); 
		trfSphere.gameObject.SetActive (true);
		//End Spawner

		//Pickups
		trfPickup1 = Instantiate (mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		// The first four pickups lie on the axes at distance 0.82 and height 0.15. Pickups 5 to 8
		// sit at (±0.48, ±0.43) and height 0.20, one per quadrant between them, about 0.64 from
		// the centre.
		trfPickup1.localPosition = new Vector3 (0f, 0.15f, 0.82f); 
		trfPickup1.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup1.gameObject.SetActive (true);

		trfFlare1 = Instantiate (mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3 (0f, 0.15f, 0.82f); 
		trfFlare1.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare1.gameObject.SetActive (true);

		trfPickup2 = Instantiate (mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3 (0f, 0.15f, -0.82f); 
		trfPickup2.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup2.gameObject.SetActive (true);

		trfFlare2 = Instantiate (mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3 (0f, 0.15f, -0.82f); 
		trfFlare2.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare2.gameObject.SetActive (true);

		trfPickup3 = Instantiate (mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3 (0.82f, 0.15f, 0.00f); 
		trfPickup3.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup3.gameObject.SetActive (true);

		trfFlare3 = Instantiate (mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3 (0.82f, 0.15f, 0.00f); 
		trfFlare3.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare3.gameObject.SetActive (true);

		trfPickup4 = Instantiate (mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3 (-0.82f, 0.15f, 0.00f); 
		trfPickup4.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup4.gameObject.SetActive (true);

		trfFlare4 = Instantiate (mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3 (-0.82f, 0.15f, 0.00f); 
		trfFlare4.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare4.gameObject.SetActive (true);

		trfPickup5 = Instantiate (mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		// Pickups 5 to 8 sit 0.05 higher than the four on the axes, and each flare below copies
		// its pickup's coordinates exactly.
		trfPickup5.localPosition = new Vector3 (0.48f, 0.20f, -0.43f); 
		trfPickup5.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup5.gameObject.SetActive (true);

		trfFlare5 = Instantiate (mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3 (0.48f, 0.20f, -0.43f); 
		trfFlare5.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare5.gameObject.SetActive (true);

		trfPickup6 = Instantiate (mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3 (0.48f, 0.20f, 0.43f); 
		trfPickup6.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup6.gameObject.SetActive (true);

		trfFlare6 = Instantiate (mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3 (0.48f, 0.20f, 0.43f); 
		trfFlare6.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare6.gameObject.SetActive (true);

		trfPickup7 = Instantiate (mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3 (-0.48f, 0.20f, 0.43f); 
		trfPickup7.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup7.gameObject.SetActive (true);

		trfFlare7 = Instantiate (mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3 (-0.48f, 0.20f, 0.43f); 
		trfFlare7.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare7.gameObject.SetActive (true);

		trfPickup8 = Instantiate (mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3 (-0.48f, 0.20f, -0.43f); 
		trfPickup8.localScale = new Vector3 (0.08f, 0.08f, 0.08f); 
		trfPickup8.gameObject.SetActive (true);

		trfFlare8 = Instantiate (mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3 (-0.48f, 0.20f, -0.43f); 
		trfFlare8.localScale = new Vector3 (2.5f, 2.5f, 2.5f); 
		trfFlare8.gameObject.SetActive (true);
		//End Pickups

		//Invoke Repeating
		if (!IsInvoking("Spawn") && !levelToLoad.Equals("levelPicker"))
		{
			// The IsInvoking check stops a second call from stacking another repeating Spawn on
			// top of one already running, and nothing starts when levelToLoad equals
			// "levelPicker". Once started, Spawn first runs after 2 seconds and then every 3
			// seconds until it is cancelled.
			InvokeRepeating("Spawn", 2.0f, 3.0f);
		}
	}
}
