/*
 * Builds the puzzle scene that belongs to the tracked image target once tracking is found, picking
 * the builder from the string in levelToLoad. The two level-picker builders create a fresh board,
 * a sphere, and a ring of pickups with number labels, all parented to the marker's transform so
 * they follow the marker. Each pickup and label is created at zero scale and only grows to visible
 * size when PlayerPrefs holds the key of the level before it, so saved progress decides which
 * levels can be picked. Both pickers clear the time texts and reset backtoLP, and every build
 * first calls DestroyAllObjects before it reassigns the shared trf fields.
 */
using UnityEngine;
using Vuforia;
using System;
using UnityEngine.UI;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour ,ITrackableEventHandler{
	
	/// <summary>
	/// Dispatches on levelToLoad to the builder for that scene; every name listed is distinct, so
	/// at most one builder runs per call. levelToLoad must not be null, because Equals is called on
	/// it as an instance method.
	/// </summary>
	private void OnTrackingFound() {
		
		
		
		// The checks are separate ifs, not else-ifs, and use an exact, case-sensitive match. A
		// name that matches none of them loads nothing and leaves the marker empty, since
		// OnTrackableStateChanged hides the last build first.
		if(levelToLoad.Equals("levelPicker")){
			// First picker page, covering levels 1 to 10 plus the gate to the second page.
			loadLevelPicker();
		}
		if(levelToLoad.Equals("levelPicker2")){
			// Second picker page, covering levels 11 to 20.
			loadLevelPicker2();
		}
		if(levelToLoad.Equals("level1")){
			loadLevel1();
		}
		
		if(levelToLoad.Equals("level2")){
			loadLevel2();
		}
		
		if(levelToLoad.Equals("level3")){
			loadLevel3();
		}
		
		if(levelToLoad.Equals("level4")){
			
			loadLevel4();
		}
		
		if(levelToLoad.Equals("level5")){
			
			
			loadLevel5();
		}
		
		if(levelToLoad.Equals("level6")){
			
			loadLevel6();
		}
		
		if(levelToLoad.Equals("level7")){
			
			loadLevel7();
		}
		if(levelToLoad.Equals("level8")){
			
			loadLevel8();
		}
		if(levelToLoad.Equals("level9")){
			
			loadLevel9();
		}
		if(levelToLoad.Equals("level10")){
			
			loadLevel10();
		}
		if(levelToLoad.Equals("level11")){
			
			loadLevel11();
		}
		if(levelToLoad.Equals("level12")){
			
			loadLevel12();
		}
		if(levelToLoad.Equals("level13")){
			
			loadLevel13();
		}
		if(levelToLoad.Equals("level14")){
			
			loadLevel14();
		}
		if(levelToLoad.Equals("level15")){
			
			loadLevel15();
		}
		if(levelToLoad.Equals("level16")){
			
			loadLevel16();
		}
		if(levelToLoad.Equals("level17")){
			
			
			loadLevel17();
		}
		if(levelToLoad.Equals("level18")){
			
			
			loadLevel18();
		}
		if(levelToLoad.Equals("level19")){
			
			
			loadLevel19();
		}
		
		
		
	}
	
	
	
	/// <summary>
	/// Builds the first picker page: board, sphere, a gate pickup to the second page, and pickups 1
	/// to 10 laid out in a ring around the board's centre, each paired with a label just beside and
	/// above it.
	/// </summary>
	private void loadLevelPicker(){
		// Runs before any field below is reassigned; until then the previous build's instances are
		// still reachable through these same fields, and the assignments that follow overwrite
		// those references.
		DestroyAllObjects();
		
		// The picker is not a timed level, so both time readouts are blanked here.
		TimeText.text = string.Empty;
		BestTimeText.text = string.Empty;
		
		// Cleared on every picker build, so a return to the picker starts with the flag down.
		backtoLP = false;

		// Every object follows the same order: instantiate, parent to the marker, then set local
		// position, rotation and scale. The local values are set after parenting, so they are
		// measured from the marker and not from the world origin.
		trfLevel = Instantiate(mdlRollBoxLP);
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3(0f, 0, -0f);
		trfLevel.localRotation = Quaternion.identity;

		// Rotate works in local space by default, and localRotation was set to identity on the
		// line before, so the board ends up exactly 90 degrees about its own x axis relative to
		// the marker. It does not stack on whatever rotation the prefab carried.
		trfLevel.transform.Rotate(Vector3.left * 90);

		trfLevel.localScale = new Vector3(0.6f, 0.60001f, 0.6f);
		trfLevel.gameObject.SetActive(true);
		

		// The sphere starts at the marker's centre, raised 0.13 above the board.
		trfSphere = Instantiate(mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		trfSphere.localPosition = new Vector3(-0f, 0.13f, -0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive(true);
		
		// The gate to the second picker page is built at zero scale: it is active in the scene but
		// has no visible size until the unlock check below.
		trfPickupG2 = Instantiate(mdlPickupG2);
		trfPickupG2.parent = mTrackableBehaviour.transform;
		trfPickupG2.localPosition = new Vector3(-0.86f, 0.2f, -0.36f);
		// Zero scale is how this file hides a locked pickup; SetActive(true) still runs, so the
		// object exists, and the unlock checks only change its scale.
		trfPickupG2.localScale = new Vector3(0f, 0f, 0f);
		trfPickupG2.gameObject.SetActive(true);
		
		trfG2 = Instantiate(mdlG2);
		trfG2.parent = mTrackableBehaviour.transform;
		trfG2.localRotation = Quaternion.identity;
		trfG2.localPosition = new Vector3(-0.914f, 0.246f, -0.363f);
		trfG2.localScale = new Vector3(0f, 0f, 0f);
		trfG2.gameObject.SetActive(true);
		
		// The gate to page two opens on the same key that unlocks pickup 10, so finishing level 9
		// reveals both at once.
		if(PlayerPrefs.HasKey("Level9")){
			
			trfPickupG2.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfG2.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		// Level 1 has no unlock check, so it is built straight at its visible scale of 0.1 on
		// every picker build.
		trfPickup1 = Instantiate(mdlPickup);
		trfPickup1.parent = mTrackableBehaviour.transform;
		trfPickup1.localPosition = new Vector3(-0.9f, 0.2f, 0.17f);
		trfPickup1.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		trfPickup1.gameObject.SetActive(true);
		
		trfL1 = Instantiate(mdlL1);
		trfL1.parent = mTrackableBehaviour.transform;
		trfL1.localRotation = Quaternion.identity;
		trfL1.localPosition = new Vector3(-0.93f, 0.26f, 0.17f);
		trfL1.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		trfL1.gameObject.SetActive(true);
		
		
		
		// Pickups 2 to 10 follow one pattern: build at zero scale, then scale to 0.1 if the key of
		// the previous level exists. For example, pickup 2 sits at (-0.68, 0.2, 0.65) and its
		// label at (-0.71, 0.26, 0.65), which is 0.03 toward negative x and 0.06 higher.
		trfPickup2 = Instantiate(mdlPickup);
		trfPickup2.parent = mTrackableBehaviour.transform;
		trfPickup2.localPosition = new Vector3(-0.68f, 0.2f, 0.65f);
		trfPickup2.localScale = new Vector3(0f, 0f, 0f);
		trfPickup2.gameObject.SetActive(true);
		
		trfL2 = Instantiate(mdlL2);
		trfL2.parent = mTrackableBehaviour.transform;
		trfL2.localRotation = Quaternion.identity;
		trfL2.localPosition = new Vector3(-0.71f, 0.26f, 0.65f);
		trfL2.localScale = new Vector3(0f, 0f, 0f);
		trfL2.gameObject.SetActive(true);
		
		// HasKey only tests that the key exists, not what value it holds, so any stored value for
		// Level1 unlocks level 2.
		if(PlayerPrefs.HasKey("Level1")){
			
			trfPickup2.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL2.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		
		trfPickup3 = Instantiate(mdlPickup);
		trfPickup3.parent = mTrackableBehaviour.transform;
		trfPickup3.localPosition = new Vector3(-0.22f, 0.2f, 0.89f);
		trfPickup3.localScale = new Vector3(0f, 0f, 0f);
		trfPickup3.gameObject.SetActive(true);
		
		trfL3 = Instantiate(mdlL3);
		trfL3.parent = mTrackableBehaviour.transform;
		trfL3.localRotation = Quaternion.identity;
		trfL3.localPosition = new Vector3(-0.25f, 0.26f, 0.9f);
		trfL3.localScale = new Vector3(0f, 0f, 0f);
		trfL3.gameObject.SetActive(true);
		
		if(PlayerPrefs.HasKey("Level2")){
			
			trfPickup3.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL3.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		
		
		trfPickup4 = Instantiate(mdlPickup);
		trfPickup4.parent = mTrackableBehaviour.transform;
		trfPickup4.localPosition = new Vector3(0.31f, 0.2f, 0.88f);
		trfPickup4.localScale = new Vector3(0f, 0f, 0f);
		trfPickup4.gameObject.SetActive(true);
		
		trfL4 = Instantiate(mdlL4);
		trfL4.parent = mTrackableBehaviour.transform;
		trfL4.localRotation = Quaternion.identity;
		trfL4.localPosition = new Vector3(0.28f, 0.26f, 0.88f);
		trfL4.localScale = new Vector3(0f, 0f, 0f);
		trfL4.gameObject.SetActive(true);
		
		// Level 4 opens once Level3 is saved; pickup and label scale together, so a number is
		// never shown without its pickup.
		if(PlayerPrefs.HasKey("Level3")){
			
			trfPickup4.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL4.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		trfPickup5 = Instantiate(mdlPickup);
		trfPickup5.parent = mTrackableBehaviour.transform;
		trfPickup5.localPosition = new Vector3(0.72f, 0.2f, 0.58f);
		trfPickup5.localScale = new Vector3(0f, 0f, 0f);
		trfPickup5.gameObject.SetActive(true);
		
		trfL5 = Instantiate(mdlL5);
		trfL5.parent = mTrackableBehaviour.transform;
		trfL5.localRotation = Quaternion.identity;
		trfL5.localPosition = new Vector3(0.69f, 0.262f, 0.58f);
		trfL5.localScale = new Vector3(0f, 0f, 0f);
		trfL5.gameObject.SetActive(true);
		
		
		// Same chain for level 5: the Level4 key reveals pickup 5 and its label.
		if(PlayerPrefs.HasKey("Level4")){
			
			trfPickup5.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL5.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		trfPickup6 = Instantiate(mdlPickup);
		trfPickup6.parent = mTrackableBehaviour.transform;
		trfPickup6.localPosition = new Vector3(0.91f, 0.2f, 0.09f);
		trfPickup6.localScale = new Vector3(0f, 0f, 0f);
		trfPickup6.gameObject.SetActive(true);
		
		trfL6 = Instantiate(mdlL6);
		trfL6.parent = mTrackableBehaviour.transform;
		trfL6.localRotation = Quaternion.identity;
		trfL6.localPosition = new Vector3(0.88f, 0.26f, 0.09f);
		trfL6.localScale = new Vector3(0f, 0f, 0f);
		trfL6.gameObject.SetActive(true);
		
		if(PlayerPrefs.HasKey("Level5")){
			
			trfPickup6.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL6.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		
		trfPickup7 = Instantiate(mdlPickup);
		trfPickup7.parent = mTrackableBehaviour.transform;
		trfPickup7.localPosition = new Vector3(0.82f, 0.2f, -0.41f);
		trfPickup7.localScale = new Vector3(0f, 0f, 0f);
		trfPickup7.gameObject.SetActive(true);
		
		trfL7 = Instantiate(mdlL7);
		trfL7.parent = mTrackableBehaviour.transform;
		trfL7.localRotation = Quaternion.identity;
		trfL7.localPosition = new Vector3(0.79f, 0.26f, -0.41f);
		trfL7.localScale = new Vector3(0f, 0f, 0f);
		trfL7.gameObject.SetActive(true);
		
		// Level 7 opens on Level6.
		if(PlayerPrefs.HasKey("Level6")){
			
			trfPickup7.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL7.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		
		trfPickup8 = Instantiate(mdlPickup);
		trfPickup8.parent = mTrackableBehaviour.transform;
		trfPickup8.localPosition = new Vector3(0.47f, 0.2f, -0.8f);
		trfPickup8.localScale = new Vector3(0f, 0f, 0f);
		trfPickup8.gameObject.SetActive(true);
		
		trfL8 = Instantiate(mdlL8);
		trfL8.parent = mTrackableBehaviour.transform;
		trfL8.localRotation = Quaternion.identity;
		trfL8.localPosition = new Vector3(0.44f, 0.26f, -0.8f);
		trfL8.localScale = new Vector3(0f, 0f, 0f);
		trfL8.gameObject.SetActive(true);
		
		if(PlayerPrefs.HasKey("Level7")){
			
			trfPickup8.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL8.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		
		
		trfPickup9 = Instantiate(mdlPickup);
		trfPickup9.parent = mTrackableBehaviour.transform;
		trfPickup9.localPosition = new Vector3(-0.04f, 0.2f, -0.91f);
		trfPickup9.localScale = new Vector3(0f, 0f, 0f);
		trfPickup9.gameObject.SetActive(true);
		
		trfL9 = Instantiate(mdlL9);
		trfL9.parent = mTrackableBehaviour.transform;
		trfL9.localRotation = Quaternion.identity;
		trfL9.localPosition = new Vector3(-0.08f, 0.26f, -0.91f);
		trfL9.localScale = new Vector3(0f, 0f, 0f);
		trfL9.gameObject.SetActive(true);

		// Level 9 opens on Level8; this pickup sits near the bottom of the ring at (-0.04, 0.2,
		// -0.91).
		if(PlayerPrefs.HasKey("Level8")){
			
			trfPickup9.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL9.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		}
		
		
		
		
		trfPickup10 = Instantiate(mdlPickup);
		trfPickup10.parent = mTrackableBehaviour.transform;
		trfPickup10.localPosition = new Vector3(-0.55f, 0.2f, -0.75f);
		trfPickup10.localScale = new Vector3(0f, 0f, 0f);
		trfPickup10.gameObject.SetActive(true);
		
		trfL10 = Instantiate(mdlL10);
		trfL10.parent = mTrackableBehaviour.transform;
		trfL10.localRotation = Quaternion.identity;
		// The two-digit label sits lower (0.246) and further from its pickup (0.06 toward negative
		// x) than the single-digit ones.
		trfL10.localPosition = new Vector3(-0.61f, 0.246f, -0.75f);
		trfL10.localScale = new Vector3(0f, 0f, 0f);
		trfL10.gameObject.SetActive(true);
		
		// Level 10's label grows only to 0.08 instead of 0.1, which matches the smaller scale used
		// for other two-digit labels on the second page.
		if(PlayerPrefs.HasKey("Level9")){
			
			trfPickup10.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL10.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		}
		
		
		
		
	}
	
	
	
	
	/// <summary>
	/// Builds the second picker page. It uses the same board, sphere and ring positions as the
	/// first page, but with a gate back to page one and pickups 11 to 20.
	/// </summary>
	private void loadLevelPicker2(){
		DestroyAllObjects();

		TimeText.text = string.Empty;
		BestTimeText.text = string.Empty;

		backtoLP = false;

		// Board and sphere are set up exactly as on the first page, including the
		// identity-then-rotate order for the board.
		trfLevel = Instantiate(mdlRollBoxLP);
		trfLevel.parent = mTrackableBehaviour.transform;
		trfLevel.localPosition = new Vector3(0f, 0, -0f);
		trfLevel.localRotation = Quaternion.identity;
		
		trfLevel.transform.Rotate(Vector3.left * 90);
		
		trfLevel.localScale = new Vector3(0.6f, 0.60001f, 0.6f);
		trfLevel.gameObject.SetActive(true);
		
		
		trfSphere = Instantiate(mdlSphere);
		trfSphere.parent = mTrackableBehaviour.transform;
		trfSphere.localPosition = new Vector3(-0f, 0.13f, -0f);
		trfSphere.localRotation = Quaternion.identity;
		trfSphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
		trfSphere.gameObject.SetActive(true);
		
		// The return gate reuses the mdlPickupG2 prefab, stored in trfPickupG1. It has no unlock
		// check and is built straight at 0.1, since reaching this page already implies it is open.
		trfPickupG1 = Instantiate(mdlPickupG2);
		trfPickupG1.parent = mTrackableBehaviour.transform;
		trfPickupG1.localPosition = new Vector3(-0.86f, 0.2f, -0.36f);
		trfPickupG1.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		trfPickupG1.gameObject.SetActive(true);
		
		// The label for the return gate uses mdlG1 at the same spot and size that G2 takes on the
		// first page.
		trfG1 = Instantiate(mdlG1);
		trfG1.parent = mTrackableBehaviour.transform;
		trfG1.localRotation = Quaternion.identity;
		trfG1.localPosition = new Vector3(-0.914f, 0.246f, -0.363f);
		trfG1.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		trfG1.gameObject.SetActive(true);
		
		
		
		
		// Level 11 is shown at once with no key check, the same way level 1 is on the first page;
		// reaching page two is its precondition.
		trfPickup11 = Instantiate(mdlPickup);
		trfPickup11.parent = mTrackableBehaviour.transform;
		trfPickup11.localPosition = new Vector3(-0.9f, 0.2f, 0.17f);
		trfPickup11.localScale = new Vector3(0.1f, 0.1f, 0.1f);
		trfPickup11.gameObject.SetActive(true);
		
		trfL11 = Instantiate(mdlL11);
		trfL11.parent = mTrackableBehaviour.transform;
		trfL11.localRotation = Quaternion.identity;
		trfL11.localPosition = new Vector3(-0.95f, 0.255f, 0.17f);
		trfL11.localScale = new Vector3(0.08f, 0.08f, 0.08f);
		trfL11.gameObject.SetActive(true);
		
		
		
		// From level 12 on, each pickup is gated on the key of the level before it, and labels
		// grow to 0.075 rather than the first page's 0.1.
		trfPickup12 = Instantiate(mdlPickup);
		trfPickup12.parent = mTrackableBehaviour.transform;
		trfPickup12.localPosition = new Vector3(-0.68f, 0.2f, 0.65f);
		trfPickup12.localScale = new Vector3(0f, 0f, 0f);
		trfPickup12.gameObject.SetActive(true);
		
		trfL12 = Instantiate(mdlL12);
		trfL12.parent = mTrackableBehaviour.transform;
		trfL12.localRotation = Quaternion.identity;
		trfL12.localPosition = new Vector3(-0.74f, 0.255f, 0.65f);
		trfL12.localScale = new Vector3(0f, 0f, 0f);
		trfL12.gameObject.SetActive(true);
		
		// Example: once Level11 is saved, pickup 12 scales to 0.1 and its label to 0.075; without
		// the key both stay at zero.
		if(PlayerPrefs.HasKey("Level11")){
			
			trfPickup12.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL12.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		
		trfPickup13 = Instantiate(mdlPickup);
		trfPickup13.parent = mTrackableBehaviour.transform;
		trfPickup13.localPosition = new Vector3(-0.22f, 0.2f, 0.89f);
		trfPickup13.localScale = new Vector3(0f, 0f, 0f);
		trfPickup13.gameObject.SetActive(true);
		
		trfL13 = Instantiate(mdlL13);
		trfL13.parent = mTrackableBehaviour.transform;
		trfL13.localRotation = Quaternion.identity;
		// Labels on this page are lowered to 0.255 and shifted about 0.06 toward negative x to fit
		// the wider two-digit text.
		trfL13.localPosition = new Vector3(-0.28f, 0.255f, 0.89f);
		trfL13.localScale = new Vector3(0f, 0f, 0f);
		trfL13.gameObject.SetActive(true);
		
		if(PlayerPrefs.HasKey("Level12")){
			
			trfPickup13.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL13.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		
		trfPickup14 = Instantiate(mdlPickup);
		trfPickup14.parent = mTrackableBehaviour.transform;
		trfPickup14.localPosition = new Vector3(0.31f, 0.2f, 0.88f);
		trfPickup14.localScale = new Vector3(0f, 0f, 0f);
		trfPickup14.gameObject.SetActive(true);
		
		trfL14 = Instantiate(mdlL14);
		trfL14.parent = mTrackableBehaviour.transform;
		trfL14.localRotation = Quaternion.identity;
		trfL14.localPosition = new Vector3(0.25f, 0.255f, 0.886f);
		trfL14.localScale = new Vector3(0f, 0f, 0f);
		trfL14.gameObject.SetActive(true);
		
		// Level 14 opens on Level13.
		if(PlayerPrefs.HasKey("Level13")){
			
			trfPickup14.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL14.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		trfPickup15 = Instantiate(mdlPickup);
		trfPickup15.parent = mTrackableBehaviour.transform;
		trfPickup15.localPosition = new Vector3(0.72f, 0.2f, 0.58f);
		trfPickup15.localScale = new Vector3(0f, 0f, 0f);
		trfPickup15.gameObject.SetActive(true);
		
		trfL15 = Instantiate(mdlL15);
		trfL15.parent = mTrackableBehaviour.transform;
		trfL15.localRotation = Quaternion.identity;
		trfL15.localPosition = new Vector3(0.66f, 0.255f, 0.58f);
		trfL15.localScale = new Vector3(0f, 0f, 0f);
		trfL15.gameObject.SetActive(true);
		
		
		if(PlayerPrefs.HasKey("Level14")){
			
			trfPickup15.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL15.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		trfPickup16 = Instantiate(mdlPickup);
		trfPickup16.parent = mTrackableBehaviour.transform;
		trfPickup16.localPosition = new Vector3(0.91f, 0.2f, 0.09f);
		trfPickup16.localScale = new Vector3(0f, 0f, 0f);
		trfPickup16.gameObject.SetActive(true);
		
		trfL16 = Instantiate(mdlL16);
		trfL16.parent = mTrackableBehaviour.transform;
		trfL16.localRotation = Quaternion.identity;
		trfL16.localPosition = new Vector3(0.85f, 0.255f, 0.09f);
		trfL16.localScale = new Vector3(0f, 0f, 0f);
		trfL16.gameObject.SetActive(true);
		
		if(PlayerPrefs.HasKey("Level15")){
			
			trfPickup16.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL16.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		
		trfPickup17 = Instantiate(mdlPickup);
		trfPickup17.parent = mTrackableBehaviour.transform;
		trfPickup17.localPosition = new Vector3(0.82f, 0.2f, -0.41f);
		trfPickup17.localScale = new Vector3(0f, 0f, 0f);
		trfPickup17.gameObject.SetActive(true);
		
		trfL17 = Instantiate(mdlL17);
		trfL17.parent = mTrackableBehaviour.transform;
		trfL17.localRotation = Quaternion.identity;
		trfL17.localPosition = new Vector3(0.76f, 0.255f, -0.41f);
		trfL17.localScale = new Vector3(0f, 0f, 0f);
		trfL17.gameObject.SetActive(true);
		
		// Level 17 opens on Level16.
		if(PlayerPrefs.HasKey("Level16")){
			
			trfPickup17.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL17.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		
		trfPickup18 = Instantiate(mdlPickup);
		trfPickup18.parent = mTrackableBehaviour.transform;
		trfPickup18.localPosition = new Vector3(0.47f, 0.2f, -0.8f);
		trfPickup18.localScale = new Vector3(0f, 0f, 0f);
		trfPickup18.gameObject.SetActive(true);
		
		trfL18 = Instantiate(mdlL18);
		trfL18.parent = mTrackableBehaviour.transform;
		trfL18.localRotation = Quaternion.identity;
		trfL18.localPosition = new Vector3(0.411f, 0.255f, -0.8f);
		trfL18.localScale = new Vector3(0f, 0f, 0f);
		trfL18.gameObject.SetActive(true);
		
		if(PlayerPrefs.HasKey("Level17")){
			
			trfPickup18.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL18.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		
		trfPickup19 = Instantiate(mdlPickup);
		trfPickup19.parent = mTrackableBehaviour.transform;
		trfPickup19.localPosition = new Vector3(-0.04f, 0.2f, -0.91f);
		trfPickup19.localScale = new Vector3(0f, 0f, 0f);
		trfPickup19.gameObject.SetActive(true);
		
		trfL19 = Instantiate(mdlL19);
		trfL19.parent = mTrackableBehaviour.transform;
		trfL19.localRotation = Quaternion.identity;
		trfL19.localPosition = new Vector3(-0.1f, 0.255f, -0.91f);
		trfL19.localScale = new Vector3(0f, 0f, 0f);
		trfL19.gameObject.SetActive(true);
		
		// Level 19 opens on Level18.
		if(PlayerPrefs.HasKey("Level18")){
			
			trfPickup19.localScale = new Vector3(0.1f, 0.1f, 0.1f);
			trfL19.localScale = new Vector3(0.075f, 0.075f, 0.075f);
		}
		
		
		
		
		// Pickup 20 and its label reuse the last ring slot, the same position level 10 takes on
		// the first page, and are built at zero scale.
		trfPickup20 = Instantiate(mdlPickup);
		trfPickup20.parent = mTrackableBehaviour.transform;
		trfPickup20.localPosition = new Vector3(-0.55f, 0.2f, -0.75f);
		trfPickup20.localScale = new Vector3(0f, 0f, 0f);
		trfPickup20.gameObject.SetActive(true);
		
		trfL20 = Instantiate(mdlL20);
		trfL20.parent = mTrackableBehaviour.transform;
		trfL20.localRotation = Quaternion.identity;
		trfL20.localPosition = new Vector3(-0.61f, 0.246f, -0.75f);
		trfL20.localScale = new Vector3(0f, 0f, 0f);
		trfL20.gameObject.SetActive(true);
		
		
		
	}
}
