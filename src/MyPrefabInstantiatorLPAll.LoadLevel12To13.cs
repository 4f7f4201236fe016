/*
 * Builds one of two augmented-reality roll-a-ball levels on the tracked Vuforia target. Each
 * loader first resets the per-run state it shares with the rest of the class: the pickup count,
 * the win flag and eight pickup-used flags. It then restores the back button and HUD text and
 * shows the best time saved in PlayerPrefs. Next it instantiates the level box, the ball, and
 * eight pickups, each paired with a flare, all parented to the trackable's transform. Last, it
 * starts a repeating Spawn call unless levelToLoad names the level picker.
 */
using UnityEngine;
using System;
using Vuforia;
using UnityEngine.UI;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Sets up level 12 by resetting state, updating the HUD, then placing the box, ball, pickups
    /// and flares relative to the tracked target.
    /// </summary>
    void loadLevel12 ()
    {
        // The count is reset before PickUpText is written below, so the HUD starts at 0.
        pickedUpNumber = 0;
        Panel.SetActive(true); // Activates the pickedup and timer text
        LPButton.enabled = true; // Enables back button
        // Clears the win flag so the new run starts unwon.
        levelWon = false;
        
        // Enables the button GUI
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
        LPButton.GetComponentInChildren<Text>().color = Color.black;

        // With the count just reset this reads "Picked Up : 0/8"; the 8 matches the eight pickups
        // placed below.
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8"; // Sets the picked up text on the scene

        // With no saved seconds key, a placeholder best time of 0:00 is shown.
        if (!PlayerPrefs.HasKey("Level12Sec") && !PlayerPrefs.HasKey("Level12Sec"))
        {
            BestTimeText.text = "Best Time: 0:00"; // Sets the best time text on the scene
        }
        if (PlayerPrefs.HasKey("Level12Sec") && PlayerPrefs.HasKey("Level12Sec"))
        {
            int bestTimeMin = PlayerPrefs.GetInt("Level12Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level12Sec");
            // Minutes print unpadded and seconds pad to two digits, so 1 min 5 sec gives "1:05"
            // and 12 min 30 sec gives "12:30".
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec); // Puts the sec and min best time into a string                                                                            
            BestTimeText.text = "Best Time: " + bestTime; // Sets the best time text on the scene
        }

        // All eight flags are cleared so every pickup of this level counts as not yet collected.
        trfPickup1Used = false;
        trfPickup2Used = false;
        trfPickup3Used = false;
        trfPickup4Used = false;
        trfPickup5Used = false;
        trfPickup6Used = false;
        trfPickup7Used = false;
        trfPickup8Used = false;

        // Instantiating through a Transform reference returns the clone's Transform, which is why
        // parent and local values can be set on it directly.
        trfLevel = Instantiate(mdlRollBoxL12);
        // Parenting to the trackable makes the box follow the image target, and every local value
        // below is measured relative to it.
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0f, -0f); // Offsets box when it appears (from where it is on empty game object)
        trfLevel.localRotation = Quaternion.identity;
        // Vector3.left * 90 is the Euler angle (-90, 0, 0), so this turns the box -90 degrees
        // about its own x axis.
        trfLevel.transform.Rotate(Vector3.left * 90); // Rotates box from when it appears
        // Post-multiplying the rotation adds a further -90 degree turn about the box's own z axis.
        // Level 13 skips this step, so the two boxes end up oriented differently.
        trfLevel.rotation *= Quaternion.Euler(0f, 0f, -90); // Rotates box from when it appears
        // Uniform scale of 1.78 relative to the target; level 13 uses the same value.
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f); // Scales the box when it appears
        trfLevel.gameObject.SetActive(true);

        // Setting up the Ball to roll on the box's closed side
        trfSphere = Instantiate(mdlSphere);
        // The ball is placed at local height 0.313 above the target origin, scaled to 0.3, with
        // its rotation reset.
        trfSphere.parent = mTrackableBehaviour.transform;
        trfSphere.localPosition = new Vector3(-0f, 0.313f, -0f);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        trfSphere.gameObject.SetActive(true);
        
        // Setting up pickups and flares along the box wherever wouldn't be rough for the ball
        trfPickup1 = Instantiate(mdlPickup);
        // Each pickup shares its exact local position with a flare, so the flare marks where the
        // pickup sits. Pickups are scaled to 0.08 and flares to 2.5.
        trfPickup1.parent = mTrackableBehaviour.transform;
        // Pickups 1 and 2 mirror each other at z = ±0.55 on the centre line, at height 0.3.
        trfPickup1.localPosition = new Vector3(-0f, 0.3f, 0.55f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);
        
        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0f, 0.3f, 0.55f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);
        
        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(-0f, 0.3f, -0.55f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);
        
        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(-0f, 0.3f, -0.55f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);
        
        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        // Pickups 3 and 4 mirror each other along x at ±0.95, lower at height 0.2.
        trfPickup3.localPosition = new Vector3(-0.95f, 0.2f, 0f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);
        
        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(-0.95f, 0.2f, 0f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);
        
        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(0.95f, 0.2f, 0f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);
        
        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(0.95f, 0.2f, 0f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);
        
        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        // Pickups 5 to 8 take the four corners (±0.28, ±0.24) at height 0.32.
        trfPickup5.localPosition = new Vector3(0.28f, 0.32f, 0.24f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);
        
        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.28f, 0.32f, 0.24f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);
        
        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.28f, 0.32f, 0.24f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);
        
        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.28f, 0.32f, 0.24f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);
        
        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(0.28f, 0.32f, -0.24f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);
        
        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(0.28f, 0.32f, -0.24f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);
        
        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(-0.28f, 0.32f, -0.24f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);
        
        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(-0.28f, 0.32f, -0.24f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

        //Spawns stuff again at time intervals
        if (!IsInvoking("Spawn") && !levelToLoad.Equals("levelPicker"))
        {
            // The IsInvoking check stops a second repeating Spawn from stacking when a level loads
            // while one is already running. Spawn first runs after 2 seconds and then every 3
            // seconds, and it is not started when levelToLoad is "levelPicker".
            InvokeRepeating("Spawn", 2f, 3f);
        }
    }

    /////// SECOND LEVEL LOADER ///////

    void loadLevel13()
    {
        // Sets up level 13 in the same order as level 12. It differs in the box prefab, its
        // orientation, the ball height and a wider pickup layout.
        pickedUpNumber = 0;
        Panel.SetActive(true); // Activates the pickedup and timer text
        LPButton.enabled = true; // Enables back button
        // Clears the win flag so a replay does not start already won.
        levelWon = false;

        // Enables the button GUI
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1);
        LPButton.GetComponentInChildren<Text>().color = Color.black;

        // Shows "Picked Up : 0/8" because the count was reset just above.
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8"; // Sets the picked up text on the scene
        
        // With no saved seconds key for level 13, the best time shows as 0:00.
        if (!PlayerPrefs.HasKey("Level13Sec") && !PlayerPrefs.HasKey("Level13Sec"))
        {
            BestTimeText.text = "Best Time: 0:00"; // Sets the best time text on the scene
        }
        if (PlayerPrefs.HasKey("Level13Sec") && PlayerPrefs.HasKey("Level13Sec"))
        {
            int bestTimeMin = PlayerPrefs.GetInt("Level13Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level13Sec");
            // The format is the same as level 12, so 3 min 7 sec shows as "3:07".
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec); // Puts the sec and min best time into a string                                                                            
            BestTimeText.text = "Best Time: " + bestTime; // Sets the best time text on the scene
        }

        // The level 13 run starts with all eight pickups marked as not yet collected.
        trfPickup1Used = false;
        trfPickup2Used = false;
        trfPickup3Used = false;
        trfPickup4Used = false;
        trfPickup5Used = false;
        trfPickup6Used = false;
        trfPickup7Used = false;
        trfPickup8Used = false;

        // The level 13 box prefab is cloned here. It has the same parent, position and scale as
        // level 12, but a different rotation.
        trfLevel = Instantiate(mdlRollBoxL13);
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0f, -0f); // Offsets box when it appears (from where it is on empty game object)
        trfLevel.localRotation = Quaternion.identity;
        // Only the -90 degree turn about local x is applied, with no extra z turn as in level 12.
        trfLevel.transform.Rotate(Vector3.left * 90); // Rotates box from when it appears
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f); // Scales the box when it appears
        trfLevel.gameObject.SetActive(true);

        // Setting up the Ball to roll on the box's closed side
        trfSphere = Instantiate(mdlSphere);
        // The ball is parented to the trackable so it moves with the target like the box.
        trfSphere.parent = mTrackableBehaviour.transform;
        // The ball starts lower than in level 12 (0.177 against 0.313), on this box's surface
        // height.
        trfSphere.localPosition = new Vector3(-0f, 0.177f, -0f);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        trfSphere.gameObject.SetActive(true);

        // Setting up pickups and flares along the box wherever wouldn't be rough for the ball
        trfPickup1 = Instantiate(mdlPickup);
        // Pickup and flare pairs are again placed at identical local positions, with the same 0.08
        // and 2.5 scales as level 12.
        trfPickup1.parent = mTrackableBehaviour.transform;
        // Pickups 1 and 2 mirror each other at z = ±0.8, spread wider than level 12's ±0.55, at
        // height 0.2.
        trfPickup1.localPosition = new Vector3(-0f, 0.2f, 0.8f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0f, 0.2f, 0.8f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(-0f, 0.2f, -0.8f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(-0f, 0.2f, -0.8f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        // Pickups 3 and 4 mirror each other at x = ±0.8, at the same height as pickups 1 and 2.
        trfPickup3.localPosition = new Vector3(-0.8f, 0.2f, 0f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(-0.8f, 0.2f, 0f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(0.8f, 0.2f, 0f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(0.8f, 0.2f, 0f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        // Pickups 5 to 8 take the corners (±0.48, ±0.44) at height 0.25, wider than level 12's
        // (±0.28, ±0.24).
        trfPickup5.localPosition = new Vector3(0.48f, 0.25f, 0.44f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.48f, 0.25f, 0.44f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.48f, 0.25f, 0.44f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.48f, 0.25f, 0.44f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(0.48f, 0.25f, -0.44f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(0.48f, 0.25f, -0.44f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(-0.48f, 0.25f, -0.44f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        // The last flare completes the eight pairs that the "/8" in the HUD counts.
        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(-0.48f, 0.25f, -0.44f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

        //Spawns stuff again at time intervals
        if (!IsInvoking("Spawn") && !levelToLoad.Equals("levelPicker"))
        {
            // Uses the same guard and timing as level 12: first Spawn after 2 seconds, then every
            // 3 seconds, with no duplicate repeating call.
            InvokeRepeating("Spawn", 2f, 3f);
        }
    }
}
