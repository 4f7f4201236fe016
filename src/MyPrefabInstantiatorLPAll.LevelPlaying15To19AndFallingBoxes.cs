/*
 * Counts pickups and records wins for levels 15 to 19, tears down level objects, and spawns
 * falling boxes. Each levelPlaying method treats a pickup as collected the first time its object
 * is found inactive while the level root is active; Trigger.OnTriggerEnter is one way pickups get
 * deactivated. At eight it marks the level won, saves completion and best time to PlayerPrefs and
 * sets backtoLP. The counter, per-pickup used flags, minutes and seconds are fields shared across
 * the class. The clear methods hide objects and destroy active fallBox boxes, which Spawn creates.
 */
using System;
using UnityEngine;
using Vuforia;

using UnityEngine.SceneManagement;
using UnityEngine.UI;


public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
     /// <summary>
     /// Polls pickups 1 to 8 and the win state, acting only when something has changed since the
     /// last call, so it does its work across repeated calls. A pickup counts when its object is
     /// inactive, its used flag is still false and trfLevel is active. The used flag stops an
     /// inactive pickup from being counted again on the next call. The trfLevel check stops the
     /// clear methods, which deactivate pickups together with trfLevel, from counting as
     /// collections.
     /// </summary>
     private void levelPlaying15() {
        
        // All eight blocks follow this pattern; if two pickups vanished since the last call, both
        // are counted in this one call and the text ends showing the later total.
        if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            // The total of 8 is written into this text and into the win test below, so changing
            // the pickup count means changing both.
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup1Used = true;
            // The matching flare is hidden when the pickup is counted, so it stays visible until
            // the next poll after the pickup disappears.
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }


        // Runs once per win: raising pickedUpNumber to 9 makes the equality test false on every
        // later call. Example: the eighth pickup takes the count from 7 to 8 above, this block
        // runs in the same call, and the count becomes 9.
        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            levelWon = true;
            // Marks level 15 as completed; the stored value is the level number itself.
            PlayerPrefs.SetInt("Level15", 15);
            // When neither time key exists, the current time is shown as the best. The format
            // gives whole minutes and two-digit seconds, so minutes 2 and seconds 5 show as 2:05.
            if (!PlayerPrefs.HasKey("Level15Min") && !PlayerPrefs.HasKey("Level15Sec")) {
                
                string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		        BestTimeText.text = "Best Time: " + time;
            }

            // Each key is seeded separately with the current time if missing, so the comparison
            // below always has both keys to read.
            if (!PlayerPrefs.HasKey("Level15Min")) {
                PlayerPrefs.SetInt("Level15Min",minutes);
            }
            if (!PlayerPrefs.HasKey("Level15Sec")) {
                PlayerPrefs.SetInt("Level15Sec",seconds);
            }
           
            // Both keys exist by this point, so this branch always runs. Times are compared in
            // total seconds: a stored 1:30 is 90 and a run of 1:25 is 85, so the record is
            // replaced and shown. On a first completion the stored time equals the current one,
            // and the strict comparison leaves it alone; an equal or slower run leaves
            // BestTimeText unchanged.
            if (PlayerPrefs.HasKey("Level15Min") && PlayerPrefs.HasKey("Level15Sec")) {
                int bestTimeMin = PlayerPrefs.GetInt("Level15Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level15Sec");
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec) {
                    PlayerPrefs.SetInt("Level15Min",minutes);
                    PlayerPrefs.SetInt("Level15Sec",seconds);
                    string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		            BestTimeText.text = "Best Time: " + time;
                }
            }
            
            // Replaces the last counter text written above.
            PickUpText.text = "LEVEL WON";
            // Set together with levelWon; nothing in this method clears either flag.
            backtoLP = true;
        }

    }

     /// <summary>
     /// Same flow as levelPlaying15 with the Level16, Level16Min and Level16Sec keys; it polls the
     /// same eight pickup and flare fields and shares the same counter and used flags.
     /// </summary>
     private void levelPlaying16() {
        
        if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup1Used = true;
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }


        // As in levelPlaying15, the increment to 9 keeps this block from running on later calls.
        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            levelWon = true;
            PlayerPrefs.SetInt("Level16", 16);
            if (!PlayerPrefs.HasKey("Level16Min") && !PlayerPrefs.HasKey("Level16Sec")) {
                
                string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		        BestTimeText.text = "Best Time: " + time;
            }

            if (!PlayerPrefs.HasKey("Level16Min")) {
                PlayerPrefs.SetInt("Level16Min",minutes);
            }
            if (!PlayerPrefs.HasKey("Level16Sec")) {
                PlayerPrefs.SetInt("Level16Sec",seconds);
            }
           
            if (PlayerPrefs.HasKey("Level16Min") && PlayerPrefs.HasKey("Level16Sec")) {
                int bestTimeMin = PlayerPrefs.GetInt("Level16Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level16Sec");
                // Only a strictly faster run in total seconds replaces the stored Level16 time.
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec) {
                    PlayerPrefs.SetInt("Level16Min",minutes);
                    PlayerPrefs.SetInt("Level16Sec",seconds);
                    string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		            BestTimeText.text = "Best Time: " + time;
                }
            }

            PickUpText.text = "LEVEL WON";
            backtoLP = true;
        }
    }

     /// <summary>
     /// Same flow as levelPlaying15 with the Level17 keys, the same pickup fields and the same
     /// counter.
     /// </summary>
     private void levelPlaying17() {
        
        if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup1Used = true;
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }


        // Runs once, when the eighth pickup is counted; the count then moves to 9.
        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            levelWon = true;
            PlayerPrefs.SetInt("Level17", 17);
            if (!PlayerPrefs.HasKey("Level17Min") && !PlayerPrefs.HasKey("Level17Sec")) {
                
                string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		        BestTimeText.text = "Best Time: " + time;
            }

            if (!PlayerPrefs.HasKey("Level17Min")) {
                PlayerPrefs.SetInt("Level17Min",minutes);
            }
            if (!PlayerPrefs.HasKey("Level17Sec")) {
                PlayerPrefs.SetInt("Level17Sec",seconds);
            }
           
             if (PlayerPrefs.HasKey("Level17Min") && PlayerPrefs.HasKey("Level17Sec")) {
                int bestTimeMin = PlayerPrefs.GetInt("Level17Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level17Sec");
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec) {
                    PlayerPrefs.SetInt("Level17Min",minutes);
                    PlayerPrefs.SetInt("Level17Sec",seconds);
                    string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		            BestTimeText.text = "Best Time: " + time;
                }
            }
            PickUpText.text = "LEVEL WON";
            backtoLP = true;
        }
    }

     /// <summary>
     /// Same flow as levelPlaying15 with the Level18 keys, the same pickup fields and the same
     /// counter.
     /// </summary>
     private void levelPlaying18() {
        
        if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup1Used = true;
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }


        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            levelWon = true;
            PlayerPrefs.SetInt("Level18", 18);
            // First completion of level 18: the current time is shown and then seeded as the
            // stored best.
            if (!PlayerPrefs.HasKey("Level18Min") && !PlayerPrefs.HasKey("Level18Sec")) {
                
                string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		        BestTimeText.text = "Best Time: " + time;
            }

            if (!PlayerPrefs.HasKey("Level18Min")) {
                PlayerPrefs.SetInt("Level18Min",minutes);
            }
            if (!PlayerPrefs.HasKey("Level18Sec")) {
                PlayerPrefs.SetInt("Level18Sec",seconds);
            }
           
             if (PlayerPrefs.HasKey("Level18Min") && PlayerPrefs.HasKey("Level18Sec")) {
                int bestTimeMin = PlayerPrefs.GetInt("Level18Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level18Sec");
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec) {
                    PlayerPrefs.SetInt("Level18Min",minutes);
                    PlayerPrefs.SetInt("Level18Sec",seconds);
                    string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		            BestTimeText.text = "Best Time: " + time;
                }
            }
            PickUpText.text = "LEVEL WON";
            backtoLP = true;
        }
    }

     /// <summary>
     /// Same flow as levelPlaying15 with the Level19 keys, the same pickup fields and the same
     /// counter.
     /// </summary>
     private void levelPlaying19() {
        
        if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup1Used = true;
            trfFlare1.gameObject.SetActive(false);
        }
        if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup2Used = true;
            trfFlare2.gameObject.SetActive(false);
        }
        if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup3Used = true;
            trfFlare3.gameObject.SetActive(false);
        }
        if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup4Used = true;
            trfFlare4.gameObject.SetActive(false);
        }
        if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup5Used = true;
            trfFlare5.gameObject.SetActive(false);
        }
        if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup6Used = true;
            trfFlare6.gameObject.SetActive(false);
        }
        if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup7Used = true;
            trfFlare7.gameObject.SetActive(false);
        }
        if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            PickUpText.text = "Picked Up : " + pickedUpNumber + "/" + 8;
            trfPickup8Used = true;
            trfFlare8.gameObject.SetActive(false);
        }


        if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
            pickedUpNumber++;
            levelWon = true;
            PlayerPrefs.SetInt("Level19", 19);
            if (!PlayerPrefs.HasKey("Level19Min") && !PlayerPrefs.HasKey("Level19Sec")) {
                
                string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		        BestTimeText.text = "Best Time: " + time;
            }

            if (!PlayerPrefs.HasKey("Level19Min")) {
                PlayerPrefs.SetInt("Level19Min",minutes);
            }
            if (!PlayerPrefs.HasKey("Level19Sec")) {
                PlayerPrefs.SetInt("Level19Sec",seconds);
            }
           
             // Compares in total seconds, e.g. a stored 2:10 is 130 and a run of 2:15 is 135, so
             // the record stays.
             if (PlayerPrefs.HasKey("Level19Min") && PlayerPrefs.HasKey("Level19Sec")) {
                int bestTimeMin = PlayerPrefs.GetInt("Level19Min");
                int bestTimeSec = PlayerPrefs.GetInt("Level19Sec");
                if (minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec) {
                    PlayerPrefs.SetInt("Level19Min",minutes);
                    PlayerPrefs.SetInt("Level19Sec",seconds);
                    string time = string.Format("{0:0}:{1:00}",minutes, seconds);
		            BestTimeText.text = "Best Time: " + time;
                }
            }
            PickUpText.text = "LEVEL WON";
            backtoLP = true;
        }
    }


     /// <summary>
     /// Hides the level root, the sphere, the G2 objects, L1 to L10 and pickups 1 to 10, then
     /// destroys active fallBox boxes. Because trfLevel is hidden too, the levelPlaying methods do
     /// not count the pickups deactivated here. Flares and used flags are not touched.
     /// </summary>
     private void clearTransformsLevelsLoad() {
        trfLevel.gameObject.SetActive(false);
        trfSphere.gameObject.SetActive(false);
        trfG2.gameObject.SetActive(false);
        trfPickupG2.gameObject.SetActive(false);
        trfL1.gameObject.SetActive(false);
        trfL2.gameObject.SetActive(false);
        trfPickup2.gameObject.SetActive(false);
        trfL3.gameObject.SetActive(false);
        trfL4.gameObject.SetActive(false);
        trfL5.gameObject.SetActive(false);
        trfL6.gameObject.SetActive(false);
        trfL7.gameObject.SetActive(false);
        trfL8.gameObject.SetActive(false);
        trfL9.gameObject.SetActive(false);
        trfL10.gameObject.SetActive(false);
        trfPickup1.gameObject.SetActive(false);
        trfPickup3.gameObject.SetActive(false);
        trfPickup4.gameObject.SetActive(false);
        trfPickup5.gameObject.SetActive(false);
        trfPickup6.gameObject.SetActive(false);
        trfPickup7.gameObject.SetActive(false);
        trfPickup8.gameObject.SetActive(false);
        trfPickup9.gameObject.SetActive(false);
        trfPickup10.gameObject.SetActive(false);
        DestroyAllObjects();
    }
     /// <summary>
     /// Counterpart for the second set: the G1 objects, L11 to L20 and pickups 11 to 20. trfLevel
     /// and trfSphere are the only objects both clear methods hide, so pickups 1 to 8 keep their
     /// state here.
     /// </summary>
     private void clearTransformsLevelsLoad2() {
        trfLevel.gameObject.SetActive(false);
        trfSphere.gameObject.SetActive(false);
        trfG1.gameObject.SetActive(false);
        trfPickupG1.gameObject.SetActive(false);
        trfL11.gameObject.SetActive(false);
        trfL12.gameObject.SetActive(false);
        trfPickup12.gameObject.SetActive(false);
        trfL13.gameObject.SetActive(false);
        trfL14.gameObject.SetActive(false);
        trfL15.gameObject.SetActive(false);
        trfL16.gameObject.SetActive(false);
        trfL17.gameObject.SetActive(false);
        trfL18.gameObject.SetActive(false);
        trfL19.gameObject.SetActive(false);
        trfL20.gameObject.SetActive(false);
        trfPickup11.gameObject.SetActive(false);
        trfPickup13.gameObject.SetActive(false);
        trfPickup14.gameObject.SetActive(false);
        trfPickup15.gameObject.SetActive(false);
        trfPickup16.gameObject.SetActive(false);
        trfPickup17.gameObject.SetActive(false);
        trfPickup18.gameObject.SetActive(false);
        trfPickup19.gameObject.SetActive(false);
        trfPickup20.gameObject.SetActive(false);
        DestroyAllObjects();
    }

     /// <summary>
     /// FindGameObjectsWithTag returns only active objects, so a deactivated box is not destroyed.
     /// Destroy takes effect after the current update loop, so the found boxes still exist until
     /// then. The array is kept in the gameObjects field and replaced on each call.
     /// </summary>
     private void DestroyAllObjects() {
        gameObjects = GameObject.FindGameObjectsWithTag("fallBox");
        for (int i = 0; i < gameObjects.Length; i ++) {
            Destroy(gameObjects[i]);
        }
    }
    /// <summary>
    /// Creates falling boxes when levelToLoad names none of the listed scenes: the two level
    /// pickers and levels 1 to 10. levelToLoad must not be null, because Equals is called on it.
    /// Each call produces two boxes.
    /// </summary>
    private void Spawn() {
        if (!levelToLoad.Equals("levelPicker") && !levelToLoad.Equals("levelPicker2") && !levelToLoad.Equals("level1") && !levelToLoad.Equals("level2") && !levelToLoad.Equals("level3") && !levelToLoad.Equals("level4") && !levelToLoad.Equals("level5") && !levelToLoad.Equals("level6") && !levelToLoad.Equals("level7") && !levelToLoad.Equals("level8") && !levelToLoad.Equals("level9") && !levelToLoad.Equals("level10")) {
            // Clones the mdlPickupFall prefab; this clone is the configured box that the second
            // Instantiate copies.
            trfFall = Instantiate(mdlPickupFall);
            // Parenting to the trackable makes the local rotation, position and scale below
            // relative to the tracked target.
            trfFall.parent = mTrackableBehaviour.transform;
            trfFall.localRotation = Quaternion.identity;
            // The two rotations are about opposite x directions, so the net result is one x
            // rotation of the second angle minus the first. Example: angles 100 and 30 give -70
            // degrees about x. Integer Random.Range excludes its maximum, so each angle is 0 to
            // 359.
            trfFall.transform.Rotate(Vector3.left*UnityEngine.Random.Range(0,360));
            trfFall.transform.Rotate(Vector3.right*UnityEngine.Random.Range(0,360));
            // Random point within 0.6 units of the parent's origin on x and z, 1.7 units above it,
            // in the parent's local units.
            trfFall.localPosition = new Vector3(UnityEngine.Random.Range(-0.6f, 0.6f), 1.7f, UnityEngine.Random.Range(-0.6f, 0.6f));
            // Flatter on y than on x and z.
            trfFall.localScale = new Vector3(0.13f, 0.1f, 0.13f);
            // The tag lets DestroyAllObjects find the box and makes Trigger.OnTriggerEnter leave
            // it active.
            trfFall.tag = "fallBox";
            // Ensures the box is active whatever the prefab's saved state.
            trfFall.gameObject.SetActive(true);
            // Second box: a copy of trfFall that keeps its tag and scale but has identity rotation
            // and no parent, so its new random position is in world space rather than relative to
            // the target. The returned copy is not stored; the tag is the only way to find it
            // again.
            Instantiate(trfFall,new Vector3(UnityEngine.Random.Range(-0.6f, 0.6f), 1.7f, UnityEngine.Random.Range(-0.6f, 0.6f)),Quaternion.identity);
        }
        
    }
}
