/*
 * Builds either level 14 or level 15 under the tracked target's transform. Each loader first
 * resets the shared score state and shows the pickup counter and the stored best time. It then
 * instantiates a level model, a sphere and eight pickups, each pickup paired with a flare, and
 * parents all of them to mTrackableBehaviour's transform. The two methods differ only in the level
 * model, the sphere height, the pickup layout and the PlayerPrefs keys they read. Both finish by
 * starting a repeating "Spawn" call, unless one is already running or levelToLoad is
 * "levelPicker".
 */
using UnityEngine;
using UnityEngine.UI;
using Vuforia;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Sets up level 14 and overwrites the references held in trfLevel, trfSphere and the numbered
    /// trfPickup and trfFlare fields. It does not destroy anything those fields pointed to before.
    /// </summary>
    private void loadLevel14()
    {
        // The counter starts at zero, so the label set below reads "Picked Up : 0/8".
        pickedUpNumber = 0;

        // Make the panel, and both the button and the buttons text appear
        Panel.SetActive(true);
        // Re-enables the button and restores full alpha and black text on the first CanvasRenderer
        // and Text found on the button or its children, so it is drawn and usable again. levelWon
        // is cleared alongside, so the new level begins unwon.
        LPButton.enabled = true;
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;

        // Need to update the text at the start
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        // If no timer exist update the text to display 0:00
        if (!PlayerPrefs.HasKey("Level14Sec") || !PlayerPrefs.HasKey("Level14Sec"))
        {
            // With no stored seconds key, the label falls back to a zero time.
            BestTimeText.text = "Best Time: 0:00";
        }

        // Updating the text, based on scores
        if (PlayerPrefs.HasKey("Level14Sec") && PlayerPrefs.HasKey("Level14Sec"))
        {
            // PlayerPrefs.GetInt returns 0 for an absent key, so the minutes read as 0 if only the
            // seconds key has been saved.
            int bestTimeMin = PlayerPrefs.GetInt("Level14Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level14Sec");

            // Minutes print without padding and seconds with two digits. For example, 1 minute and
            // 5 seconds gives "1:05", and 12 minutes and 30 seconds gives "12:30".
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);

            BestTimeText.text = "Best Time: " + bestTime;
        }

        // All eight flags go back to false before the new pickups are made, so no value carries
        // over from an earlier level.
        trfPickup1Used = false;
        trfPickup2Used = false;
        trfPickup3Used = false;
        trfPickup4Used = false;
        trfPickup5Used = false;
        trfPickup6Used = false;
        trfPickup7Used = false;
        trfPickup8Used = false;

        // INSTANTIATE ROLLBOX PREFAB
        trfLevel = Instantiate(mdlRollBoxL14);
        // Assigning parent keeps the object's world pose. That is why the local position, rotation
        // and scale are set afterwards, to place the model relative to the target.
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0.0f, 0.0f, -0.0f);
        trfLevel.localRotation = Quaternion.identity;
        // After the reset to identity, this turns the model 90 degrees about its local x axis in
        // the negative sense, because Vector3.left is (-1, 0, 0) and Rotate works in local space
        // by default.
        trfLevel.transform.Rotate(Vector3.left * 90);
        // The level 15 loader uses this same uniform 1.78 scale and the same rotation for its own
        // model.
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        trfLevel.gameObject.SetActive(true);

        // INSTANTIATE SPHERE PREFAB
        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        // The sphere starts at the horizontal centre, raised 0.170 in local y; level 15 raises it
        // further.
        trfSphere.localPosition = new Vector3(-0.0f, 0.170f, -0.0f);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.30f, 0.30f, 0.30f);
        trfSphere.gameObject.SetActive(true);

        // INSTANTIATE STATIC PICKUP PREFABS
        trfPickup1 = Instantiate(mdlPickup);
        // Pickups and flares set no local rotation, so each keeps the world rotation it got from
        // Instantiate through the reparenting. Every pickup is scaled to 0.08.
        trfPickup1.parent = mTrackableBehaviour.transform;
        trfPickup1.localPosition = new Vector3(-0.50f, 0.20f, -0.040f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        // Each flare takes exactly the same local position as the pickup made just before it, so
        // the two overlap; only the scale, 2.5, differs.
        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0.50f, 0.20f, -0.040f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0.50f, 0.20f, 0.040f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0.50f, 0.20f, 0.040f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(0.0f, 0.20f, -0.50f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(0.0f, 0.20f, -0.50f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(0.0f, 0.20f, 0.50f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(0.0f, 0.20f, 0.50f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        // Pickups 5 to 8 sit further out than pickups 1 to 4. Pickups 1 to 4 lie about 0.5 from
        // the centre, while 5 to 8 lie 0.83 along an axis, with 5 and 6 nudged 0.09 off it. Each
        // numbered pair mirrors through the centre.
        trfPickup5.localPosition = new Vector3(0.83f, 0.20f, 0.09f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.83f, 0.20f, 0.09f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.83f, 0.20f, -0.09f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.83f, 0.20f, -0.09f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(-0.0f, 0.20f, -0.83f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(-0.0f, 0.20f, -0.83f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(-0.0f, 0.20f, 0.83f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(-0.0f, 0.20f, 0.83f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

        // The IsInvoking guard stops a second repeating schedule from stacking on one already
        // running. Once started, Spawn first runs after 2 seconds and then every 3 seconds. No
        // schedule starts while levelToLoad equals "levelPicker".
        if (!IsInvoking("Spawn") && !levelToLoad.Equals("levelPicker")) InvokeRepeating("Spawn", 2, 3);
    }
    /// <summary>
    /// Sets up level 15 in the same order as level 14, but reads the Level15 keys and instantiates
    /// mdlRollBoxL15. Only the sphere height and the pickup layout differ otherwise.
    /// </summary>
    private void loadLevel15()
    {
        pickedUpNumber = 0;

        // Make the panel, and both the button and the buttons text appear
        Panel.SetActive(true);
        LPButton.enabled = true;
        levelWon = false;
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;

        // Need to update the text at the start
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        // If no timer exist update the text to display 0:00
        if (!PlayerPrefs.HasKey("Level15Sec") || !PlayerPrefs.HasKey("Level15Sec"))
        {
            BestTimeText.text = "Best Time: 0:00";
        }

        // Updating the text, based on scores
        if (PlayerPrefs.HasKey("Level15Sec") && PlayerPrefs.HasKey("Level15Sec"))
        {
            // As in level 14, a missing minutes key reads as 0 here.
            int bestTimeMin = PlayerPrefs.GetInt("Level15Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level15Sec");

            // With 0 minutes and 7 seconds this yields "0:07".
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

        // INSTANTIATE ROLLBOX PREFAB
        trfLevel = Instantiate(mdlRollBoxL15);
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0.0f, 0.0f, -0.0f);
        trfLevel.localRotation = Quaternion.identity;
        trfLevel.transform.Rotate(Vector3.left * 90);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        trfLevel.gameObject.SetActive(true);

        // INSTANTIATE SPHERE PREFAB
        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        // The sphere starts higher here, at 0.313 in local y, than the 0.170 used for level 14.
        trfSphere.localPosition = new Vector3(-0.0f, 0.313f, -0.0f);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.30f, 0.30f, 0.30f);
        trfSphere.gameObject.SetActive(true);

        // INSTANTIATE STATIC PICKUP PREFABS
        trfPickup1 = Instantiate(mdlPickup);
        trfPickup1.parent = mTrackableBehaviour.transform;
        // Pickups in this level vary in height: 1 and 2 at 0.35, 3 and 4 at 0.30, 5 and 6 at 0.25,
        // and 7 and 8 at 0.20. Each pair mirrors through the centre, and the distance from the
        // centre shrinks from 1.03 to 1.0, 0.7 and then 0.5.
        trfPickup1.localPosition = new Vector3(0.0f, 0.35f, -1.03f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(0.0f, 0.35f, -1.03f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0.0f, 0.35f, 1.03f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0.0f, 0.35f, 1.03f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(-1.0f, 0.30f, 0.0f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(-1.0f, 0.30f, 0.0f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(1.0f, 0.30f, 0.0f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(1.0f, 0.30f, 0.0f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        trfPickup5.localPosition = new Vector3(0.0f, 0.25f, -0.7f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.0f, 0.25f, -0.7f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(0.0f, 0.25f, 0.7f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(0.0f, 0.25f, 0.7f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(-0.5f, 0.20f, -0.0f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(-0.5f, 0.20f, -0.0f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(0.5f, 0.20f, -0.0f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(0.5f, 0.20f, -0.0f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

        // Same guard as in level 14. A Spawn schedule already running from an earlier level is
        // left as it is, not restarted, so its timing continues unchanged.
        if (!IsInvoking("Spawn") && !levelToLoad.Equals("levelPicker")) InvokeRepeating("Spawn", 2, 3);
    }
}
