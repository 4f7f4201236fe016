/*
 * Builds a level-picker scene on an image marker. Start loads a platform, a sphere, ten pickup
 * boxes and ten label objects from Resources once, deactivates them and keeps their transforms as
 * templates, then registers with the trackable on the same object. Whenever the trackable reports
 * DETECTED or TRACKED, OnTrackingFound destroys whatever is parented to the marker, resets the
 * pickup counter text and clones every template under the marker at fixed local positions.
 * FixedUpdate then spins the ten cloned boxes, wires the button to load a scene, and loads that
 * scene itself once the first cloned box is deactivated. The clone fields are the state that the
 * found handler and the physics step share.
 */
using UnityEngine;
using UnityEngine.UI;
using Vuforia;


/// <summary>
/// Must sit on the same GameObject as the TrackableBehaviour, since Start finds it with
/// GetComponent; implementing the handler interface lets that behaviour call
/// OnTrackableStateChanged after registration.
/// </summary>
public class MyPrefabInstantiatorLP : MonoBehaviour,ITrackableEventHandler
{
        /// <summary>
        /// Set in Start; its transform is the parent of every clone and is also the container
        /// emptied on each detection.
        /// </summary>
        private TrackableBehaviour mTrackableBehaviour;
		
		// the marker prefab
		private Transform myModelRollBox;
		
		//sphere 
		private Transform myModelSphere;
		
		// small pickup box
		private Transform myModelsetPickup1;
		/// <summary>
		/// Templates 1 to 10 all come from the same pickup1 resource; they stay inactive and are
		/// only cloned, never shown themselves.
		/// </summary>
		private Transform myModelsetPickup2;
		private Transform myModelsetPickup3;
		private Transform myModelsetPickup4;
		private Transform myModelsetPickup5;
		private Transform myModelsetPickup6;
		private Transform myModelsetPickup7;
		private Transform myModelsetPickup8;
		private Transform myModelsetPickup9;
		private Transform myModelsetPickup10;
		
		/// <summary>
		/// Label templates from the resources L1 to L10; template Ln is cloned into
		/// myModelTrfL(n+2) and placed next to box n.
		/// </summary>
		private Transform myModelsetPickupL1;
		private Transform myModelsetPickupL2;
		private Transform myModelsetPickupL3;
		private Transform myModelsetPickupL4;
		private Transform myModelsetPickupL5;
		private Transform myModelsetPickupL6;
		private Transform myModelsetPickupL7;
		private Transform myModelsetPickupL8;
		private Transform myModelsetPickupL9;
		private Transform myModelsetPickupL10;

		
		public BoxCollider boxCollider;
		public SphereCollider sphereCollider;

		
		// for small pickup box	
		private Transform myModelTrf3;
		/// <summary>
		/// myModelTrfN holds the live clone of template myModelsetPickup(N-2), so myModelTrf3 is
		/// box 1 and myModelTrf12 is box 10; all stay null until the first detection.
		/// </summary>
		private Transform myModelTrf4;
		private Transform myModelTrf5;
		private Transform myModelTrf6;
		private Transform myModelTrf7;
		private Transform myModelTrf8;
		private Transform myModelTrf9;
		private Transform myModelTrf10;
		private Transform myModelTrf11;
		private Transform myModelTrf12;
		
		/// <summary>
		/// Live label clones, numbered the same way as the box clones, so myModelTrfL3 sits beside
		/// myModelTrf3.
		/// </summary>
		private Transform myModelTrfL3;
		private Transform myModelTrfL4;
		private Transform myModelTrfL5;
		private Transform myModelTrfL6;
		private Transform myModelTrfL7;
		private Transform myModelTrfL8;
		private Transform myModelTrfL9;
		private Transform myModelTrfL10;
		private Transform myModelTrfL11;
		private Transform myModelTrfL12;

		//text to show number of items picked up
		public Text TextZ;			
		
		//Button
		public Button myButton;
		public Text	PickUpText;
		int pickedUpNumber; //Number of small boxes picked up 0 - 8
		
