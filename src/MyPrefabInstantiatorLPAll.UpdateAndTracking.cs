/*
 * Drives a marker-based board game, using the string levelToLoad as the state that every method
 * here reads and changes. Update reads the scene each frame: a sphere that falls too far clears
 * the board, a pickup going inactive on a picker board chooses the next level or board, and the
 * back button returns to a picker board. FixedUpdate spins the pickups and, while a level is
 * played and not won, runs that level's step and its clock. After Update changes state it
 * re-registers with the marker, and OnTrackableStateChanged, on a detected or tracked status,
 * resets the clock, clears the old build and calls OnTrackingFound.
 */
using UnityEngine;
using Vuforia;

using UnityEngine.UI;
using UnityEngine.SceneManagement;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler {
    #region UNITY_MONOBEHAVIOUR_METHODS

    /// <summary>
    /// Runs once per rendered frame and tests, in this order, the fall, the back button, picker
    /// board 1, picker board 2 and a pending return, so a state change made early in the method is
    /// already seen by the later tests in the same frame.
    /// </summary>
    void Update()
    {
        // Nothing is placed until the marker is first found, so there is nothing to check yet.
        if (trfSphere == null)
        {
            return;
        }

        // Falling below a world height of -1000 counts as falling off the board.
        float sphereHeight = trfSphere.transform.position.y;
        // Only the height is tested, so a sphere anywhere above -1000 is treated as still in play,
        // however far it has moved sideways.
        if (sphereHeight < -1000f)
        {
            // This block hides the level, the sphere, pickups 1 to 8 and flares 1 to 8 before
            // DestroyAllObjects runs; the other pickups keep whatever active state they had.
            trfLevel.gameObject.SetActive(false);
            trfSphere.gameObject.SetActive(false);
            trfPickup1.gameObject.SetActive(false);
            trfPickup2.gameObject.SetActive(false);
            trfPickup3.gameObject.SetActive(false);
            trfPickup4.gameObject.SetActive(false);
            trfPickup5.gameObject.SetActive(false);
            trfPickup6.gameObject.SetActive(false);
            trfPickup7.gameObject.SetActive(false);
            trfPickup8.gameObject.SetActive(false);
            trfFlare1.gameObject.SetActive(false);
            trfFlare2.gameObject.SetActive(false);
            trfFlare3.gameObject.SetActive(false);
            trfFlare4.gameObject.SetActive(false);
            trfFlare5.gameObject.SetActive(false);
            trfFlare6.gameObject.SetActive(false);
            trfFlare7.gameObject.SetActive(false);
            trfFlare8.gameObject.SetActive(false);
            DestroyAllObjects();
            // levelToLoad is left unchanged here, so the level or board that is rebuilt once
            // OnTrackableStateChanged next sees a detected or tracked status is the same one the
            // sphere fell from.
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }

        // The listener sends the player back to whichever picker board the current level came
        // from. Levels 1 to 10 return to "levelPicker" and levels 11 to 20 return to
        // "levelPicker2". The listener added on the last frame is removed first, so a click runs it
        // once.
        LPButton.GetComponent<Button>().onClick.RemoveAllListeners();
        LPButton.GetComponent<Button>().onClick.AddListener(delegate
        {
            // levelToLoad is read when the click happens, not when the listener is added. The
            // first branch rewrites it to levelPicker, which none of the names in the second check
            // match, so a click runs at most one branch; on a picker board neither matches and the
            // click does nothing.
            if (levelToLoad.Equals("level1") || levelToLoad.Equals("level2") || levelToLoad.Equals("level3") || levelToLoad.Equals("level4") || levelToLoad.Equals("level5") || levelToLoad.Equals("level6") || levelToLoad.Equals("level7") || levelToLoad.Equals("level8") || levelToLoad.Equals("level9") || levelToLoad.Equals("level10"))
            {
                // Setting backtoLP turns off every pickup-driven choice further down, since each
                // of those checks needs it false, and turns on the hide-and-re-register block at
                // the end of Update.
                backtoLP = true;
                Panel.SetActive(false);
                LPButton.enabled = false;
                // The button is made invisible by zeroing the alpha of the first CanvasRenderer
                // found on it or its children and giving its label a clear colour, and LPButton is
                // disabled as well.
                LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(0.0f);
                LPButton.GetComponentInChildren<Text>().color = Color.clear;
                PickUpText.text = string.Empty;
                TimeText.text = string.Empty;
                BestTimeText.text = string.Empty;
                DestroyAllObjects();
                levelToLoad = "levelPicker";
            }
            // Same steps as the levels 1 to 10 branch, with picker board 2 as the target.
            if (levelToLoad.Equals("level11") || levelToLoad.Equals("level12") || levelToLoad.Equals("level13") || levelToLoad.Equals("level14") || levelToLoad.Equals("level15") || levelToLoad.Equals("level16") || levelToLoad.Equals("level17") || levelToLoad.Equals("level18") || levelToLoad.Equals("level19") || levelToLoad.Equals("level20"))
            {
                backtoLP = true;
                Panel.SetActive(false);
                LPButton.enabled = false;
                LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(0.0f);
                LPButton.GetComponentInChildren<Text>().color = Color.clear;
                PickUpText.text = string.Empty;
                TimeText.text = string.Empty;
                BestTimeText.text = string.Empty;
                DestroyAllObjects();
                levelToLoad = "levelPicker2";
            }
        });

        // With picker board 1 current, no return pending and the level showing, a pickup going
        // inactive chooses where to go; trfPickupG2 leads to picker board 2. Because levelToLoad
        // then reads levelPicker2, the level 1 to 10 checks below are skipped this frame, but the
        // picker board 2 checks still run against it.
        if (!trfPickupG2.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "levelPicker2";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
            // LP2 records that picker board 2 is the one in use; it goes back to false when
            // trfPickupG1 leads back to picker board 1.
            LP2 = true;
        }

        // Each check maps one pickup to one level, such as trfPickup1 to level1 and trfPickup10 to
        // level10. Once one matches, levelToLoad no longer equals levelPicker, so at most one
        // level is chosen per frame, and if two pickups went inactive together the earlier check
        // here wins.
        if (!trfPickup1.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level1";
            // Branches leaving picker board 1 call clearTransformsLevelsLoad and those leaving
            // picker board 2 call clearTransformsLevelsLoad2; the re-registration after it is the
            // same in every branch.
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup2.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level2";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup3.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level3";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup4.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level4";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup5.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level5";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup6.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level6";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup7.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level7";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup8.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level8";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup9.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level9";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (!trfPickup10.gameObject.activeSelf && levelToLoad.Equals("levelPicker") && !backtoLP && trfLevel.gameObject.activeSelf)
        {
            levelToLoad = "level10";
            clearTransformsLevelsLoad();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }

        // Picker board 2 works the same way, mapping trfPickup11 to trfPickup19 to level11 to
        // level19, with trfPickupG1 as the way back. trfPickup11 is checked before trfPickupG1, so
        // if both went inactive in one frame, level11 is chosen and the way back is not taken.
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup11.gameObject.activeSelf)
        {
            levelToLoad = "level11";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickupG1.gameObject.activeSelf)
        {
            // After this, the remaining picker board 2 checks fail because levelToLoad has
            // changed, and the return block below is skipped because backtoLP is false on this
            // path.
            levelToLoad = "levelPicker";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
            LP2 = false;
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup12.gameObject.activeSelf)
        {
            levelToLoad = "level12";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup13.gameObject.activeSelf)
        {
            levelToLoad = "level13";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup14.gameObject.activeSelf)
        {
            levelToLoad = "level14";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup15.gameObject.activeSelf)
        {
            levelToLoad = "level15";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup16.gameObject.activeSelf)
        {
            levelToLoad = "level16";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup17.gameObject.activeSelf)
        {
            levelToLoad = "level17";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup18.gameObject.activeSelf)
        {
            levelToLoad = "level18";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
        if (levelToLoad.Equals("levelPicker2") && !backtoLP && trfLevel.gameObject.activeSelf && !trfPickup19.gameObject.activeSelf)
        {
            levelToLoad = "level19";
            clearTransformsLevelsLoad2();
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }

        // With a return pending, the level, sphere, pickups 1 to 8 and flares 1 to 8 are hidden
        // and the handler is re-registered. The test holds on every frame while backtoLP is true
        // and levelToLoad names this board, so these calls repeat each frame rather than once.
        if (levelToLoad.Equals("levelPicker") && backtoLP)
        {
            trfLevel.gameObject.SetActive(false);
            trfSphere.gameObject.SetActive(false);
            trfPickup1.gameObject.SetActive(false);
            trfPickup2.gameObject.SetActive(false);
            trfPickup3.gameObject.SetActive(false);
            trfPickup4.gameObject.SetActive(false);
            trfPickup5.gameObject.SetActive(false);
            trfPickup6.gameObject.SetActive(false);
            trfPickup7.gameObject.SetActive(false);
            trfPickup8.gameObject.SetActive(false);
            trfFlare1.gameObject.SetActive(false);
            trfFlare2.gameObject.SetActive(false);
            trfFlare3.gameObject.SetActive(false);
            trfFlare4.gameObject.SetActive(false);
            trfFlare5.gameObject.SetActive(false);
            trfFlare6.gameObject.SetActive(false);
            trfFlare7.gameObject.SetActive(false);
            trfFlare8.gameObject.SetActive(false);         
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }

        // Same body as the levelPicker branch; only the board name it waits for differs, as set by
        // the back button's listener.
        if (levelToLoad.Equals("levelPicker2") && backtoLP)
        {
            trfLevel.gameObject.SetActive(false);
            trfSphere.gameObject.SetActive(false);
            trfPickup1.gameObject.SetActive(false);
            trfPickup2.gameObject.SetActive(false);
            trfPickup3.gameObject.SetActive(false);
            trfPickup4.gameObject.SetActive(false);
            trfPickup5.gameObject.SetActive(false);
            trfPickup6.gameObject.SetActive(false);
            trfPickup7.gameObject.SetActive(false);
            trfPickup8.gameObject.SetActive(false);
            trfFlare1.gameObject.SetActive(false);
            trfFlare2.gameObject.SetActive(false);
            trfFlare3.gameObject.SetActive(false);
            trfFlare4.gameObject.SetActive(false);
            trfFlare5.gameObject.SetActive(false);
            trfFlare6.gameObject.SetActive(false);
            trfFlare7.gameObject.SetActive(false);
            trfFlare8.gameObject.SetActive(false);
            mTrackableBehaviour.UnregisterTrackableEventHandler(this);
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
    }

    /// <summary>
    /// Runs on the fixed physics step, so the spin and the clock below advance by the fixed step
    /// rather than by frame time.
    /// </summary>
    void FixedUpdate()
    {
        // Nothing is placed until the marker is first found, so there is nothing to turn or time.
        if (trfPickupG2 == null)
        {
            return;
        }

        // Rotate takes Euler angles in degrees and turns in the object's own local space by
        // default. Inside FixedUpdate, Time.deltaTime is the fixed step, so at a 0.02 s step each
        // call adds 0.3, 0.6 and 0.9 degrees, which comes to 15, 30 and 45 degrees per second.
        trfPickupG2.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);

        // Pickups 1 to 10 turn on every step whatever the state, including while a level is being
        // played.
        trfPickup1.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup2.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup3.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup4.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup5.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup6.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup7.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup8.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup9.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        trfPickup10.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);

        // Pickups 11 to 19 turn only while picker board 2 is the current state.
        if (levelToLoad.Equals("levelPicker2"))
        {
            trfPickup11.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup12.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup13.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup14.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup15.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup16.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup17.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup18.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
            trfPickup19.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);
        }

        // Each level has its own branch that runs that level's step method and then advances the
        // shared Timer. levelWon is read in the condition before levelPlaying1 runs, so the step
        // on which the level is won still adds its time. Timer is set to zero in
        // OnTrackableStateChanged, so it counts from the latest detected or tracked report.
        if (levelToLoad.Equals("level1") && !levelWon)
        {
            levelPlaying1();
            Timer += Time.deltaTime;
            // Worked example: Timer = 125.7 gives minutes = FloorToInt(2.095) = 2 and seconds =
            // FloorToInt(125.7 - 120) = 5. The format pads seconds to two digits and minutes not
            // at all, so the text reads Time: 2:05, and after an hour it reads 60:00 and upward.
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        // Levels 2 to 19 repeat the level 1 branch with their own step method; since levelToLoad
        // holds one name at a time, at most one of these branches runs per step.
        if (levelToLoad.Equals("level2") && !levelWon)
        {
            levelPlaying2();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level3") && !levelWon)
        {
            levelPlaying3();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level4") && !levelWon)
        {
            levelPlaying4();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level5") && !levelWon)
        {
            levelPlaying5();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level6") && !levelWon)
        {
            levelPlaying6();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level7") && !levelWon)
        {
            levelPlaying7();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level8") && !levelWon)
        {
            levelPlaying8();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level9") && !levelWon)
        {
            levelPlaying9();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level10") && !levelWon)
        {
            levelPlaying10();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level11") && !levelWon)
        {
            levelPlaying11();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level12") && !levelWon)
        {
            levelPlaying12();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level13") && !levelWon)
        {
            levelPlaying13();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level14") && !levelWon)
        {
            levelPlaying14();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level15") && !levelWon)
        {
            levelPlaying15();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level16") && !levelWon)
        {
            levelPlaying16();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level17") && !levelWon)
        {
            levelPlaying17();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level18") && !levelWon)
        {
            levelPlaying18();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }

        if (levelToLoad.Equals("level19") && !levelWon)
        {
            levelPlaying19();
            Timer += Time.deltaTime;
            minutes = Mathf.FloorToInt(Timer / 60.0f);
            seconds = Mathf.FloorToInt(Timer - minutes * 60);
            timeFormated = string.Format("{0:0}:{1:00}", minutes, seconds);
            TimeText.text = "Time: " + timeFormated;
        }
    }

    #endregion // UNITY_MONOBEHAVIOUR_METHODS


    #region PUBLIC_METHODS

    /// <summary>
    /// Implementation of the ITrackableEventHandler function called when the
    /// tracking state changes.
    /// </summary>
    public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        // Only a detected or tracked status triggers a rebuild; any other status leaves the scene
        // and the clock as they are.
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED)
        {
            // The clock restarts on every detected or tracked report, so time counted before the
            // marker was reported again is discarded.
            Timer = 0.0f;
            // The falling boxes are removed and what the last build placed on the marker is
            // hidden, so the build below is the only one showing.
            DestroyAllObjects();
            // Only the marker's direct children are visited. Each is deactivated rather than
            // destroyed, which leaves the child list unchanged while the loop walks it, and the
            // objects stay in the scene, hidden.
            foreach (Transform placed in mTrackableBehaviour.transform)
            {
                placed.gameObject.SetActive(false);
            }
            // OnTrackingFound runs last, after the clock reset and the hiding loop, so nothing it
            // places is switched off by the loop above.
            OnTrackingFound();
        }
    }

    #endregion // PUBLIC_METHODS
}
