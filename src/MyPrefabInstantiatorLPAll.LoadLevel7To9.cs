using UnityEngine;
using Vuforia;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
    #region PRIVATE_METHODS
	/// <summary>
	/// Builds level 7 on the recognised target: it resets the pickup count, used flags and UI,
	/// shows the stored best time, then spawns the board, the ball and eight pickups, each with a
	/// glow. Every call creates new instances, and the trf fields afterwards refer only to the
	/// latest ones.
	/// </summary>
	void loadLevel7()
	{
		// Resets the counter before the text below is built, since that text is composed from it.
		pickedUpNumber = 0;
        Panel.SetActive(true);
        LPButton.enabled = true;
        levelWon = false;
        // Makes the first CanvasRenderer in the button's children fully opaque and turns its label
        // black, together with re-enabling the button.
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;
        // The "/8" total matches the eight pickups spawned below. Starting from the reset count,
        // the text reads "Picked Up : 0/8".
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
        // With no stored time there is no best yet, so a zero placeholder is shown instead of a
        // saved value.
        if (!PlayerPrefs.HasKey("Level7Sec") && !PlayerPrefs.HasKey("Level7Sec"))
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        // Shows the best time only when a stored value exists. Otherwise the "0:00" placeholder
        // set just above stays.
        if (PlayerPrefs.HasKey("Level7Sec") && PlayerPrefs.HasKey("Level7Sec"))
        {
            var bestTimeMin = PlayerPrefs.GetInt("Level7Min");
            var bestTimeSec = PlayerPrefs.GetInt("Level7Sec");

            // Minutes take no padding and seconds always take two digits, so 1 min 5 s shows as
            // "1:05" and 12 min 30 s as "12:30".
            var bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
            BestTimeText.text = "Best Time: " + bestTime;
        }
		// Clears the used flags so every pickup of the new level counts again. This must match the
		// eight pickups created below.
		trfPickup1Used = false;
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;
		
		trfLevel = Instantiate(mdlRollBoxL7);
		// Parenting to the target makes the board follow the tracked image. The local position,
		// rotation and scale below are set after this, so they are measured from the target.
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3(0f, 0f, 0f);
		trfLevel.localRotation = Quaternion.identity;
		// The rotation is first reset to identity, so this always ends at a fixed quarter turn
		// about the negative x axis, whatever rotation the prefab carried. Done before the reset,
		// the turn would be wiped out.
		trfLevel.transform.Rotate(Vector3.left * 90);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
		// Activates the new board instance whatever active state the prefab was saved with.
		trfLevel.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfSphere = Instantiate(mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		// The ball starts at the target's centre, raised 0.2 local units, a little lower than most
		// pickups in this level.
		trfSphere.localPosition = new Vector3(-0f, 0.2f, -0f);
		trfSphere.localRotation = Quaternion.identity;
		// Scale is relative to the target, so the ball keeps its size in proportion to the board
		// whatever size the target is recognised at.
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		// Level 7 layout: pickups 1 to 4 sit at the corners, ±0.31 in x and ±0.41 in z. Pickups 5
		// to 8 sit 0.98 out along each axis.
		trfPickup1 = Instantiate(mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		// Each pickup and its glow share the same position so the glow sits on the item. Change
		// the pair together.
		trfPickup1.localPosition = new Vector3(0.31f, 0.25f, 0.41f);
		// The pickup scale of 0.08 and the glow scale of 2.5 are both relative to the target, not
		// to each other.
		trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup1.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare1 = Instantiate(mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3(0.31f, 0.25f, 0.41f);
		// The glow is scaled far larger than the pickup, 2.5 against 0.08, because the two are
		// separate prefabs scaled independently.
		trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare1.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup2 = Instantiate(mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3(-0.31f, 0.25f, 0.41f);
		trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup2.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare2 = Instantiate(mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3(-0.31f, 0.25f, 0.41f);
		trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare2.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup3 = Instantiate(mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3(-0.31f, 0.25f, -0.41f);
		trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup3.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare3 = Instantiate(mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3(-0.31f, 0.25f, -0.41f);
		trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare3.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup4 = Instantiate(mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3(0.31f, 0.25f, -0.41f);
		trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup4.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare4 = Instantiate(mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3(0.31f, 0.25f, -0.41f);
		trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare4.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup5 = Instantiate(mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		trfPickup5.localPosition = new Vector3(0f, 0.25f, -0.98f);
		trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup5.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare5 = Instantiate(mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3(0f, 0.25f, -0.98f);
		trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare5.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup6 = Instantiate(mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3(-0.98f, 0.25f, 0f);
		trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup6.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare6 = Instantiate(mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3(-0.98f, 0.25f, 0f);
		trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare6.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup7 = Instantiate(mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3(0f, 0.25f, 0.98f);
		trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup7.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare7 = Instantiate(mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3(0f, 0.25f, 0.98f);
		trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare7.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup8 = Instantiate(mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3(0.98f, 0.2f, 0f);
		trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup8.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare8 = Instantiate(mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3(0.98f, 0.2f, 0f);
		trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare8.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
	}
	
	
	/// <summary>
	/// Builds level 8 the same way as level 7, with its own board prefab, its own best-time keys
	/// and its own pickup layout.
	/// </summary>
	void loadLevel8()
	{
		pickedUpNumber = 0;
        Panel.SetActive(true);
        LPButton.enabled = true;
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
        // Uses the level 8 keys. A stored time from another level is never shown here.
        if (!PlayerPrefs.HasKey("Level8Sec") && !PlayerPrefs.HasKey("Level8Sec"))
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        if (PlayerPrefs.HasKey("Level8Sec") && PlayerPrefs.HasKey("Level8Sec"))
        {
            var bestTimeMin = PlayerPrefs.GetInt("Level8Min");
            var bestTimeSec = PlayerPrefs.GetInt("Level8Sec");

            // 3 min 7 s formats as "3:07".
            var bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
            BestTimeText.text = "Best Time: " + bestTime;
        }
		
		trfPickup1Used = false;
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;
		
		// The level 8 board gets the same placement, quarter turn and 1.78 scale as the other
		// levels, so the ball and pickup heights line up with it.
		trfLevel = Instantiate(mdlRollBoxL8);
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3(0f, 0f, 0f);
		trfLevel.localRotation = Quaternion.identity;
		// As in level 7, the turn is applied after the identity reset, so the final orientation
		// does not depend on the prefab.
		trfLevel.transform.Rotate(Vector3.left * 90);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
		trfLevel.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		// The ball is a fresh instance on every level load, placed at the target centre like in
		// the other levels.
		trfSphere = Instantiate(mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		trfSphere.localPosition = new Vector3(-0f, 0.2f, -0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		// Level 8 pickups are scattered rather than symmetric, and all sit at height 0.2, level
		// with the ball's start.
		trfPickup1 = Instantiate(mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		trfPickup1.localPosition = new Vector3(-0.86f, 0.2f, 0.07f);
		trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup1.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare1 = Instantiate(mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3(-0.86f, 0.2f, 0.07f);
		trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare1.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup2 = Instantiate(mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3(-0.28f, 0.2f, -0.56f);
		trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup2.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare2 = Instantiate(mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3(-0.28f, 0.2f, -0.56f);
		trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare2.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup3 = Instantiate(mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3(0.15f, 0.2f, -0.95f);
		trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup3.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare3 = Instantiate(mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3(0.15f, 0.2f, -0.95f);
		trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare3.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup4 = Instantiate(mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3(0.44f, 0.2f, -0.44f);
		trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup4.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare4 = Instantiate(mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3(0.44f, 0.2f, -0.44f);
		trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare4.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup5 = Instantiate(mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		trfPickup5.localPosition = new Vector3(0.94f, 0.2f, -0.16f);
		trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup5.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare5 = Instantiate(mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3(0.94f, 0.2f, -0.16f);
		trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare5.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup6 = Instantiate(mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3(0.56f, 0.2f, 0.28f);
		trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup6.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare6 = Instantiate(mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3(0.56f, 0.2f, 0.28f);
		trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare6.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup7 = Instantiate(mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3(0.45f, 0.2f, 0.84f);
		trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup7.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare7 = Instantiate(mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3(0.45f, 0.2f, 0.84f);
		trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare7.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup8 = Instantiate(mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3(-0.1f, 0.2f, 0.61f);
		trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup8.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare8 = Instantiate(mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3(-0.1f, 0.2f, 0.61f);
		trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare8.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
	}
	
	
	/// <summary>
	/// Builds level 9 the same way, with its own board prefab, best-time keys and pickup layout.
	/// </summary>
	void loadLevel9()
	{
		pickedUpNumber = 0;
        Panel.SetActive(true);
        LPButton.enabled = true;
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
        // Uses the level 9 keys. With none stored, "0:00" is shown.
        if (!PlayerPrefs.HasKey("Level9Sec") && !PlayerPrefs.HasKey("Level9Sec"))
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        if (PlayerPrefs.HasKey("Level9Sec") && PlayerPrefs.HasKey("Level9Sec"))
        {
            var bestTimeMin = PlayerPrefs.GetInt("Level9Min");
            var bestTimeSec = PlayerPrefs.GetInt("Level9Sec");

            // 0 min 45 s formats as "0:45".
            var bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
            BestTimeText.text = "Best Time: " + bestTime;
        }
		trfPickup1Used = false;
		trfPickup2Used = false;
		trfPickup3Used = false;
		trfPickup4Used = false;
		trfPickup5Used = false;
		trfPickup6Used = false;
		trfPickup7Used = false;
		trfPickup8Used = false;
		
		// Same placement, turn and 1.78 scale as the other levels, so the shared ball and pickup
		// heights still fit.
		trfLevel = Instantiate(mdlRollBoxL9);
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3(0f, 0f, 0f);
		trfLevel.localRotation = Quaternion.identity;
		// As in the other levels, the turn follows the identity reset, so the result is the same
		// fixed quarter turn every time.
		trfLevel.transform.Rotate(Vector3.left * 90);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
		trfLevel.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfSphere = Instantiate(mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		trfSphere.localPosition = new Vector3(-0f, 0.2f, -0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		// Level 9 pickups all sit at height 0.2. Their positions mirror in pairs across x: 2 with
		// 3, and 5 with 7 at ±0.9.
		trfPickup1 = Instantiate(mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		trfPickup1.localPosition = new Vector3(0.36f, 0.2f, -0.36f);
		trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup1.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare1 = Instantiate(mdlFlare);
		trfFlare1.parent = mTrackableBehaviour.transform;
		trfFlare1.localPosition = new Vector3(0.36f, 0.2f, -0.36f);
		trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare1.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup2 = Instantiate(mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3(0.44f, 0.2f, 0.36f);
		trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup2.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare2 = Instantiate(mdlFlare);
		trfFlare2.parent = mTrackableBehaviour.transform;
		trfFlare2.localPosition = new Vector3(0.44f, 0.2f, 0.36f);
		trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare2.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup3 = Instantiate(mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3(-0.44f, 0.2f, 0.36f);
		trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup3.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare3 = Instantiate(mdlFlare);
		trfFlare3.parent = mTrackableBehaviour.transform;
		trfFlare3.localPosition = new Vector3(-0.44f, 0.2f, 0.36f);
		trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare3.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup4 = Instantiate(mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3(-0.5f, 0.2f, -0.72f);
		trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup4.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare4 = Instantiate(mdlFlare);
		trfFlare4.parent = mTrackableBehaviour.transform;
		trfFlare4.localPosition = new Vector3(-0.5f, 0.2f, -0.72f);
		trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare4.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup5 = Instantiate(mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		trfPickup5.localPosition = new Vector3(-0.9f, 0.2f, 0.36f);
		trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup5.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare5 = Instantiate(mdlFlare);
		trfFlare5.parent = mTrackableBehaviour.transform;
		trfFlare5.localPosition = new Vector3(-0.9f, 0.2f, 0.36f);
		trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare5.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup6 = Instantiate(mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3(0f, 0.2f, 0.97f);
		trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup6.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare6 = Instantiate(mdlFlare);
		trfFlare6.parent = mTrackableBehaviour.transform;
		trfFlare6.localPosition = new Vector3(0f, 0.2f, 0.97f);
		trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare6.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup7 = Instantiate(mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3(0.9f, 0.2f, 0.36f);
		trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup7.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare7 = Instantiate(mdlFlare);
		trfFlare7.parent = mTrackableBehaviour.transform;
		trfFlare7.localPosition = new Vector3(0.9f, 0.2f, 0.36f);
		trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare7.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfPickup8 = Instantiate(mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3(0.14f, 0.2f, -0.94f);
		trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfPickup8.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
		
		trfFlare8 = Instantiate(mdlFlare);
		trfFlare8.parent = mTrackableBehaviour.transform;
		trfFlare8.localPosition = new Vector3(0.14f, 0.2f, -0.94f);
		trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
		trfFlare8.gameObject.SetActive(true);  // either do this, or uncheck the cubes in the inspector.
	}
    #endregion // PRIVATE_METHODS
}
