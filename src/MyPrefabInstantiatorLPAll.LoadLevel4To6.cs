/*
 * Three level loaders share one sequence. Each resets the run state shared across the partial
 * class (the pickup counter, levelWon and the eight pickup-used flags). Each refreshes the HUD,
 * showing a best time read from PlayerPrefs. Each then spawns its level model, the player sphere
 * and eight pickup/flare pairs as children of the tracked target's transform, so every position is
 * in the target's local space and the whole level follows the target. The methods differ only in
 * the prefab, the model's scale, the PlayerPrefs keys and the pickup coordinates.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{

	/// <summary>
	/// Builds level four: resets counters and HUD, then instantiates the level, the sphere and
	/// eight pickup/flare pairs. The trf fields are simply reassigned to the new clones, so code
	/// that removes an earlier level's objects has to use these references before another loader
	/// overwrites them.
	/// </summary>
	void loadLevel4()
	{	//reset picked up counter
		// Zeroed before the pickup text below is built, so the HUD starts at "Picked Up : 0/8"
		// instead of showing the previous run's count.
		pickedUpNumber = 0;

		//display panel, enable button
		Panel.SetActive(true);
		// This enables only the Button component. The Panel.SetActive call above is what makes the
		// panel's GameObject active.
		LPButton.enabled = true;

		//set variables
		levelWon = false;

		//sent button text to be visible and black
		LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
		// GetComponentInChildren checks the button's own GameObject before its children, so alpha
		// and colour go to the first CanvasRenderer and Text found there or below. Setting alpha 1
		// and black makes the label fully opaque and readable, whatever state it was left in.
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		//set pick up number text
		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

		//set best time to 0 if no key is found
		if (!PlayerPrefs.HasKey("Level4Sec") && !PlayerPrefs.HasKey("Level4Sec"))
		{
			// Both tests here depend only on whether Level4Sec exists, so exactly one branch runs
			// and the best-time text is always replaced.
			BestTimeText.text = "Best Time: 0:00";
		}

		//if keys are found, then display the best time
		if (PlayerPrefs.HasKey("Level4Sec") && PlayerPrefs.HasKey("Level4Sec"))
		{
			// PlayerPrefs.GetInt returns 0 for a key that is not stored, so an absent minutes
			// entry is shown as 0.
			int bestTimeMin = PlayerPrefs.GetInt("Level4Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level4Sec");

			// {0:0} prints the minutes unpadded and {1:00} pads the seconds to two digits. For
			// example, 1 and 5 give "1:05", and 12 and 30 give "12:30".
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);

			BestTimeText.text = "Best Time: " + bestTime;

		}

		//set pick up used bools to false
		trfPickup1Used = false;
		// Each flag pairs with the pickup of the same number spawned below. All eight start false
		// for a fresh level, alongside the counter reset to 0.
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;

		//instantiate 4th game level
		trfLevel = GameObject.Instantiate (mdlRollBoxL4);
		// Assigning parent keeps the clone's world pose. The local position, rotation and scale
		// are therefore set after this line, so they are measured relative to the target.
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3 (0, 0, 0.0f);
		// Resetting to identity first means the Rotate below always applies the same turn.
		// Vector3.left * 90 is (-90, 0, 0), and Rotate works in the model's own space by default,
		// so the result is -90 degrees about local x from a known start.
		trfLevel.localRotation = Quaternion.identity;
		trfLevel.transform.Rotate (Vector3.left * 90);
		// Levels four and six scale their models by 1.78 here; level five uses 0.7.
		trfLevel.localScale = new Vector3 (1.78f, 1.78f, 1.78f);
		// The clone is activated explicitly, so it shows even if the source object is inactive.
		trfLevel.gameObject.SetActive (true);

		//instantiate player sphere
		trfSphere = GameObject.Instantiate (mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		// The sphere starts at the target's centre, at height 0.2, the same height given to every
		// pickup. Its scale of 0.3 is 3.75 times a pickup's 0.08.
		trfSphere.localPosition = new Vector3 (0, 0.2f, 0.0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive (true);

		//instantiate pick ups
		trfPickup1 = GameObject.Instantiate (mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		// Pickups one to four sit at the corners of a rectangle, with x at ±0.83 and z at ±0.41.
		// Pickups five to eight use x at ±0.39 and z at ±0.83, so the eight points form a ring
		// around the sphere's start.
		trfPickup1.localPosition = new Vector3 (-0.83f, 0.2f, 0.41f);
		trfPickup1.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup1.gameObject.SetActive (true);

		// In every level each flare is placed at exactly its pickup's coordinates. Its scale of
		// 2.5 against the pickup's 0.08 makes it 31.25 times larger in target space.
		trfFlare1 = GameObject.Instantiate (mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3 (-0.83f, 0.2f, 0.41f);
		trfFlare1.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare1.gameObject.SetActive (true);

		// Pickup two mirrors pickup one across x (0.83 instead of -0.83).
		trfPickup2 = GameObject.Instantiate (mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3 (0.83f, 0.2f, 0.41f);
		trfPickup2.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup2.gameObject.SetActive (true);

		trfFlare2 = GameObject.Instantiate (mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3 (0.83f, 0.2f, 0.41f);
		trfFlare2.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare2.gameObject.SetActive (true);

		trfPickup3 = GameObject.Instantiate (mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		// Pickup three mirrors pickup two across z, giving the rectangle's third corner.
		trfPickup3.localPosition = new Vector3 (0.83f, 0.2f, -0.41f);
		trfPickup3.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup3.gameObject.SetActive (true);

		trfFlare3 = GameObject.Instantiate (mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3 (0.83f, 0.2f, -0.41f);
		trfFlare3.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare3.gameObject.SetActive (true);

		trfPickup4 = GameObject.Instantiate (mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3 (-0.83f, 0.2f, -0.41f);
		trfPickup4.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup4.gameObject.SetActive (true);

		trfFlare4 = GameObject.Instantiate (mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3 (-0.83f, 0.2f, -0.41f);
		trfFlare4.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare4.gameObject.SetActive (true);

		trfPickup5 = GameObject.Instantiate (mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		// Pickups five and six sit on the far z side (-0.83), ±0.39 either side of centre. Seven
		// and eight repeat them on the near side (+0.83).
		trfPickup5.localPosition = new Vector3 (0.39f, 0.2f, -0.83f);
		trfPickup5.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup5.gameObject.SetActive (true);

		trfFlare5 = GameObject.Instantiate (mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3 (0.39f, 0.2f, -0.83f);
		trfFlare5.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare5.gameObject.SetActive (true);

		trfPickup6 = GameObject.Instantiate (mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3 (-0.39f, 0.2f, -0.83f);
		trfPickup6.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup6.gameObject.SetActive (true);

		trfFlare6 = GameObject.Instantiate (mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3 (-0.39f, 0.2f, -0.83f);
		trfFlare6.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare6.gameObject.SetActive (true);

		trfPickup7 = GameObject.Instantiate (mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3 (-0.39f, 0.2f, 0.83f);
		trfPickup7.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup7.gameObject.SetActive (true);
		trfFlare7 = GameObject.Instantiate (mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3 (-0.39f, 0.2f, 0.83f);
		trfFlare7.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare7.gameObject.SetActive (true);

		// Pickup eight completes the count of 8 that the "/8" text and the eight flags assume.
		// Adding or removing a pickup means changing the text, the flags and these blocks
		// together.
		trfPickup8 = GameObject.Instantiate (mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3 (0.39f, 0.2f, 0.83f);
		trfPickup8.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup8.gameObject.SetActive (true);

		trfFlare8 = GameObject.Instantiate (mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3 (0.39f, 0.2f, 0.83f);
		trfFlare8.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare8.gameObject.SetActive (true);
	}

	/// <summary>
	/// Builds level five with the same sequence as level four. It reads the Level5 PlayerPrefs
	/// keys, instantiates mdlRollBoxL5 at a smaller scale and places the pickups on a different
	/// eight-point layout.
	/// </summary>
	void loadLevel5()
	{	//reset picked up counter
		// As in level four, the counter is zeroed before the pickup text is composed from it.
		pickedUpNumber = 0;

		//display panel, enable button
		Panel.SetActive(true);
		LPButton.enabled = true;

		//set variables
		levelWon = false;

		//sent button text to be visible and black
		LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		//set pick up number text
		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

		//set best time to 0 if no key is found
		if (!PlayerPrefs.HasKey("Level5Sec") && !PlayerPrefs.HasKey("Level5Sec"))
		{
			// Both tests depend only on Level5Sec, so one of the two branches always sets the
			// best-time text.
			BestTimeText.text = "Best Time: 0:00";
		}

		//if keys are found, then display the best time
		if (PlayerPrefs.HasKey("Level5Sec") && PlayerPrefs.HasKey("Level5Sec"))
		{
			// A missing Level5Min reads as 0 through GetInt's default.
			int bestTimeMin = PlayerPrefs.GetInt("Level5Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level5Sec");

			// For example, 0 minutes and 7 seconds format as "0:07".
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);

			BestTimeText.text = "Best Time: " + bestTime;

		}

		//set pick up used bools to false
		trfPickup1Used = false;
		// All eight flags are cleared to match the eight pickups instantiated below.
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;

		//instantiate 5th game level
		trfLevel = GameObject.Instantiate (mdlRollBoxL5);
		// Parenting comes before the local values, because the reparent keeps the world pose that
		// those values then overwrite.
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3 (0, 0, 0.0f);
		trfLevel.localRotation = Quaternion.identity;
		// This applies the same -90 degree local-x turn as the other levels, starting from
		// identity.
		trfLevel.transform.Rotate (Vector3.left * 90);
		// The y and z scales differ from x only in the fifth decimal (0.70001 against 0.7).
		trfLevel.localScale = new Vector3 (0.7f, 0.70001f, 0.70001f);
		trfLevel.gameObject.SetActive (true);

		//instantiate player sphere
		trfSphere = GameObject.Instantiate (mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		// The sphere's start pose is identical in all three levels.
		trfSphere.localPosition = new Vector3 (0, 0.2f, 0.0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive (true);

		//instantiate pick ups
		trfPickup1 = GameObject.Instantiate (mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		// Pickups one to four lie on the axes at distance 0.8 from centre: +x, -z, -x, +z in that
		// order.
		trfPickup1.localPosition = new Vector3 (0.8f, 0.2f, 0.00f);
		trfPickup1.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup1.gameObject.SetActive (true);

		trfFlare1 = GameObject.Instantiate (mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3 (0.8f, 0.2f, 0.00f);
		trfFlare1.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare1.gameObject.SetActive (true);

		trfPickup2 = GameObject.Instantiate (mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3 (0.0f, 0.2f, -0.8f);
		trfPickup2.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup2.gameObject.SetActive (true);

		trfFlare2 = GameObject.Instantiate (mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3 (0.0f, 0.2f, -0.8f);
		trfFlare2.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare2.gameObject.SetActive (true);

		trfPickup3 = GameObject.Instantiate (mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3 (-0.8f, 0.2f, 0.0f);
		trfPickup3.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup3.gameObject.SetActive (true);

		trfFlare3 = GameObject.Instantiate (mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3 (-0.8f, 0.2f, 0.0f);
		trfFlare3.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare3.gameObject.SetActive (true);

		trfPickup4 = GameObject.Instantiate (mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3 (0.0f, 0.2f, 0.8f);
		trfPickup4.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup4.gameObject.SetActive (true);

		trfFlare4 = GameObject.Instantiate (mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3 (0.0f, 0.2f, 0.8f);
		trfFlare4.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare4.gameObject.SetActive (true);

		trfPickup5 = GameObject.Instantiate (mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		// Pickups five to eight sit on the diagonals at (±0.6, ±0.6), about 0.85 from centre (the
		// square root of 0.72). That puts them slightly farther out than the axis pickups.
		trfPickup5.localPosition = new Vector3 (0.6f, 0.2f, -0.6f);
		trfPickup5.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup5.gameObject.SetActive (true);

		// Each flare copies its pickup's coordinates and uses the shared 2.5 scale.
		trfFlare5 = GameObject.Instantiate (mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3 (0.6f, 0.2f, -0.6f);
		trfFlare5.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare5.gameObject.SetActive (true);

		trfPickup6 = GameObject.Instantiate (mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3 (-0.6f, 0.2f, -0.6f);
		trfPickup6.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup6.gameObject.SetActive (true);

		trfFlare6 = GameObject.Instantiate (mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3 (-0.6f, 0.2f, -0.6f);
		trfFlare6.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare6.gameObject.SetActive (true);

		trfPickup7 = GameObject.Instantiate (mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3 (0.6f, 0.2f, 0.6f);
		trfPickup7.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup7.gameObject.SetActive (true);
		trfFlare7 = GameObject.Instantiate (mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3 (0.6f, 0.2f, 0.6f);
		trfFlare7.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare7.gameObject.SetActive (true);

		trfPickup8 = GameObject.Instantiate (mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		// Pickup eight takes the last diagonal, (-0.6, 0.6), after seven at (0.6, 0.6).
		trfPickup8.localPosition = new Vector3 (-0.6f, 0.2f, 0.6f);
		trfPickup8.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup8.gameObject.SetActive (true);

		trfFlare8 = GameObject.Instantiate (mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3 (-0.6f, 0.2f, 0.6f);
		trfFlare8.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare8.gameObject.SetActive (true);
	}

	/// <summary>
	/// Builds level six with the same sequence, using mdlRollBoxL6 at level four's 1.78 scale. Its
	/// pickup ring follows level four's pattern, pulled slightly inward: 0.78 in place of 0.83 for
	/// the rectangle's x, and 0.79 in place of 0.83 for the far and near z.
	/// </summary>
	void loadLevel6()
	{	//reset picked up counter
		// Reset ahead of the HUD text, giving "Picked Up : 0/8".
		pickedUpNumber = 0;

		//display panel, enable button
		Panel.SetActive(true);
		LPButton.enabled = true;

		//set variables
		levelWon = false;

		//sent button text to be visible and black
		LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
		// Restores a fully opaque black label on the first Text and CanvasRenderer found on or
		// under the button.
		LPButton.GetComponentInChildren<Text>().color = Color.black;

		//set pick up number text
		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

		//set best time to 0 if no key is found
		if (!PlayerPrefs.HasKey("Level6Sec") && !PlayerPrefs.HasKey("Level6Sec"))
		{
			// Both tests depend only on Level6Sec, so exactly one branch sets the best-time text.
			BestTimeText.text = "Best Time: 0:00";
		}

		//if keys are found, then display the best time
		if (PlayerPrefs.HasKey("Level6Sec") && PlayerPrefs.HasKey("Level6Sec"))
		{
			int bestTimeMin = PlayerPrefs.GetInt("Level6Min");
			int bestTimeSec = PlayerPrefs.GetInt("Level6Sec");

			// Minutes are unpadded and seconds are padded to two digits; for example, 2 and 9 give
			// "2:09".
			string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);

			BestTimeText.text = "Best Time: " + bestTime;

		}

		//set pick up used bools to false
		trfPickup1Used = false;
		// Flag numbers match the pickup numbers spawned below.
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;

		//instantiate 6th game level
		trfLevel = GameObject.Instantiate (mdlRollBoxL6);
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3 (0, 0, 0.0f);
		trfLevel.localRotation = Quaternion.identity;
		// This is the same self-space -90 degree turn about x as in the other levels.
		trfLevel.transform.Rotate (Vector3.left * 90);
		trfLevel.localScale = new Vector3 (1.78f, 1.78f, 1.78f);
		trfLevel.gameObject.SetActive (true);

		//instantiate player sphere
		trfSphere = GameObject.Instantiate (mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		// The sphere starts at the centre, at the pickups' height of 0.2.
		trfSphere.localPosition = new Vector3 (0, 0.2f, 0.0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3 (0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive (true);

		//instantiate pick ups
		trfPickup1 = GameObject.Instantiate (mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		// Pickups one to four form the rectangle x ±0.78, z ±0.41, in the same corner order as
		// level four.
		trfPickup1.localPosition = new Vector3 (-0.78f, 0.2f, 0.41f);
		trfPickup1.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup1.gameObject.SetActive (true);
		trfFlare1 = GameObject.Instantiate (mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3 (-0.78f, 0.2f, 0.41f);
		trfFlare1.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare1.gameObject.SetActive (true);

		trfPickup2 = GameObject.Instantiate (mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3 (0.78f, 0.2f, 0.41f);
		trfPickup2.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup2.gameObject.SetActive (true);
		trfFlare2 = GameObject.Instantiate (mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3 (0.78f, 0.2f, 0.41f);
		trfFlare2.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare2.gameObject.SetActive (true);

		trfPickup3 = GameObject.Instantiate (mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3 (0.78f, 0.2f, -0.41f);
		trfPickup3.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup3.gameObject.SetActive (true);
		trfFlare3 = GameObject.Instantiate (mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3 (0.78f, 0.2f, -0.41f);
		trfFlare3.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare3.gameObject.SetActive (true);

		trfPickup4 = GameObject.Instantiate (mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3 (-0.78f, 0.2f, -0.41f);
		trfPickup4.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup4.gameObject.SetActive (true);
		trfFlare4 = GameObject.Instantiate (mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3 (-0.78f, 0.2f, -0.41f);
		trfFlare4.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare4.gameObject.SetActive (true);

		trfPickup5 = GameObject.Instantiate (mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		// Pickups five and six sit at z -0.79 with x at ±0.39. Seven and eight repeat this at z
		// +0.79.
		trfPickup5.localPosition = new Vector3 (0.39f, 0.2f, -0.79f);
		trfPickup5.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup5.gameObject.SetActive (true);
		trfFlare5 = GameObject.Instantiate (mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3 (0.39f, 0.2f, -0.79f);
		trfFlare5.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare5.gameObject.SetActive (true);

		trfPickup6 = GameObject.Instantiate (mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3 (-0.39f, 0.2f, -0.79f);
		trfPickup6.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup6.gameObject.SetActive (true);
		trfFlare6 = GameObject.Instantiate (mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3 (-0.39f, 0.2f, -0.79f);
		trfFlare6.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare6.gameObject.SetActive (true);

		trfPickup7 = GameObject.Instantiate (mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3 (-0.39f, 0.2f, 0.79f);
		trfPickup7.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup7.gameObject.SetActive (true);
		trfFlare7 = GameObject.Instantiate (mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3 (-0.39f, 0.2f, 0.79f);
		trfFlare7.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare7.gameObject.SetActive (true);

		// The last pair completes the eight pickups that the counter text and flags expect.
		trfPickup8 = GameObject.Instantiate (mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3 (0.39f, 0.2f, 0.79f);
		trfPickup8.localScale = new Vector3 (0.08f, 0.08f, 0.08f);
		trfPickup8.gameObject.SetActive (true);
		trfFlare8 = GameObject.Instantiate (mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3 (0.39f, 0.2f, 0.79f);
		trfFlare8.localScale = new Vector3 (2.5f, 2.5f, 2.5f);
		trfFlare8.gameObject.SetActive (true);
	}
}