		//check if bt3 movement is used to add in crash box, same for the rest
		bool myModelTrf3Used;
		/// <summary>
		/// Each of these flags is set back to false on every detection in OnTrackingFound.
		/// </summary>
		bool myModelTrf4Used;
		bool myModelTrf5Used;
		bool myModelTrf6Used;
		bool myModelTrf7Used;
		bool myModelTrf8Used;
		bool myModelTrf9Used;
		bool myModelTrf10Used;
    
	
	
	/// <summary>
	/// Runs once before the first frame and creates every template here, inactive, so nothing shows
	/// until a detection clones them. Each Resources.Load name must resolve to a prefab, since its
	/// result goes straight into Instantiate and is cast to GameObject.
	/// </summary>
	void Start()
    { 
		//setting picked up to zero and updating via text
		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
		
		
		//GameObject of type prefab
		GameObject myModelRef = (GameObject) Instantiate(Resources.Load("levelpickerOPBB"));
 		
 		//Adding a mesh collider to the Prefab so that it appears solid
        myModelRef.gameObject.AddComponent(typeof(MeshCollider));
       
		//deactive the prefab
		myModelRef.SetActive(false);
		
		//Refrence to the transform object
        myModelRollBox = myModelRef.transform;
		
		//Adding rigidbody to the Roll Box
		Rigidbody rb = myModelRef.AddComponent<Rigidbody>();
		// Kinematic, so gravity, forces and collisions from the sphere don't move the platform;
		// its mass and gravity settings have no effect on its motion while this is set.
		rb.mass = 0.3f;
		rb.useGravity = false;
		rb.isKinematic = true;	
	
		
		
		//sphere
		//GameObject of type prefab
		GameObject myModelRef4 = (GameObject) Instantiate(Resources.Load("sphere2"));
 		
 		//Adding a sphere collider to the Prefab so that it appears solid
        myModelRef4.gameObject.AddComponent(typeof(SphereCollider));
       
		
		// Deactivated like every template; the clones made in OnTrackingFound start inactive too
		// and are switched on only after they have been placed.
		myModelRef4.SetActive(false);
        myModelSphere = myModelRef4.transform;
		
		//Adding rigidbody to the sphere
		Rigidbody rb2 = myModelRef4.AddComponent<Rigidbody>();
		// The sphere is the only dynamic body with gravity, so once a clone is shown it falls and
		// rolls under physics while the kinematic platform stays put.
		rb2.mass = 200f;
		rb2.useGravity = true;
		
		
		// small pickup box1
		GameObject myModelRef2 = (GameObject) Instantiate(Resources.Load("pickup1"));
		// Every small box comes from the same pickup1 resource; only the label resources differ,
		// L1 through L10.
		myModelRef2.SetActive(false);
		myModelsetPickup1 = myModelRef2.transform;
		
		//box pickup1 Level Text
		GameObject myModelRef3 = (GameObject) Instantiate(Resources.Load("L1"));
		myModelRef3.SetActive(false);
		myModelsetPickupL1 = myModelRef3.transform;
		
		// small pickup box2
		GameObject box2 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box2.SetActive(false);
		myModelsetPickup2 = box2.transform;
		
		
		//box pickup2 Level Text
		GameObject myModelRef5 = (GameObject) Instantiate(Resources.Load("L2"));
		myModelRef5.SetActive(false);
		myModelsetPickupL2 = myModelRef5.transform;
		
		// small pickup box3
		GameObject myModelRef6 = (GameObject) Instantiate(Resources.Load("pickup1"));
		myModelRef6.SetActive(false);
		myModelsetPickup3 = myModelRef6.transform;
		
		//box pickup3 Level Text
		GameObject myModelRef7 = (GameObject) Instantiate(Resources.Load("L3"));
		myModelRef7.SetActive(false);
		myModelsetPickupL3 = myModelRef7.transform;
		
		
		// small pickup box4
		GameObject box4 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box4.SetActive(false);
		myModelsetPickup4 = box4.transform;
		
		//box pickup4 Level Text
		GameObject L4 = (GameObject) Instantiate(Resources.Load("L4"));
		L4.SetActive(false);
		myModelsetPickupL4 = L4.transform;
		
		
		// small pickup box5
		GameObject box5 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box5.SetActive(false);
		myModelsetPickup5 = box5.transform;
		
		//box pickup5 Level Text
		GameObject L5 = (GameObject) Instantiate(Resources.Load("L5"));
		L5.SetActive(false);
		myModelsetPickupL5 = L5.transform;
		
		// small pickup box6
		GameObject box6 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box6.SetActive(false);
		myModelsetPickup6 = box6.transform;
		
		//box pickup6 Level Text
		GameObject L6 = (GameObject) Instantiate(Resources.Load("L6"));
		L6.SetActive(false);
		myModelsetPickupL6 = L6.transform;
		
		// small pickup box7
		GameObject box7 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box7.SetActive(false);
		myModelsetPickup7 = box7.transform;
		
		//box pickup7 Level Text
		GameObject L7 = (GameObject) Instantiate(Resources.Load("L7"));
		L7.SetActive(false);
		myModelsetPickupL7 = L7.transform;
		
		// small pickup box8
		GameObject box8 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box8.SetActive(false);
		myModelsetPickup8 = box8.transform;
		
		//box pickup8 Level Text
		GameObject L8 = (GameObject) Instantiate(Resources.Load("L8"));
		L8.SetActive(false);
		myModelsetPickupL8 = L8.transform;
		
		// small pickup box9
		GameObject box9 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box9.SetActive(false);
		myModelsetPickup9 = box9.transform;
		
		//box pickup9 Level Text
		GameObject L9 = (GameObject) Instantiate(Resources.Load("L9"));
		L9.SetActive(false);
		myModelsetPickupL9 = L9.transform;
		
		// small pickup box10
		GameObject box10 = (GameObject) Instantiate(Resources.Load("pickup1"));
		box10.SetActive(false);
		myModelsetPickup10 = box10.transform;
		
		//box pickup10 Level Text
		GameObject L10 = (GameObject) Instantiate(Resources.Load("L10"));
		L10.SetActive(false);
		myModelsetPickupL10 = L10.transform;
		
		
		
		
		
        // Registering comes last, after every template above exists, because the found callback
        // clones those templates.
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();
        // Without a TrackableBehaviour on this object no handler is registered and nothing is ever
        // placed.
        if (mTrackableBehaviour)
        {
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
    }
	
    void Update()
    {
    }
	
	/// <summary>
	/// Rotating the small boxes
	/// </summary>
	void FixedUpdate()
	{
	// These fields stay unassigned until the marker is first found, so the step does nothing before
	// that; the rotation is 15, 30 and 45 degrees per second around x, y and z, scaled by the step
	// time.
	if (myModelTrf3 == null)
	{
		return;
	}
	// Rotate works in the box's local space by default; with a fixed step of 0.02 seconds each
	// step adds 0.3, 0.6 and 0.9 degrees about x, y and z.
	myModelTrf3.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf4.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf5.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf6.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf7.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf8.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf9.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf10.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf11.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
	myModelTrf12.transform.Rotate(new Vector3(15, 30, 45) * Time.deltaTime);		
		
		

		// Loading the level via the button; the listener added on the last step is removed first,
		// so a click loads the level once.
		myButton.GetComponent<Button>().onClick.RemoveAllListeners();
		myButton.GetComponent<Button>().onClick.AddListener(() => {
			Application.LoadLevel("Vuforia-ImageTargetl1");
		});
		
		
		// Once the first box's object has been deactivated, this loads the same scene as the
		// button without a click; the check runs on every physics step after the first detection.
		if (myModelTrf3.gameObject.activeSelf == false)
		{
			Application.LoadLevel("Vuforia-ImageTargetl1");
		}
	}
		
	
	/// <summary>
	/// previousStatus isn't consulted, so any call whose new status is DETECTED or TRACKED rebuilds
	/// the whole layout, and every other status leaves the placed objects where they are.
	/// </summary>
	public void OnTrackableStateChanged(
                                    TrackableBehaviour.Status previousStatus,
                                    TrackableBehaviour.Status newStatus)
    {
        if (newStatus == TrackableBehaviour.Status.DETECTED ||
            newStatus == TrackableBehaviour.Status.TRACKED)
        {
            OnTrackingFound();
        }
        
    }
	
	
    /// <summary>
    /// Rebuilds the whole layout under the marker; the null check on the platform template means
    /// nothing is placed before Start has created it.
    /// </summary>
    private void OnTrackingFound()
    {
        if(myModelRollBox != null)
        {
			//setting picked up to zero and updating via text
			pickedUpNumber = 0;
			// The counter restarts at 0 for the fresh set of boxes.
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			
			// all model used bool set to false since target is targeted again
			myModelTrf3Used = false;
			myModelTrf4Used = false;
			myModelTrf5Used = false;
			myModelTrf6Used = false;
			myModelTrf7Used = false;
			myModelTrf8Used = false;
			myModelTrf9Used = false;
			myModelTrf10Used = false;
			
		
			// The set placed at the last detection is destroyed, so only the fresh set stays on the
			// marker.
			foreach (Transform placed in mTrackableBehaviour.transform)
			{
				Destroy(placed.gameObject);
			}

			// Instantiate on a Transform returns the clone's Transform, so each clone is
			// positioned directly; it stays inactive until its active flag is set.
			Transform rollBox=Instantiate(myModelRollBox);
			rollBox.parent = mTrackableBehaviour.transform;
            rollBox.localPosition = new Vector3(0f,0f,-0f);
            rollBox.localRotation = Quaternion.identity;
			// After the rotation is reset to identity, this turns the platform -90 degrees about
			// its local x axis, since Vector3.left is (-1, 0, 0).
			rollBox.transform.Rotate(Vector3.left * 90);
            rollBox.localScale = new Vector3(0.6f, 0.60001f, 0.6f);		
            rollBox.gameObject.active = true;
			
            // The sphere starts at the marker's centre, 0.2 above it in local space, at 0.3 of the
            // marker's scale.
            Transform sphere=Instantiate(myModelSphere);
			sphere.parent = mTrackableBehaviour.transform;
            sphere.localPosition = new Vector3(-0f,0.2f,-0f);
            sphere.localRotation = Quaternion.identity;
            sphere.localScale = new Vector3(0.3f, 0.3f, 0.3f);
            sphere.gameObject.active = true;
			
			
			
			
			// Positioning the small boxes around the bigger platform
            // Position the pickup box1
			myModelTrf3 = Instantiate(myModelsetPickup1);
			myModelTrf3.parent = mTrackableBehaviour.transform;
            myModelTrf3.localPosition = new Vector3(-1.003f,0.2f,0f);
            myModelTrf3.localRotation = Quaternion.identity;
			// Two turns in local space: -90 degrees about x as for the platform, then 45 degrees
			// about the new local y; the spin in FixedUpdate starts from this pose.
			myModelTrf3.transform.Rotate(Vector3.left * 90);
			myModelTrf3.transform.Rotate(Vector3.up * 45);
            myModelTrf3.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf3.gameObject.active = true;
			// Only this first box gets the tag, and it is also the box whose deactivation
			// FixedUpdate watches.
			myModelTrf3.tag = "level1";
			
			//pickup level Text
			myModelTrfL3 = Instantiate(myModelsetPickupL1);
			myModelTrfL3.parent = mTrackableBehaviour.transform;
            myModelTrfL3.localPosition = new Vector3(-1.04f,0.262f,-0.002f);
            myModelTrfL3.localRotation = Quaternion.identity;
            myModelTrfL3.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL3.gameObject.active = true;
			
			
			//model 4
			myModelTrf4 = Instantiate(myModelsetPickup2);
			myModelTrf4.parent = mTrackableBehaviour.transform;
            myModelTrf4.localPosition = new Vector3(-0.838f,0.2f,0.583f);
            myModelTrf4.localRotation = Quaternion.identity;
			myModelTrf4.transform.Rotate(Vector3.left * 90);
			myModelTrf4.transform.Rotate(Vector3.up * 45);
            myModelTrf4.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf4.gameObject.active = true;
			
			//pickup2 level Text
			myModelTrfL4 = Instantiate(myModelsetPickupL2);
			myModelTrfL4.parent = mTrackableBehaviour.transform;
            myModelTrfL4.localPosition = new Vector3(-0.873f,0.262f,0.58f);
            myModelTrfL4.localRotation = Quaternion.identity;
            myModelTrfL4.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL4.gameObject.active = true;
			
			
			//model 5
			myModelTrf5 = Instantiate(myModelsetPickup3);
			myModelTrf5.parent = mTrackableBehaviour.transform;
            myModelTrf5.localPosition = new Vector3(-0.33f,0.2f,0.929f);
            myModelTrf5.localRotation = Quaternion.identity;
			myModelTrf5.transform.Rotate(Vector3.left * 90);
			myModelTrf5.transform.Rotate(Vector3.up * 45);
            myModelTrf5.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf5.gameObject.active = true;
			
			//pickup3 level Text
			myModelTrfL5 = Instantiate(myModelsetPickupL3);
			myModelTrfL5.parent = mTrackableBehaviour.transform;
            myModelTrfL5.localPosition = new Vector3(-0.374f,0.262f,0.927f);
            myModelTrfL5.localRotation = Quaternion.identity;
            myModelTrfL5.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL5.gameObject.active = true;
			
			
			//model 6
			myModelTrf6 = Instantiate(myModelsetPickup4);
			myModelTrf6.parent = mTrackableBehaviour.transform;
            myModelTrf6.localPosition = new Vector3(0.274f,0.2f,0.929f);
            myModelTrf6.localRotation = Quaternion.identity;
			myModelTrf6.transform.Rotate(Vector3.left * 90);
			myModelTrf6.transform.Rotate(Vector3.up * 45);
            myModelTrf6.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf6.gameObject.active = true;

			
			// Label for the fourth box, cloned from the L4 template and placed 0.039 to the left
			// of its box in x and 0.062 above it.
			myModelTrfL6 = Instantiate(myModelsetPickupL4);
			myModelTrfL6.parent = mTrackableBehaviour.transform;
            myModelTrfL6.localPosition = new Vector3(0.235f,0.262f,0.927f);
            myModelTrfL6.localRotation = Quaternion.identity;
            myModelTrfL6.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL6.gameObject.active = true;
			
			
			//model 7
			myModelTrf7 = Instantiate(myModelsetPickup5);
			myModelTrf7.parent = mTrackableBehaviour.transform;
            myModelTrf7.localPosition = new Vector3(0.796f,0.2f,0.59f);
            myModelTrf7.localRotation = Quaternion.identity;
			myModelTrf7.transform.Rotate(Vector3.left * 90);
			myModelTrf7.transform.Rotate(Vector3.up * 45);
            myModelTrf7.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf7.gameObject.active = true;
			
			myModelTrfL7 = Instantiate(myModelsetPickupL5);
			myModelTrfL7.parent = mTrackableBehaviour.transform;
            myModelTrfL7.localPosition = new Vector3(0.757f,0.262f,0.588f);
            myModelTrfL7.localRotation = Quaternion.identity;
            myModelTrfL7.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL7.gameObject.active = true;
			
			
			//model 8
			myModelTrf8 = Instantiate(myModelsetPickup6);
			myModelTrf8.parent = mTrackableBehaviour.transform;
            myModelTrf8.localPosition = new Vector3(0.948f,0.2f,0.001f);
            myModelTrf8.localRotation = Quaternion.identity;
			myModelTrf8.transform.Rotate(Vector3.left * 90);
			myModelTrf8.transform.Rotate(Vector3.up * 45);
            myModelTrf8.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf8.gameObject.active = true;
			
			
			myModelTrfL8 = Instantiate(myModelsetPickupL6);
			myModelTrfL8.parent = mTrackableBehaviour.transform;
            myModelTrfL8.localPosition = new Vector3(0.909f,0.262f,-0.001f);
            myModelTrfL8.localRotation = Quaternion.identity;
            myModelTrfL8.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL8.gameObject.active = true;
			
			//model 9
			myModelTrf9 = Instantiate(myModelsetPickup7);
			myModelTrf9.parent = mTrackableBehaviour.transform;
            myModelTrf9.localPosition = new Vector3(0.747f,0.2f,-0.565f);
            myModelTrf9.localRotation = Quaternion.identity;
			myModelTrf9.transform.Rotate(Vector3.left * 90);
			myModelTrf9.transform.Rotate(Vector3.up * 45);
            myModelTrf9.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf9.gameObject.active = true;
			
			myModelTrfL9 = Instantiate(myModelsetPickupL7);
			myModelTrfL9.parent = mTrackableBehaviour.transform;
            myModelTrfL9.localPosition = new Vector3(0.708f,0.262f,-0.567f);
            myModelTrfL9.localRotation = Quaternion.identity;
            myModelTrfL9.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL9.gameObject.active = true;
			
			//model 10
			myModelTrf10 = Instantiate(myModelsetPickup8);
			myModelTrf10.parent = mTrackableBehaviour.transform;
            myModelTrf10.localPosition = new Vector3(0.276f,0.2f,-0.893f);
            myModelTrf10.localRotation = Quaternion.identity;
			myModelTrf10.transform.Rotate(Vector3.left * 90);
			myModelTrf10.transform.Rotate(Vector3.up * 45);
            myModelTrf10.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf10.gameObject.active = true;
			
			myModelTrfL10 = Instantiate(myModelsetPickupL8);
			myModelTrfL10.parent = mTrackableBehaviour.transform;
            myModelTrfL10.localPosition = new Vector3(0.237f,0.262f,-0.895f);
            myModelTrfL10.localRotation = Quaternion.identity;
            myModelTrfL10.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL10.gameObject.active = true;
			
			
			//model 11
			myModelTrf11 = Instantiate(myModelsetPickup9);
			myModelTrf11.parent = mTrackableBehaviour.transform;
            myModelTrf11.localPosition = new Vector3(-0.331f,0.2f,-0.893f);
            myModelTrf11.localRotation = Quaternion.identity;
			myModelTrf11.transform.Rotate(Vector3.left * 90);
			myModelTrf11.transform.Rotate(Vector3.up * 45);
            myModelTrf11.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf11.gameObject.active = true;
			
			myModelTrfL11 = Instantiate(myModelsetPickupL9);
			myModelTrfL11.parent = mTrackableBehaviour.transform;
            myModelTrfL11.localPosition = new Vector3(-0.37f,0.262f,-0.895f);
            myModelTrfL11.localRotation = Quaternion.identity;
            myModelTrfL11.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrfL11.gameObject.active = true;
			
			//model 12
			myModelTrf12 = Instantiate(myModelsetPickup10);
			myModelTrf12.parent = mTrackableBehaviour.transform;
            myModelTrf12.localPosition = new Vector3(-0.8f,0.2f,-0.565f);
            myModelTrf12.localRotation = Quaternion.identity;
			myModelTrf12.transform.Rotate(Vector3.left * 90);
			myModelTrf12.transform.Rotate(Vector3.up * 45);
            myModelTrf12.localScale = new Vector3(0.1f, 0.1f, 0.1f);		
            myModelTrf12.gameObject.active = true;
			
			// Unlike the other labels, this one sits at height 0.246 instead of 0.262 and is
			// scaled 0.08 instead of 0.1.
			myModelTrfL12 = Instantiate(myModelsetPickupL10);
			myModelTrfL12.parent = mTrackableBehaviour.transform;
            myModelTrfL12.localPosition = new Vector3(-0.86f,0.246f,-0.567f);
            myModelTrfL12.localRotation = Quaternion.identity;
            myModelTrfL12.localScale = new Vector3(0.08f, 0.08f, 0.08f);		
            myModelTrfL12.gameObject.active = true;
        }
    }

	
}
