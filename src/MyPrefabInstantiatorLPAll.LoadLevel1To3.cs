/*
 * Builds one of three playable levels under the Vuforia trackable, so the whole scene moves with
 * the tracked target. Each loader follows the same order. It resets the pick-up counter, the win
 * flag and the eight used flags, then restores the panel, button and labels. Next it shows the
 * level's saved best time from PlayerPrefs. Last, it instantiates the level model, the sphere and
 * eight pickups, each paired with a flare at the same spot. The three methods differ only in the
 * level model they copy, the PlayerPrefs keys they read and where the eight pickups sit.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Starts level 1 from scratch and fills the shared fields (trfLevel, trfSphere, trfPickup1..8,
    /// trfFlare1..8) with new copies. Nothing in these loaders destroys objects made by an earlier
    /// call; each call only replaces the references held in those fields.
    /// </summary>
    void loadLevel1() {
        // The counter begins at zero, so the label below reads "Picked Up : 0/8". The 8 in that
        // text is a literal that matches the eight pickups placed further down.
        pickedUpNumber = 0;
        Panel.SetActive(true);
        LPButton.enabled = true;
        // Cleared so a round starts as not won, whatever the flag held before this call.
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f); //Always have text visible
        // Setting the renderer alpha to 1 and the text colour to opaque black restores the button
        // label, however it was styled before.
        LPButton.GetComponentInChildren<Text>().color = Color.black;
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        // Only the Level1Sec key decides the branch. When no seconds value has been saved yet, the
        // label shows a zero time.
        if (PlayerPrefs.HasKey("Level1Sec") == false && PlayerPrefs.HasKey("Level1Sec") == false)
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        // This test is the exact opposite of the one above, so exactly one of the two blocks sets
        // BestTimeText.
        if (PlayerPrefs.HasKey("Level1Sec") == true && PlayerPrefs.HasKey("Level1Sec") == true)
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so an absent minutes entry shows as
            // 0 minutes.
            int bestTimeMin = PlayerPrefs.GetInt("Level1Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level1Sec");
            // {0:0} prints the minutes without padding and {1:00} pads the seconds to two digits.
            // For example, 1 minute and 5 seconds gives "1:05".
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
            BestTimeText.text = "Best Time: " + bestTime;
        }

        // Marks all eight pickups as not yet collected. Flag N belongs to trfPickupN created
        // below, so the indices must stay aligned.
        trfPickup1Used = false;
        trfPickup2Used = false;
        trfPickup3Used = false;
        trfPickup4Used = false;
        trfPickup5Used = false;
        trfPickup6Used = false;
        trfPickup7Used = false;
        trfPickup8Used = false;

        //Setup the level
        trfLevel = Instantiate(mdlRollBoxL1);
        // The parent is assigned before any local values, so the position, rotation and scale that
        // follow are measured in the trackable's frame. Assigning parent alone keeps the copy's
        // world pose, which the next lines then overwrite.
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0f, -0f);
        // Rotation is reset to identity first, so the Rotate call gives a fixed result rather than
        // adding to the prefab's own rotation. Rotating about Vector3.left by 90 turns the model
        // 90 degrees about the negative x axis in local space.
        trfLevel.localRotation = Quaternion.identity;
        trfLevel.transform.Rotate(Vector3.left * 90.0f);
        // The same 1.78 factor on every axis keeps the model's proportions.
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        // Activated explicitly because Instantiate keeps the prefab's active state.
        trfLevel.gameObject.SetActive(true);

        //Setup the sphere
        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        // The sphere starts at the centre of the level, at height 0.2, the same height used by
        // every pickup in this level.
        trfSphere.localPosition = new Vector3(-0f, 0.2f, -0f);
        // Unlike the level model, the sphere gets no extra tilt, so it stays aligned with the
        // trackable's axes.
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        trfSphere.gameObject.SetActive(true);

        // All pickups come from the same prefab at scale 0.08, and each has a flare at identical
        // coordinates. Changing a pickup's position without changing its flare separates the pair.
        trfPickup1 = Instantiate(mdlPickup);
        trfPickup1.parent = mTrackableBehaviour.transform;
        trfPickup1.localPosition = new Vector3(-0.83f, 0.2f, 0f); //where it is
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f); //this is how it is scaled
        trfPickup1.gameObject.SetActive(true);

        // trfFlare1 copies trfPickup1's position exactly. The numbered pairs line up by index
        // through all eight.
        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0.83f, 0.2f, 0f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        // Pickups 1 to 4 sit on the two axes at distance 0.83 from the centre, in the order -x,
        // +x, +z, -z.
        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0.83f, 0.2f, -0f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0.83f, 0.2f, -0f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(0f, 0.2f, 0.83f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(0f, 0.2f, 0.83f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(0f, 0.2f, -0.83f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(0f, 0.2f, -0.83f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        // Pickups 5 to 8 form an inner ring at (±0.24, ±0.36), one in each quadrant, nearer the
        // sphere's start than the first four.
        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        trfPickup5.localPosition = new Vector3(0.24f, 0.2f, -0.36f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.24f, 0.2f, -0.36f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.24f, 0.2f, 0.36f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.24f, 0.2f, 0.36f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(-0.24f, 0.2f, -0.36f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(-0.24f, 0.2f, -0.36f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        // The last pickup closes the inner ring at (+0.24, +0.36).
        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(0.24f, 0.2f, 0.36f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        // After this flare, eight pickups and eight flares are active under the trackable,
        // matching the "/8" shown in the label.
        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(0.24f, 0.2f, 0.36f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);
    }

    /// <summary>
    /// Runs the same sequence as loadLevel1, but it copies mdlRollBoxL2, reads the Level2 keys and
    /// uses its own pickup layout.
    /// </summary>
    void loadLevel2()
    {
        pickedUpNumber = 0;
        Panel.SetActive(true);
        LPButton.enabled = true;
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f); //Always have text visible
        LPButton.GetComponentInChildren<Text>().color = Color.black;
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        // Only the Level2Sec key decides between the two best-time branches. With no saved
        // seconds, the label reads "Best Time: 0:00".
        if (PlayerPrefs.HasKey("Level2Sec") == false && PlayerPrefs.HasKey("Level2Sec") == false)
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        if (PlayerPrefs.HasKey("Level2Sec") == true && PlayerPrefs.HasKey("Level2Sec") == true)
        {
            // If only seconds were saved, GetInt yields 0 minutes, so 42 seconds shows as "0:42".
            int bestTimeMin = PlayerPrefs.GetInt("Level2Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level2Sec");
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
            BestTimeText.text = "Best Time: " + bestTime;
        }

        // Resets all eight used flags, as in level 1, so that no pickup from an earlier round
        // counts as already taken.
        trfPickup1Used = false;
        trfPickup2Used = false;
        trfPickup3Used = false;
        trfPickup4Used = false;
        trfPickup5Used = false;
        trfPickup6Used = false;
        trfPickup7Used = false;
        trfPickup8Used = false;

        // The level model is the only prefab that changes per level. The sphere, pickup and flare
        // prefabs are shared by all three loaders.
        trfLevel = Instantiate(mdlRollBoxL2);
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0f, -0f);
        trfLevel.localRotation = Quaternion.identity;
        // Applies the same 90 degree tilt about the negative x axis as level 1, after the identity
        // reset.
        trfLevel.transform.Rotate(Vector3.left * 90.0f);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        trfLevel.gameObject.SetActive(true);

        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        // The sphere starts at the centre at height 0.2, as in every level.
        trfSphere.localPosition = new Vector3(-0f, 0.2f, -0f);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        trfSphere.gameObject.SetActive(true);

        // Pickups 1 to 4 mark the corners of a square with half-width 0.28 around the centre,
        // taken in order around the square starting at (-0.28, +0.28).
        trfPickup1 = Instantiate(mdlPickup);
        trfPickup1.parent = mTrackableBehaviour.transform;
        trfPickup1.localPosition = new Vector3(-0.28f, 0.2f, 0.28f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0.28f, 0.2f, 0.28f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0.28f, 0.2f, 0.28f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0.28f, 0.2f, 0.28f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(0.28f, 0.2f, -0.28f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(0.28f, 0.2f, -0.28f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(-0.28f, 0.2f, -0.28f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(-0.28f, 0.2f, -0.28f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        // Pickups 5 to 8 sit on the outer axes at 0.83, the same distance level 1 uses, in the
        // order -z, -x, +z, +x.
        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        trfPickup5.localPosition = new Vector3(0f, 0.2f, -0.83f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0f, 0.2f, -0.83f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.83f, 0.2f, -0f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.83f, 0.2f, -0f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(0f, 0.2f, 0.83f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(0f, 0.2f, 0.83f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        // The final pickup completes the outer cross at +x.
        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(0.83f, 0.2f, -0f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        // The last flare shares the final pickup's coordinates, so all eight pairs are again in
        // place.
        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(0.83f, 0.2f, -0f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

    }

    /// <summary>
    /// Runs the same sequence again with mdlRollBoxL3 and the Level3 keys. Its axis pickups sit
    /// farther out, and four pickups are raised above the rest.
    /// </summary>
    void loadLevel3()
    {
        pickedUpNumber = 0;
        Panel.SetActive(true);
        LPButton.enabled = true;
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f); //Always have text visible
        LPButton.GetComponentInChildren<Text>().color = Color.black;
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        // As in the other levels, the Level3Sec key alone chooses which best-time text is shown.
        if (PlayerPrefs.HasKey("Level3Sec") == false && PlayerPrefs.HasKey("Level3Sec") == false)
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        if (PlayerPrefs.HasKey("Level3Sec") == true && PlayerPrefs.HasKey("Level3Sec") == true)
        {
            // A stored 2 minutes and 7 seconds would be shown as "Best Time: 2:07".
            int bestTimeMin = PlayerPrefs.GetInt("Level3Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level3Sec");
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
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
        // The level model is created straight after the flags are cleared. None of the earlier UI
        // steps reads trfLevel, so this order has no effect on them.
        trfLevel = Instantiate(mdlRollBoxL3);
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0f, -0f);
        trfLevel.localRotation = Quaternion.identity;
        // Applies the same tilt as the other levels, so all three level models share one
        // orientation relative to the target.
        trfLevel.transform.Rotate(Vector3.left * 90.0f);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        trfLevel.gameObject.SetActive(true);

        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        trfSphere.localPosition = new Vector3(-0f, 0.2f, -0f);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        trfSphere.gameObject.SetActive(true);

        // Pickups 1 to 4 sit on the axes at 0.89, slightly wider than the 0.83 used in levels 1
        // and 2, in the order -x, -z, +x, +z.
        trfPickup1 = Instantiate(mdlPickup);
        trfPickup1.parent = mTrackableBehaviour.transform;
        trfPickup1.localPosition = new Vector3(-0.89f, 0.2f, 0f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0.89f, 0.2f, 0f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0f, 0.2f, -0.89f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0f, 0.2f, -0.89f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(0.89f, 0.2f, 0f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(0.89f, 0.2f, 0f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(0f, 0.2f, 0.89f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(0f, 0.2f, 0.89f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        // Pickups 5 to 8 are the only pickups in any level raised to height 0.25, which is 0.05
        // above the sphere's starting height. They sit at (±0.55, ±0.76).
        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        trfPickup5.localPosition = new Vector3(-0.55f, 0.25f, 0.76f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        // The flare takes the raised height too, so each pair stays together.
        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(-0.55f, 0.25f, 0.76f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(0.55f, 0.25f, 0.76f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(0.55f, 0.25f, 0.76f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        // Pickups 7 and 8 mirror pickups 6 and 5 across the x axis, with z at -0.76 instead of
        // +0.76.
        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(0.55f, 0.25f, -0.76f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(0.55f, 0.25f, -0.76f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(-0.55f, 0.25f, -0.76f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        // Placing this flare finishes level 3 with the same eight-pair count as the other levels.
        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(-0.55f, 0.25f, -0.76f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);
    }
}
