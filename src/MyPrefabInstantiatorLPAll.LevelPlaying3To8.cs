/*
 * Runs the per-call pickup and win logic for levels three to eight, with one method per level, all
 * working on the same shared fields of the partial class. Each method counts pickups whose objects
 * have become inactive while the level object is active. It marks each pickup with its used flag
 * so it is counted once, hides its matching flare and refreshes the pickup counter text. Once
 * exactly eight have been counted, the method records the level as completed in PlayerPrefs and
 * stores or improves a best time kept as separate minute and second keys. It then shows the win
 * text and raises the levelWon and backtoLP flags. The six methods differ only in the level number
 * used in their PlayerPrefs keys.
 */
using UnityEngine.UI;
using UnityEngine;
using Vuforia;


public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler {

	/// <summary>
	/// Polls the eight pickups for level three. A pickup is treated as collected when its
	/// GameObject is inactive, and the matching trfPickupNUsed flag keeps it from being counted
	/// again on later calls. Several pickups can be counted in one call, and the counter text then
	/// ends with the latest total.
	/// </summary>
	private void levelPlaying3()
	{
		// All three conditions are needed. Without the used flag, an inactive pickup would add to
		// the count on every call. Without the trfLevel check, pickups hidden while the level
		// object is inactive would be counted at once; instead they are counted on the first call
		// after the level becomes active, if they are still inactive.
		if (trfPickup1.gameObject.activeSelf == false && !trfPickup1Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup1Used = true;
			// Hiding the flare is tied to the first count, so it happens once per pickup even
			// though this method keeps being called.
			trfFlare1.gameObject.SetActive(false);
		}
		if (trfPickup2.gameObject.activeSelf == false && !trfPickup2Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive(false);
		}
		if (trfPickup3.gameObject.activeSelf == false && !trfPickup3Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive(false);
		}
		if (trfPickup4.gameObject.activeSelf == false && !trfPickup4Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive(false);
		}
		if (trfPickup5.gameObject.activeSelf == false && !trfPickup5Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive(false);
		}
		if (trfPickup6.gameObject.activeSelf == false && !trfPickup6Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive(false);
		}
		if (trfPickup7.gameObject.activeSelf == false && !trfPickup7Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive(false);
		}
		if (trfPickup8.gameObject.activeSelf == false && !trfPickup8Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive(false);
		}

		// Checked after all eight pickup tests, so the last pickup and the win are handled in the
		// same call. The win block runs only on a call where the total is exactly eight and the
		// level object is active.
		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;  //prevents looping
			levelWon = true;

			// Stores the level's own number under its completion key; a later win writes the same
			// value again.
			PlayerPrefs.SetInt("Level3", 3);

			// With no saved time at all, this run is the best by default, so it is shown directly.
			// The comparison below cannot show it, because the stored values will equal the
			// current ones.
			if(!PlayerPrefs.HasKey("Level3Min") && !PlayerPrefs.HasKey("Level3Sec"))
			{
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}

			// The two keys are filled independently. If only one exists, only the missing one
			// takes the current value, and the comparison below then combines the stored part with
			// the current one.
			if(!PlayerPrefs.HasKey("Level3Min"))
			{
				PlayerPrefs.SetInt("Level3Min", minutes);
			}

			if(!PlayerPrefs.HasKey("Level3Sec"))
			{
				PlayerPrefs.SetInt("Level3Sec", seconds);
			}

			// Both keys exist by this point because of the writes above, so this block runs on
			// every win. Times are compared in total seconds: a run of 1:05 (65) against a stored
			// 1:20 (80) is faster, so 1 and 5 are saved and "Best Time: 1:05" is shown. On a first
			// win the stored values equal the current ones, and nothing is rewritten.
			if(PlayerPrefs.HasKey("Level3Min") && PlayerPrefs.HasKey("Level3Sec"))
			{
				int bestTimeMin = PlayerPrefs.GetInt("Level3Min");
				int bestTimeSec = PlayerPrefs.GetInt("Level3Sec");
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;

				// isFaster is computed from values read before either write, so writing minutes
				// first cannot change the seconds decision.
				if(isFaster)
				{
					PlayerPrefs.SetInt("Level3Min", minutes);
				}

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level3Sec", seconds);
				}

				if(isFaster)
				{
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}

			// Replaces the pickup counter text; BestTimeText is left as it was when the run is not
			// faster.
			PickUpText.text = "LEVEL WON";
			// Set together with levelWon on the single winning call; neither flag is cleared in
			// this method.
			backtoLP = true;
		}
	}

	/// <summary>
	/// Same pickup and best-time steps as level three, but every PlayerPrefs key uses 4, so level
	/// four keeps its own completion value and best time. The pickup fields and pickedUpNumber are
	/// shared, so a pickup is only counted if its used flag is still false when this method sees it
	/// inactive.
	/// </summary>
	private void levelPlaying4()
	{
		if (trfPickup1.gameObject.activeSelf == false && !trfPickup1Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			// The text is rebuilt from the running total each time; for example, a third pickup
			// gives "Picked Up : 3/8".
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive(false);
		}
		if (trfPickup2.gameObject.activeSelf == false && !trfPickup2Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive(false);
		}
		if (trfPickup3.gameObject.activeSelf == false && !trfPickup3Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive(false);
		}
		if (trfPickup4.gameObject.activeSelf == false && !trfPickup4Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive(false);
		}
		if (trfPickup5.gameObject.activeSelf == false && !trfPickup5Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive(false);
		}
		if (trfPickup6.gameObject.activeSelf == false && !trfPickup6Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive(false);
		}
		if (trfPickup7.gameObject.activeSelf == false && !trfPickup7Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive(false);
		}
		if (trfPickup8.gameObject.activeSelf == false && !trfPickup8Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive(false);
		}

		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;  //prevents looping
			levelWon = true;

			PlayerPrefs.SetInt("Level4", 4);

			// The format "{0:0}:{1:00}" pads the seconds to two digits and leaves minutes
			// unpadded, so 2 minutes 7 seconds shows as 2:07.
			if(!PlayerPrefs.HasKey("Level4Min") && !PlayerPrefs.HasKey("Level4Sec"))
			{
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}

			if(!PlayerPrefs.HasKey("Level4Min"))
			{
				PlayerPrefs.SetInt("Level4Min", minutes);
			}

			if(!PlayerPrefs.HasKey("Level4Sec"))
			{
				PlayerPrefs.SetInt("Level4Sec", seconds);
			}

			if(PlayerPrefs.HasKey("Level4Min") && PlayerPrefs.HasKey("Level4Sec"))
			{
				int bestTimeMin = PlayerPrefs.GetInt("Level4Min");
				int bestTimeSec = PlayerPrefs.GetInt("Level4Sec");
				// The test is a strict less-than, so a run that ties the stored time leaves the
				// keys and text unchanged.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level4Min", minutes);
				}

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level4Sec", seconds);
				}

				if(isFaster)
				{
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}

			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}

	/// <summary>
	/// Level five counterpart; only the "Level5" key prefix differs from the other methods.
	/// </summary>
	private void levelPlaying5()
	{
		// If trfLevel is inactive, every test here fails, so no pickup is counted and no flare is
		// hidden until the level object is active again.
		if (trfPickup1.gameObject.activeSelf == false && !trfPickup1Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive(false);
		}
		if (trfPickup2.gameObject.activeSelf == false && !trfPickup2Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive(false);
		}
		if (trfPickup3.gameObject.activeSelf == false && !trfPickup3Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive(false);
		}
		if (trfPickup4.gameObject.activeSelf == false && !trfPickup4Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive(false);
		}
		if (trfPickup5.gameObject.activeSelf == false && !trfPickup5Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive(false);
		}
		if (trfPickup6.gameObject.activeSelf == false && !trfPickup6Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive(false);
		}
		if (trfPickup7.gameObject.activeSelf == false && !trfPickup7Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive(false);
		}
		if (trfPickup8.gameObject.activeSelf == false && !trfPickup8Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive(false);
		}

		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;  //prevents looping
			levelWon = true;

			// Written before the best-time checks, so the completion value is saved on every win
			// regardless of the time.
			PlayerPrefs.SetInt("Level5", 5);

			if(!PlayerPrefs.HasKey("Level5Min") && !PlayerPrefs.HasKey("Level5Sec"))
			{
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}

			if(!PlayerPrefs.HasKey("Level5Min"))
			{
				PlayerPrefs.SetInt("Level5Min", minutes);
			}

			if(!PlayerPrefs.HasKey("Level5Sec"))
			{
				PlayerPrefs.SetInt("Level5Sec", seconds);
			}

			if(PlayerPrefs.HasKey("Level5Min") && PlayerPrefs.HasKey("Level5Sec"))
			{
				int bestTimeMin = PlayerPrefs.GetInt("Level5Min");
				int bestTimeSec = PlayerPrefs.GetInt("Level5Sec");
				// Minutes are weighted by 60, so 2:00 (120) is slower than 1:59 (119) even though
				// its seconds part is smaller.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level5Min", minutes);
				}

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level5Sec", seconds);
				}

				if(isFaster)
				{
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}

			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}

	/// <summary>
	/// Level six counterpart, keyed "Level6". It reads minutes and seconds only at the win, so
	/// their values on that call are what gets saved.
	/// </summary>
	private void levelPlaying6()
	{
		if (trfPickup1.gameObject.activeSelf == false && !trfPickup1Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive(false);
		}
		if (trfPickup2.gameObject.activeSelf == false && !trfPickup2Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive(false);
		}
		if (trfPickup3.gameObject.activeSelf == false && !trfPickup3Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive(false);
		}
		if (trfPickup4.gameObject.activeSelf == false && !trfPickup4Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive(false);
		}
		if (trfPickup5.gameObject.activeSelf == false && !trfPickup5Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive(false);
		}
		if (trfPickup6.gameObject.activeSelf == false && !trfPickup6Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive(false);
		}
		if (trfPickup7.gameObject.activeSelf == false && !trfPickup7Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive(false);
		}
		if (trfPickup8.gameObject.activeSelf == false && !trfPickup8Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive(false);
		}

		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;  //prevents looping
			levelWon = true;

			PlayerPrefs.SetInt("Level6", 6);

			if(!PlayerPrefs.HasKey("Level6Min") && !PlayerPrefs.HasKey("Level6Sec"))
			{
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}

			// On a first win this writes the current minutes. The HasKey test keeps an existing
			// best from being overwritten here and leaves any change to the comparison below.
			if(!PlayerPrefs.HasKey("Level6Min"))
			{
				PlayerPrefs.SetInt("Level6Min", minutes);
			}

			if(!PlayerPrefs.HasKey("Level6Sec"))
			{
				PlayerPrefs.SetInt("Level6Sec", seconds);
			}

			if(PlayerPrefs.HasKey("Level6Min") && PlayerPrefs.HasKey("Level6Sec"))
			{
				int bestTimeMin = PlayerPrefs.GetInt("Level6Min");
				int bestTimeSec = PlayerPrefs.GetInt("Level6Sec");
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level6Min", minutes);
				}

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level6Sec", seconds);
				}

				// The displayed text is rebuilt from the current run, which has just become the
				// stored best.
				if(isFaster)
				{
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}

			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}

	/// <summary>
	/// Level seven counterpart using the "Level7" keys. The pickup tests run in order one to eight,
	/// which affects only the intermediate counter text, not the final total.
	/// </summary>
	private void levelPlaying7()
	{
		if (trfPickup1.gameObject.activeSelf == false && !trfPickup1Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive(false);
		}
		if (trfPickup2.gameObject.activeSelf == false && !trfPickup2Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive(false);
		}
		if (trfPickup3.gameObject.activeSelf == false && !trfPickup3Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive(false);
		}
		if (trfPickup4.gameObject.activeSelf == false && !trfPickup4Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive(false);
		}
		if (trfPickup5.gameObject.activeSelf == false && !trfPickup5Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive(false);
		}
		if (trfPickup6.gameObject.activeSelf == false && !trfPickup6Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive(false);
		}
		if (trfPickup7.gameObject.activeSelf == false && !trfPickup7Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive(false);
		}
		if (trfPickup8.gameObject.activeSelf == false && !trfPickup8Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive(false);
		}

		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;  //prevents looping
			levelWon = true;

			PlayerPrefs.SetInt("Level7", 7);

			// This message appears only when neither key exists. When just one exists, no best
			// time is shown on this path unless the comparison below finds the run faster.
			if(!PlayerPrefs.HasKey("Level7Min") && !PlayerPrefs.HasKey("Level7Sec"))
			{
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}

			if(!PlayerPrefs.HasKey("Level7Min"))
			{
				PlayerPrefs.SetInt("Level7Min", minutes);
			}

			if(!PlayerPrefs.HasKey("Level7Sec"))
			{
				PlayerPrefs.SetInt("Level7Sec", seconds);
			}

			if(PlayerPrefs.HasKey("Level7Min") && PlayerPrefs.HasKey("Level7Sec"))
			{
				int bestTimeMin = PlayerPrefs.GetInt("Level7Min");
				int bestTimeSec = PlayerPrefs.GetInt("Level7Sec");
				// For example, a stored 0:45 (45) against a run of 0:50 (50) is not faster, so the
				// 0:45 best remains.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level7Min", minutes);
				}

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level7Sec", seconds);
				}

				if(isFaster)
				{
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}

			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}

	/// <summary>
	/// Level eight counterpart keyed "Level8"; it follows the same pickup counting, completion
	/// write and best-time rules as the methods above.
	/// </summary>
	private void levelPlaying8()
	{
		if (trfPickup1.gameObject.activeSelf == false && !trfPickup1Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup1Used = true;
			trfFlare1.gameObject.SetActive(false);
		}
		if (trfPickup2.gameObject.activeSelf == false && !trfPickup2Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup2Used = true;
			trfFlare2.gameObject.SetActive(false);
		}
		if (trfPickup3.gameObject.activeSelf == false && !trfPickup3Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup3Used = true;
			trfFlare3.gameObject.SetActive(false);
		}
		if (trfPickup4.gameObject.activeSelf == false && !trfPickup4Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup4Used = true;
			trfFlare4.gameObject.SetActive(false);
		}
		if (trfPickup5.gameObject.activeSelf == false && !trfPickup5Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup5Used = true;
			trfFlare5.gameObject.SetActive(false);
		}
		if (trfPickup6.gameObject.activeSelf == false && !trfPickup6Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup6Used = true;
			trfFlare6.gameObject.SetActive(false);
		}
		if (trfPickup7.gameObject.activeSelf == false && !trfPickup7Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup7Used = true;
			trfFlare7.gameObject.SetActive(false);
		}
		if (trfPickup8.gameObject.activeSelf == false && !trfPickup8Used && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			trfPickup8Used = true;
			trfFlare8.gameObject.SetActive(false);
		}

		if (pickedUpNumber == 8 && trfLevel.gameObject.activeSelf == true)
		{
			pickedUpNumber++;  //prevents looping
			levelWon = true;

			// Stores 8 under "Level8". Each method writes its own level number under its own key,
			// so completions of different levels do not overwrite one another.
			PlayerPrefs.SetInt("Level8", 8);

			if(!PlayerPrefs.HasKey("Level8Min") && !PlayerPrefs.HasKey("Level8Sec"))
			{
				string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
				BestTimeText.text = "Best Time: " + time;
			}

			if(!PlayerPrefs.HasKey("Level8Min"))
			{
				PlayerPrefs.SetInt("Level8Min", minutes);
			}

			if(!PlayerPrefs.HasKey("Level8Sec"))
			{
				PlayerPrefs.SetInt("Level8Sec", seconds);
			}

			if(PlayerPrefs.HasKey("Level8Min") && PlayerPrefs.HasKey("Level8Sec"))
			{
				int bestTimeMin = PlayerPrefs.GetInt("Level8Min");
				int bestTimeSec = PlayerPrefs.GetInt("Level8Sec");
				// Equal totals, such as a repeat of a stored 3:10 (190 against 190), count as not
				// faster.
				bool isFaster = minutes * 60 + seconds < bestTimeMin * 60 + bestTimeSec;

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level8Min", minutes);
				}

				if(isFaster)
				{
					PlayerPrefs.SetInt("Level8Sec", seconds);
				}

				if(isFaster)
				{
					string time = string.Format ("{0:0}:{1:00}", minutes, seconds);
					BestTimeText.text = "Best Time: " + time;
				}
			}

			// Shown last, after any best-time update, so the win message replaces the "Picked Up :
			// 8/8" text written earlier in this same call.
			PickUpText.text = "LEVEL WON";
			backtoLP = true;
		}
	}
}
