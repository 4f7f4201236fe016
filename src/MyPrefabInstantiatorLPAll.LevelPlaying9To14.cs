/*
 * Levels 9 through 14 each get a method that counts the eight pickups and, when all eight are
 * gone, records the win and keeps a best completion time for that level in PlayerPrefs. All six
 * methods have the same logic. They differ only in the PlayerPrefs key names and in the number
 * stored under "LevelN". The methods share class state kept between calls: the pickup counter, the
 * eight used flags, the pickup, flare and level objects, the elapsed minutes and seconds, and the
 * two UI texts. Each call counts only pickups that have changed since the earlier calls. Once all
 * eight are counted, the win block runs one time.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Vuforia;
using UnityEngine;
using System.Linq.Expressions;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler {

	/// <summary>
	/// One pass for level 9. Each of the eight pickup checks can fire at most once over all calls,
	/// because its used flag stays set. If several pickups became inactive since the last call, all
	/// of them are counted in this same pass.
	/// </summary>
	void levelPlaying9() {
		// A pickup counts only when its object is inactive, its flag is not yet set, and the level
		// object is active. Pickups that are hidden while the level itself is hidden are therefore
		// not counted until the level is shown again.
		if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
			// After pickups 1 to 3 have been taken, the third one counted sets the text to "Picked
			// Up : 3/8".
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			// Setting this flag is what keeps the same inactive pickup from adding to the counter
			// again on later calls.
			trfPickup1Used = true;
			// The flare that goes with this pickup is hidden once the pickup has been counted.
			trfFlare1.gameObject.SetActive (false);

		}
		if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive (false);

		}
		if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive (false);

		}
		if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive (false);

		}
		if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive (false);

		}
		if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive (false);

		}
		if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive (false);

		}
		// Same check for the eighth pickup. If all eight vanished together, the counter goes from
		// 0 to 8 in this single pass, and the win block below runs in the same call.
		if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive (false);

		}

		// The win block runs only at exactly 8. Raising the counter to 9 on the next line makes
		// this test false on every later call, so the win is recorded one time only. It also
		// leaves the counter at 9 from then on.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			levelWon = true;
			// A value is stored under "Level9" when the level is won. This file writes the key but
			// never reads it back.
			PlayerPrefs.SetInt ("Level9", 9);
			// With no saved time for this level, the current time becomes the best time straight
			// away. With minutes 2 and seconds 7, the format "{0:0}:{1:00}" gives "Best Time:
			// 2:07".
			if (!PlayerPrefs.HasKey ("Level9Min") && !PlayerPrefs.HasKey ("Level9Sec")) {
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}
			// The minute and second keys are written separately, so a missing key is filled with
			// the current value even when the other key already exists.
			if (!PlayerPrefs.HasKey ("Level9Min")) {
				PlayerPrefs.SetInt ("Level9Min", minutes);
			}
			if (!PlayerPrefs.HasKey ("Level9Sec")) {
				PlayerPrefs.SetInt ("Level9Sec", seconds);
			}
			// After the two writes above, both keys always exist, so this block always runs. On a
			// first win it reads back the values it has just stored. The times are then equal, so
			// isFaster is false and nothing changes.
			if (PlayerPrefs.HasKey ("Level9Min") && PlayerPrefs.HasKey ("Level9Sec")) {
				int bestTimeMin = PlayerPrefs.GetInt ("Level9Min");
				int bestTimeSec = PlayerPrefs.GetInt ("Level9Sec");
				// Both times are compared in total seconds. With a stored 1:30 (90) and a current
				// 1:05 (65), 65 < 90, so the new time replaces the record. A tie does not replace
				// it, because the test is a strict less-than.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;
				if (isFaster) {
					PlayerPrefs.SetInt ("Level9Min", minutes);
				}
				if (isFaster) {
					PlayerPrefs.SetInt ("Level9Sec", seconds);
				}
				if (isFaster) {
					// The text shows the new record only when it improves on the stored one.
					// Otherwise the text keeps whatever it showed before.
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}
			// This replaces the "Picked Up : 8/8" text that was set earlier in the same call.
			PickUpText.text = "LEVEL WON";
			// Set together with levelWon. Both flags are read elsewhere in the class.
			backtoLP = true;
		}
	}

	/// <summary>
	/// Level 10 runs the same steps as level 9. The only difference is the PlayerPrefs keys:
	/// "Level10", "Level10Min" and "Level10Sec".
	/// </summary>
	void levelPlaying10() {
		if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive (false);

		}
		if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive (false);

		}
		if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive (false);

		}
		if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive (false);

		}
		if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive (false);

		}
		if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive (false);

		}
		if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive (false);

		}
		if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive (false);

		}
	
		// The win block for level 10 runs once, when the counter reaches exactly 8 while the level
		// object is active. It then moves the counter to 9.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			levelWon = true;
			PlayerPrefs.SetInt ("Level10", 10);
			// A first win for level 10 shows the current time at once, because neither key existed
			// before.
			if (!PlayerPrefs.HasKey ("Level10Min") && !PlayerPrefs.HasKey ("Level10Sec")) {
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}
			if (!PlayerPrefs.HasKey ("Level10Min")) {
				PlayerPrefs.SetInt ("Level10Min", minutes);
			}
			if (!PlayerPrefs.HasKey ("Level10Sec")) {
				PlayerPrefs.SetInt ("Level10Sec", seconds);
			}
			// Both keys are present at this point. On a first win the stored time equals the
			// current time, so no update happens.
			if (PlayerPrefs.HasKey ("Level10Min") && PlayerPrefs.HasKey ("Level10Sec")) {
				int bestTimeMin = PlayerPrefs.GetInt ("Level10Min");
				int bestTimeSec = PlayerPrefs.GetInt ("Level10Sec");
				// With a stored 0:59 (59) and a current 1:00 (60), 60 < 59 is false, so the 0:59
				// record stays.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;
				if (isFaster) {
					PlayerPrefs.SetInt ("Level10Min", minutes);
				}
				if (isFaster) {
					PlayerPrefs.SetInt ("Level10Sec", seconds);
				}
				if (isFaster) {
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}
			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}
	/// <summary>
	/// Level 11 follows the same steps, using the keys "Level11", "Level11Min" and "Level11Sec".
	/// </summary>
	void levelPlaying11() {
		// A pickup is counted only once: its object must be inactive, it must not have been
		// counted already, and the level object must be active.
		if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive (false);

		}
		if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive (false);

		}
		if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive (false);

		}
		if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive (false);

		}
		if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive (false);

		}
		if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive (false);

		}
		if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive (false);

		}
		if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive (false);

		}

		// The win block for level 11 runs once. Moving the counter past 8 stops it from matching
		// again.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			levelWon = true;
			PlayerPrefs.SetInt ("Level11", 11);
			// If only one of the two keys exists, this display step is skipped, and the missing
			// key is filled with the current value below.
			if (!PlayerPrefs.HasKey ("Level11Min") && !PlayerPrefs.HasKey ("Level11Sec")) {
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}
			if (!PlayerPrefs.HasKey ("Level11Min")) {
				PlayerPrefs.SetInt ("Level11Min", minutes);
			}
			if (!PlayerPrefs.HasKey ("Level11Sec")) {
				PlayerPrefs.SetInt ("Level11Sec", seconds);
			}
			if (PlayerPrefs.HasKey ("Level11Min") && PlayerPrefs.HasKey ("Level11Sec")) {
				int bestTimeMin = PlayerPrefs.GetInt ("Level11Min");
				int bestTimeSec = PlayerPrefs.GetInt ("Level11Sec");
				// Example of a comparison: a stored 3:00 (180) against a current 2:59 (179) gives
				// a new record of "2:59".
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;
				if (isFaster) {
					PlayerPrefs.SetInt ("Level11Min", minutes);
				}
				if (isFaster) {
					PlayerPrefs.SetInt ("Level11Sec", seconds);
				}
				if (isFaster) {
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}
			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}
	/// <summary>
	/// Level 12 follows the same steps, using the keys "Level12", "Level12Min" and "Level12Sec".
	/// </summary>
	void levelPlaying12() {
		if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive (false);

		}
		if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive (false);

		}
		if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive (false);

		}
		if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive (false);

		}
		if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive (false);

		}
		if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive (false);

		}
		if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive (false);

		}
		// The eighth pickup check. The counter can reach 8 in this call even if the other seven
		// pickups were counted on earlier calls.
		if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive (false);

		}

		// The win block for level 12 runs once. It sets levelWon and backtoLP, and it saves the
		// level key.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			levelWon = true;
			PlayerPrefs.SetInt ("Level12", 12);
			if (!PlayerPrefs.HasKey ("Level12Min") && !PlayerPrefs.HasKey ("Level12Sec")) {
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}
			if (!PlayerPrefs.HasKey ("Level12Min")) {
				PlayerPrefs.SetInt ("Level12Min", minutes);
			}
			if (!PlayerPrefs.HasKey ("Level12Sec")) {
				PlayerPrefs.SetInt ("Level12Sec", seconds);
			}
			if (PlayerPrefs.HasKey ("Level12Min") && PlayerPrefs.HasKey ("Level12Sec")) {
				int bestTimeMin = PlayerPrefs.GetInt ("Level12Min");
				int bestTimeSec = PlayerPrefs.GetInt ("Level12Sec");
				// Times are compared as minutes × 60 + seconds. A stored 2:10 (130) against a
				// current 2:09 (129) saves 2 and 9 and shows "Best Time: 2:09".
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;
				if (isFaster) {
					PlayerPrefs.SetInt ("Level12Min", minutes);
				}
				if (isFaster) {
					PlayerPrefs.SetInt ("Level12Sec", seconds);
				}
				if (isFaster) {
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}
			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}
	/// <summary>
	/// Level 13 follows the same steps, using the keys "Level13", "Level13Min" and "Level13Sec".
	/// </summary>
	void levelPlaying13() {
		if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive (false);

		}
		if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive (false);

		}
		if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive (false);

		}
		if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive (false);

		}
		if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive (false);

		}
		if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive (false);

		}
		if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive (false);

		}
		// The last pickup check for level 13. Its flare is hidden in the same step that the pickup
		// is counted.
		if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive (false);
		}

		// The win block for level 13 runs once. The counter is raised to 9 right away, so this
		// test does not match again on later calls.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			levelWon = true;
			PlayerPrefs.SetInt ("Level13", 13);
			// A first win for level 13 shows the current time as the best time, formatted with
			// two-digit seconds. For example, minutes 0 and seconds 42 give "0:42".
			if (!PlayerPrefs.HasKey ("Level13Min") && !PlayerPrefs.HasKey ("Level13Sec")) {
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}
			if (!PlayerPrefs.HasKey ("Level13Min")) {
				PlayerPrefs.SetInt ("Level13Min", minutes);
			}
			if (!PlayerPrefs.HasKey ("Level13Sec")) {
				PlayerPrefs.SetInt ("Level13Sec", seconds);
			}
			if (PlayerPrefs.HasKey ("Level13Min") && PlayerPrefs.HasKey ("Level13Sec")) {
				int bestTimeMin = PlayerPrefs.GetInt ("Level13Min");
				int bestTimeSec = PlayerPrefs.GetInt ("Level13Sec");
				// A slower or equal run leaves both saved values and the display text as they
				// were.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;
				if (isFaster) {
					PlayerPrefs.SetInt ("Level13Min", minutes);
				}
				if (isFaster) {
					PlayerPrefs.SetInt ("Level13Sec", seconds);
				}
				if (isFaster) {
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}
			// The final message replaces the pickup counter text.
			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}
	/// <summary>
	/// Level 14 follows the same steps, using the keys "Level14", "Level14Min" and "Level14Sec".
	/// </summary>
	void levelPlaying14() {
		if (!trfPickup1.gameObject.activeSelf && trfPickup1Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive (false);

		}
		if (!trfPickup2.gameObject.activeSelf && trfPickup2Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive (false);

		}
		if (!trfPickup3.gameObject.activeSelf && trfPickup3Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive (false);

		}
		if (!trfPickup4.gameObject.activeSelf && trfPickup4Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive (false);

		}
		if (!trfPickup5.gameObject.activeSelf && trfPickup5Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive (false);

		}
		if (!trfPickup6.gameObject.activeSelf && trfPickup6Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive (false);

		}
		if (!trfPickup7.gameObject.activeSelf && trfPickup7Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive (false);

		}
		// If the eighth pickup is the last one found, this check brings the counter to 8, and the
		// win block below fires in the same call.
		if (!trfPickup8.gameObject.activeSelf && trfPickup8Used == false && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			PickUpText.text = ("Picked Up : " + pickedUpNumber + "/8");
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive (false);

		}

		// The win block for level 14 runs once. The counter moves to 9, so this test cannot match
		// again on later calls.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true) {
			pickedUpNumber++;
			levelWon = true;
			PlayerPrefs.SetInt ("Level14", 14);
			// With no saved record, the current time is shown and then stored by the two writes
			// that follow.
			if (!PlayerPrefs.HasKey ("Level14Min") && !PlayerPrefs.HasKey ("Level14Sec")) {
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}
			if (!PlayerPrefs.HasKey ("Level14Min")) {
				PlayerPrefs.SetInt ("Level14Min", minutes);
			}
			if (!PlayerPrefs.HasKey ("Level14Sec")) {
				PlayerPrefs.SetInt ("Level14Sec", seconds);
			}
			if (PlayerPrefs.HasKey ("Level14Min") && PlayerPrefs.HasKey ("Level14Sec")) {
				int bestTimeMin = PlayerPrefs.GetInt ("Level14Min");
				int bestTimeSec = PlayerPrefs.GetInt ("Level14Sec");
				// A stored 4:05 (245) against a current 3:50 (230) gives a new record. Both 3 and
				// 50 are saved, and "Best Time: 3:50" is shown.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;
				if (isFaster) {
					PlayerPrefs.SetInt ("Level14Min", minutes);
				}
				if (isFaster) {
					PlayerPrefs.SetInt ("Level14Sec", seconds);
				}
				if (isFaster) {
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}
			// The win message is shown last, after the best-time handling, whether or not a new
			// record was set.
			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}
}
