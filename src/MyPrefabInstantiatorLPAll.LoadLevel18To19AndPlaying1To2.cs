/*
 * Builds the playfield for levels 18 and 19 on the tracked Vuforia target, and checks pickup
 * progress and records best times for levels 1 and 2 in PlayerPrefs. loadLevel18 and loadLevel19
 * reset the per-run state: the pickup count, the won flag, the eight used flags and the panel,
 * button and text UI. They then instantiate the level model, the sphere and eight pickups, each
 * with a flare at the same spot, parent them all to the trackable, and start the repeating Spawn
 * call. Each call of levelPlaying1 or levelPlaying2 counts every pickup whose object has become
 * inactive, hides its flare and, at eight, marks the level won, updates the stored best time and
 * sets backtoLP. Both phases share pickedUpNumber, the trfPickupN, trfFlareN and trfPickupNUsed
 * fields and trfLevel, so a load must run before the playing checks can dereference them.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vuforia;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// Prepares a fresh run of level 18, replacing the shared level, sphere, pickup and flare
    /// fields with new instances.
    /// </summary>
    void loadLevel18()
    {
        // The playing checks declare a win only when this reaches exactly 8, so a count left over
        // from an earlier run would skip or break the win.
        pickedUpNumber = 0;

        // Shows the panel and re-enables the button, so the UI is back in its playing state when
        // the level starts.
        Panel.SetActive(true);
        
        LPButton.enabled = true;

        levelWon = false;

        // Restores full opacity and black text on the button, undoing any faded look it had before
        // this load.
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;

        // With the count just reset, this shows "Picked Up : 0/8" until the first pickup is
        // counted.
        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        // The branch is chosen only by whether Level18Sec is stored. When it is missing, a zero
        // best time is shown.
        if (!PlayerPrefs.HasKey("Level18Sec") && !PlayerPrefs.HasKey("Level18Sec"))
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        if (PlayerPrefs.HasKey("Level18Sec") && PlayerPrefs.HasKey("Level18Sec"))
        {
            // PlayerPrefs.GetInt returns 0 for a missing key, so if Level18Min was never written
            // the minutes show as 0.
            int bestTimeMin = PlayerPrefs.GetInt("Level18Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level18Sec");
            // Minutes print with at least one digit and seconds are padded to two, so 1 minute 5
            // seconds gives "1:05".
            string bestTime = string.Format("{0:0}:{1:00}", bestTimeMin, bestTimeSec);
            BestTimeText.text = "Best Time: " + bestTime;
        }

        // Clears every used flag so the eight new pickups can each be counted once. A flag left
        // true would stop that pickup from adding to the count, and eight could never be reached.
        trfPickup1Used = false;
        trfPickup2Used = false;
        trfPickup3Used = false;
        trfPickup4Used = false;
        trfPickup5Used = false;
        trfPickup6Used = false;
        trfPickup7Used = false;
        trfPickup8Used = false;

        //INSTANTIATE OBJECTS
        trfLevel = Instantiate(mdlRollBoxL18);
        // Parenting to the trackable makes the level follow the tracked target, and every local
        // position and scale below is relative to that target.
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0.0f, 0);
        trfLevel.localRotation = Quaternion.identity;
        // After the local rotation is reset to identity, Rotate works in the object's own space by
        // default. Vector3.left * 90 is (-90, 0, 0), so this is a -90 degree turn about local X.
        trfLevel.transform.Rotate(Vector3.left * 90);
        // Multiplying the world rotation on the right applies a 180 degree turn about the object's
        // own Z axis, after the X turn. Level 19 does not have this step.
        trfLevel.rotation *= Quaternion.Euler(0f, 0f, 180f);
        // The same uniform scale of 1.78 is used for the level 19 model.
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        trfLevel.gameObject.SetActive(true);

        // The sphere starts at x = -1.093, 0.46 above the target, at scale 0.28.
        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        trfSphere.localPosition = new Vector3(-1.093f, 0.46f, 0);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.28f, 0.28f, 0.28f);
        trfSphere.gameObject.SetActive(true);

        // Each pickup and its flare share one local position, so a flare marks the spot of its
        // pickup until the playing check hides it. Pickups are scaled to 0.08 and flares to 2.5.
        trfPickup1 = Instantiate(mdlPickup);
        trfPickup1.parent = mTrackableBehaviour.transform;
        trfPickup1.localPosition = new Vector3(0.7f, 0.2f, 0);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(0.7f, 0.2f, 0);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0f, 0.55f, 1f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0f, 0.55f, 1f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(0f, 0.55f, -1f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(0f, 0.55f, -1f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(1f, 0.55f, 0f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(1f, 0.55f, 0f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        trfPickup5.localPosition = new Vector3(0.6f, 0.4f, -0.8f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.6f, 0.4f, -0.8f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.6f, 0.4f, -0.8f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.6f, 0.4f, -0.8f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(0.6f, 0.4f, 0.8f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7= Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(0.6f, 0.4f, 0.8f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(-0.6f, 0.4f, 0.8f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(-0.6f, 0.4f, 0.8f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

        // The IsInvoking check stops a second repeating Spawn being stacked on one that is already
        // running, which would double the spawn rate. Nothing is scheduled while levelToLoad is
        // "levelPicker". Otherwise Spawn first runs after 2 seconds and then every 3 seconds.
        if (!IsInvoking("Spawn") && !(levelToLoad.Equals("levelPicker")))
        {
            InvokeRepeating("Spawn", 2.0f, 3.0f);
        }
    }

    /// <summary>
    /// Prepares level 19 with the same steps and shared fields as level 18, differing only in
    /// model, sphere placement, pickup layout and the Level19 best-time keys.
    /// </summary>
    void loadLevel19()
    {
        pickedUpNumber = 0;

        Panel.SetActive(true);

        LPButton.enabled = true;

        levelWon = false;

        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(1.0f);
        LPButton.GetComponentInChildren<Text>().color = Color.black;

        PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

        if (!PlayerPrefs.HasKey("Level19Sec") && !PlayerPrefs.HasKey("Level19Sec"))
        {
            BestTimeText.text = "Best Time: 0:00";
        }
        if (PlayerPrefs.HasKey("Level19Sec") && PlayerPrefs.HasKey("Level19Sec"))
        {
            int bestTimeMin = PlayerPrefs.GetInt("Level19Min");
            int bestTimeSec = PlayerPrefs.GetInt("Level19Sec");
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

        //INSTANTIATE OBJECTS
        trfLevel = Instantiate(mdlRollBoxL19);
        trfLevel.parent = mTrackableBehaviour.transform;
        trfLevel.localPosition = new Vector3(0f, 0.0f, 0);
        trfLevel.localRotation = Quaternion.identity;
        // Only the -90 degree turn about local X is applied here.
        trfLevel.transform.Rotate(Vector3.left * 90);
        trfLevel.localScale = new Vector3(1.78f, 1.78f, 1.78f);
        trfLevel.gameObject.SetActive(true);

        trfSphere = Instantiate(mdlSphere);
        trfSphere.parent = mTrackableBehaviour.transform;
        // The sphere starts at the centre, 0.42 above the target, at scale 0.3.
        trfSphere.localPosition = new Vector3(-0f, 0.42f, 0);
        trfSphere.localRotation = Quaternion.identity;
        trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
        trfSphere.gameObject.SetActive(true);

        // Pickups 1 to 4 sit at the corners x = ±0.2, z = ±0.33, all 0.3 high. Pickups 5 to 8 lie
        // further out along the x and z axes.
        trfPickup1 = Instantiate(mdlPickup);
        trfPickup1.parent = mTrackableBehaviour.transform;
        trfPickup1.localPosition = new Vector3(-0.2f, 0.3f, -0.33f);
        trfPickup1.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup1.gameObject.SetActive(true);

        trfFlare1 = Instantiate(mdlFlare);
        trfFlare1.parent = mTrackableBehaviour.transform;
        trfFlare1.localPosition = new Vector3(-0.2f, 0.3f, -0.33f);
        trfFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare1.gameObject.SetActive(true);

        trfPickup2 = Instantiate(mdlPickup);
        trfPickup2.parent = mTrackableBehaviour.transform;
        trfPickup2.localPosition = new Vector3(0.2f, 0.3f, -0.33f);
        trfPickup2.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup2.gameObject.SetActive(true);

        trfFlare2 = Instantiate(mdlFlare);
        trfFlare2.parent = mTrackableBehaviour.transform;
        trfFlare2.localPosition = new Vector3(0.2f, 0.3f, -0.33f);
        trfFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare2.gameObject.SetActive(true);

        trfPickup3 = Instantiate(mdlPickup);
        trfPickup3.parent = mTrackableBehaviour.transform;
        trfPickup3.localPosition = new Vector3(0.2f, 0.3f, 0.33f);
        trfPickup3.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup3.gameObject.SetActive(true);

        trfFlare3 = Instantiate(mdlFlare);
        trfFlare3.parent = mTrackableBehaviour.transform;
        trfFlare3.localPosition = new Vector3(0.2f, 0.3f, 0.33f);
        trfFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare3.gameObject.SetActive(true);

        trfPickup4 = Instantiate(mdlPickup);
        trfPickup4.parent = mTrackableBehaviour.transform;
        trfPickup4.localPosition = new Vector3(-0.2f, 0.3f, 0.33f);
        trfPickup4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup4.gameObject.SetActive(true);

        trfFlare4 = Instantiate(mdlFlare);
        trfFlare4.parent = mTrackableBehaviour.transform;
        trfFlare4.localPosition = new Vector3(-0.2f, 0.3f, 0.33f);
        trfFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare4.gameObject.SetActive(true);

        trfPickup5 = Instantiate(mdlPickup);
        trfPickup5.parent = mTrackableBehaviour.transform;
        trfPickup5.localPosition = new Vector3(0.41f, 0.3f, 0f);
        trfPickup5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup5.gameObject.SetActive(true);

        trfFlare5 = Instantiate(mdlFlare);
        trfFlare5.parent = mTrackableBehaviour.transform;
        trfFlare5.localPosition = new Vector3(0.41f, 0.3f, 0f);
        trfFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare5.gameObject.SetActive(true);

        trfPickup6 = Instantiate(mdlPickup);
        trfPickup6.parent = mTrackableBehaviour.transform;
        trfPickup6.localPosition = new Vector3(-0.35f, 0.4f, 0f);
        trfPickup6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup6.gameObject.SetActive(true);

        trfFlare6 = Instantiate(mdlFlare);
        trfFlare6.parent = mTrackableBehaviour.transform;
        trfFlare6.localPosition = new Vector3(-0.35f, 0.4f, 0f);
        trfFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare6.gameObject.SetActive(true);

        trfPickup7 = Instantiate(mdlPickup);
        trfPickup7.parent = mTrackableBehaviour.transform;
        trfPickup7.localPosition = new Vector3(-0.40f, 0.25f, 0.93f);
        trfPickup7.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup7.gameObject.SetActive(true);

        trfFlare7 = Instantiate(mdlFlare);
        trfFlare7.parent = mTrackableBehaviour.transform;
        trfFlare7.localPosition = new Vector3(-0.40f, 0.25f, 0.93f);
        trfFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare7.gameObject.SetActive(true);

        trfPickup8 = Instantiate(mdlPickup);
        trfPickup8.parent = mTrackableBehaviour.transform;
        trfPickup8.localPosition = new Vector3(-0.40f, 0.25f, -0.93f);
        trfPickup8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
        trfPickup8.gameObject.SetActive(true);

        trfFlare8 = Instantiate(mdlFlare);
        trfFlare8.parent = mTrackableBehaviour.transform;
        trfFlare8.localPosition = new Vector3(-0.40f, 0.25f, -0.93f);
        trfFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
        trfFlare8.gameObject.SetActive(true);

        // Same Spawn guard as level 18: no second repeat is stacked, and nothing is scheduled when
        // levelToLoad is "levelPicker".
        if (!IsInvoking("Spawn") && !(levelToLoad.Equals("levelPicker")))
        {
            InvokeRepeating("Spawn", 2.0f, 3.0f);
        }
    }

    /// <summary>
    /// Counts newly taken pickups and handles the win for level 1. It expects a loadLevel method to
    /// have created every pickup, flare and the level object.
    /// </summary>
    void levelPlaying1()
    {

        // A pickup counts once its object is inactive while the level object is still active. The
        // used flag makes sure it counts only once, even though the object stays inactive on later
        // calls.
        if (!trfPickup1.gameObject.activeSelf &&  !trfPickup1Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup1Used = true;
            // Hiding the flare removes the marker of a pickup that has already been counted.
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && !trfPickup2Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && !trfPickup3Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && !trfPickup4Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && !trfPickup5Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && !trfPickup6Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && !trfPickup7Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && !trfPickup8Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }

        // This checks for exactly 8, so several pickups counted in the same call still reach the
        // win in that call.
        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf)
        {
            // Raising the count to 9 keeps this block from running again on later calls, so the
            // best time is recorded only once per run.
            pickedUpNumber++;

            levelWon = true;

            // Stores 1 under Level1 whenever level 1 is won.
            PlayerPrefs.SetInt("Level1", 1);

            // Only on the first stored completion, when neither key exists, is the current time
            // shown as the best time.
            if (!PlayerPrefs.HasKey("Level1Min") && !PlayerPrefs.HasKey("Level1Sec"))
            {
                string time = string.Format("{0:0}:{1:00}", minutes, seconds);
                BestTimeText.text = "Best Time: " + time;
            }
            // Each missing key is filled with the current time, so both keys exist before the
            // comparison below.
            if (!PlayerPrefs.HasKey("Level1Min"))
            {
                PlayerPrefs.SetInt("Level1Min", minutes);
            }
            if (!PlayerPrefs.HasKey("Level1Sec"))
            {
                PlayerPrefs.SetInt("Level1Sec", seconds);
            }
            // Both keys are always present here because of the two writes above. On a first
            // completion the stored time equals the current one, so the strict comparison fails
            // and the text from the first-completion branch stays.
            if (PlayerPrefs.HasKey("Level1Min") && PlayerPrefs.HasKey("Level1Sec"))
            {
                int bestTimeMin = PlayerPrefs.GetInt("Level1Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level1Sec");
                // Times are compared in total seconds. For example, with a stored best of 1:30 (90
                // s), a run of 1:15 (75 s) is lower, so the new time is stored and shown.
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec)
                {
                    PlayerPrefs.SetInt("Level1Min", minutes);
                    PlayerPrefs.SetInt("Level1Sec", seconds);
                    string time = string.Format("{0:0}:{1:00}", minutes, seconds);
                    BestTimeText.text = "Best Time: " + time;
                }
            }

            // Replaces the pickup counter with the win message, which stays because the count is
            // now 9 and the counting blocks no longer fire.
            PickUpText.text = "LEVEL WON";

            // Set once the win has been recorded.
            backtoLP = true;
        }
    }

    /// <summary>
    /// Same counting and win handling as levelPlaying1, but for level 2: it stores 2 under Level2
    /// and keeps its best time in Level2Min and Level2Sec.
    /// </summary>
    void levelPlaying2()
    {

        // As in level 1, the inactive object, the unset used flag and the active level object must
        // all hold. Several pickups can be counted in one call.
        if (!trfPickup1.gameObject.activeSelf && !trfPickup1Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup1Used = true;
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && !trfPickup2Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && !trfPickup3Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && !trfPickup4Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && !trfPickup5Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && !trfPickup6Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && !trfPickup7Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && !trfPickup8Used && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }

        // Exactly 8 triggers the win, and the increment below moves the count to 9 so this runs
        // only once per run.
        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf)
        {
            pickedUpNumber++;

            levelWon = true;

            PlayerPrefs.SetInt("Level2", 2);

            // On the first completion of level 2, the current time is shown as the best time.
            if (!PlayerPrefs.HasKey("Level2Min") && !PlayerPrefs.HasKey("Level2Sec"))
            {
                string time = string.Format("{0:0}:{1:00}", minutes, seconds);
                BestTimeText.text = "Best Time: " + time;
            }
            if (!PlayerPrefs.HasKey("Level2Min"))
            {
                PlayerPrefs.SetInt("Level2Min", minutes);
            }
            if (!PlayerPrefs.HasKey("Level2Sec"))
            {
                PlayerPrefs.SetInt("Level2Sec", seconds);
            }
            if (PlayerPrefs.HasKey("Level2Min") && PlayerPrefs.HasKey("Level2Sec"))
            {
                int bestTimeMin = PlayerPrefs.GetInt("Level2Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level2Sec");
                // For example, with a stored best of 2:10 (130 s), a run of 2:20 (140 s) is not
                // lower, so the stored time and the text stay unchanged.
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec)
                {
                    PlayerPrefs.SetInt("Level2Min", minutes);
                    PlayerPrefs.SetInt("Level2Sec", seconds);
                    string time = string.Format("{0:0}:{1:00}", minutes, seconds);
                    BestTimeText.text = "Best Time: " + time;
                }
            }

            PickUpText.text = "LEVEL WON";

            // Set after the best time has been updated and the win message shown.
            backtoLP = true;
        }
    }
}
