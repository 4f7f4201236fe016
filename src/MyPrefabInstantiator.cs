/*
 * Builds an augmented-reality rolling-ball level on an image marker. At start it loads a board, a
 * ball, eight pickups and eight flares from Resources as hidden templates. Each time the marker is
 * detected or tracked, it destroys whatever is parented under the marker and places fresh copies
 * of all of them. FixedUpdate spins the placed pickups and counts a pickup when its GameObject
 * turns inactive; it then hides the flare at the same spot and updates the score text.
 * OnTrackingFound resets the Used flags and pickedUpNumber, and FixedUpdate advances them.
 */
using UnityEngine;
using Vuforia;
using UnityEngine.UI;
using UnityEngine.Events;

/// <summary>
/// Must sit on the same GameObject as the marker's TrackableBehaviour. Start looks that behaviour
/// up on this object and registers for its state callbacks, and every placed object becomes a child
/// of it.
/// </summary>
public class MyPrefabInstantiator : MonoBehaviour, ITrackableEventHandler {

	/// <summary>
	/// Found in Start. Its transform is the parent of every placed object and the scope of the
	/// cleanup in OnTrackingFound.
	/// </summary>
	private TrackableBehaviour mTrackableBehaviour;


	/// <summary>
	/// Hidden templates made in Start. They are never shown themselves, only cloned in
	/// OnTrackingFound.
	/// </summary>
	private Transform myModelRollBox;
	private Transform myModelSphere;

	/// <summary>
	/// Eight pickup templates, each a separate instance of the same Pickup1 resource. Pickup
	/// template N is cloned into myModelTrf(N+2).
	/// </summary>
	private Transform myModelsetPickup1;
	private Transform myModelsetPickup2;
	private Transform myModelsetPickup3;
	private Transform myModelsetPickup4;
	private Transform myModelsetPickup5;
	private Transform myModelsetPickup6;
	private Transform myModelsetPickup7;
	private Transform myModelsetPickup8;


	/// <summary>
	/// Eight flare templates from the Flare resource. Flare template N is cloned into myModelFlareN
	/// and placed on the same spot as pickup N.
	/// </summary>
	private Transform myModelsetFlare1;
	private Transform myModelsetFlare2;
	private Transform myModelsetFlare3;
	private Transform myModelsetFlare4;
	private Transform myModelsetFlare5;
	private Transform myModelsetFlare6;
	private Transform myModelsetFlare7;
	private Transform myModelsetFlare8;




	public BoxCollider boxCollider;
	public SphereCollider sphereCollider;

	/// <summary>
	/// Live pickups placed under the marker. The numbering is offset from the templates:
	/// myModelTrf3 comes from myModelsetPickup1 and pairs with myModelFlare1, up to myModelTrf10
	/// with myModelFlare8. All stay null until the first detection.
	/// </summary>
	private Transform myModelTrf3;
	private Transform myModelTrf4;
	private Transform myModelTrf5;
	private Transform myModelTrf6;
	private Transform myModelTrf7;
	private Transform myModelTrf8;
	private Transform myModelTrf9;
	private Transform myModelTrf10;

	/// <summary>
	/// Live flares, each hidden when its paired pickup is counted.
	/// </summary>
	private Transform myModelFlare1;
	private Transform myModelFlare2;
	private Transform myModelFlare3;
	private Transform myModelFlare4;
	private Transform myModelFlare5;
	private Transform myModelFlare6;
	private Transform myModelFlare7;
	private Transform myModelFlare8;

	public Text TextZ;
	public Button myButton;
	public Text PickUpText;

	/// <summary>
	/// Pickups counted since the last detection. It runs from 0 to 8 and is bumped to 9 once the
	/// win text is shown.
	/// </summary>
	private int pickedUpNumber;
	/// <summary>
	/// Each flag stops its pickup being counted again on later physics steps while it stays
	/// inactive. All are reset on every detection.
	/// </summary>
	private bool myModelTrf3Used;
	private bool myModelTrf4Used;
	private bool myModelTrf5Used;
	private bool myModelTrf6Used;
	private bool myModelTrf7Used;
	private bool myModelTrf8Used;
	private bool myModelTrf9Used;
	private bool myModelTrf10Used;

	void Start()
	{

		// pickedUpNumber is still 0 here, so the label starts at 0/8.
		PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";

		// The board template gets a MeshCollider for the ball to roll on. It is deactivated so
		// only its clones appear.
		GameObject go = Instantiate(Resources.Load("level1b")) as GameObject;
		go.gameObject.AddComponent(typeof(MeshCollider));
		go.SetActive (false);
		myModelRollBox = go.transform;
		// Kinematic with no gravity, so the physics engine never moves the board. It only follows
		// its marker-parented transform and acts as a moving surface.
		Rigidbody boardRb = go.AddComponent<Rigidbody>();
		boardRb.mass = 0.3f;
		boardRb.useGravity = false;
		boardRb.isKinematic = true;

		// The ball template has a sphere collider and a 200-mass rigidbody under gravity, so its
		// clones fall and roll on the board.
		GameObject go2 = Instantiate(Resources.Load("sphere2")) as GameObject;
		go2.gameObject.AddComponent(typeof(SphereCollider));
		go2.SetActive (false);
		myModelSphere = go2.transform;
		Rigidbody rb = go2.AddComponent<Rigidbody>();
		rb.mass = 200;
		rb.useGravity = true;

		// Each pickup is instantiated separately from the same resource and hidden. Clones made
		// later inherit that inactive state, which is why OnTrackingFound activates each one.
		GameObject go3 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go3.SetActive (false);
		myModelsetPickup1 = go3.transform;
		GameObject go4 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go4.SetActive (false);
		myModelsetPickup2 = go4.transform;

		GameObject go5 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go5.SetActive (false);
		myModelsetPickup3 = go5.transform;

		GameObject go6 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go6.SetActive (false);
		myModelsetPickup4 = go6.transform;

		GameObject go7 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go7.SetActive (false);
		myModelsetPickup5 = go7.transform;

		GameObject go8 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go8.SetActive (false);
		myModelsetPickup6 = go8.transform;

		GameObject go9 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go9.SetActive (false);
		myModelsetPickup7 = go9.transform;

		GameObject go10 = Instantiate(Resources.Load("Pickup1")) as GameObject;
		go10.SetActive (false);
		myModelsetPickup8 = go10.transform;


		// Flares follow the same pattern from the Flare resource.
		GameObject go11 = Instantiate(Resources.Load("Flare")) as GameObject;
		go11.SetActive (false);
		myModelsetFlare1 = go11.transform;
		GameObject go12 = Instantiate(Resources.Load("Flare")) as GameObject;
		go12.SetActive (false);
		myModelsetFlare2 = go12.transform;

		GameObject go13 = Instantiate(Resources.Load("Flare")) as GameObject;
		go13.SetActive (false);
		myModelsetFlare3 = go13.transform;

		GameObject go14 = Instantiate(Resources.Load("Flare")) as GameObject;
		go14.SetActive (false);
		myModelsetFlare4 = go14.transform;

		GameObject go15 = Instantiate(Resources.Load("Flare")) as GameObject;
		go15.SetActive (false);
		myModelsetFlare5 = go15.transform;

		GameObject go16 = Instantiate(Resources.Load("Flare")) as GameObject;
		go16.SetActive (false);
		myModelsetFlare6= go16.transform;

		GameObject go17 = Instantiate(Resources.Load("Flare")) as GameObject;
		go17.SetActive (false);
		myModelsetFlare7 = go17.transform;

		GameObject go18 = Instantiate(Resources.Load("Flare")) as GameObject;
		go18.SetActive (false);
		myModelsetFlare8 = go18.transform;



		// Without a TrackableBehaviour on this object no callbacks arrive. Nothing is then ever
		// placed, and FixedUpdate keeps returning early.
		mTrackableBehaviour = GetComponent<TrackableBehaviour>();
		if (mTrackableBehaviour)
		{
			mTrackableBehaviour.RegisterTrackableEventHandler(this);
		}
	}

	void Update()
	{
	}

	/// <summary>
	/// Runs every physics step once the level is placed. It spins the pickups, rebinds the button,
	/// counts newly vanished pickups and shows the win message.
	/// </summary>
	void FixedUpdate()
	{
		// Nothing is placed until the marker is found, so there is nothing to spin or count yet.
		if (myModelTrf3 == null) {
			return;
		}
		// Angles are in degrees per second, and inside FixedUpdate deltaTime is the fixed step. At
		// 0.02 s, each pickup turns 0.3, 0.6 and 0.9 degrees about X, Y and Z per step.
		myModelTrf3.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf4.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf5.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf6.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf7.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf8.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf9.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));
		myModelTrf10.transform.Rotate(new Vector3(15, 30, 45)*(Time.deltaTime));

		// The listener added on the last step is removed first, so a click loads the scene once.
		myButton.GetComponent<Button>().onClick.RemoveAllListeners();
		// A click shows the device activity spinner and loads the scene named Vuforia-ImageTarget.
		myButton.GetComponent<Button>().onClick.AddListener(() => { 
			Handheld.StartActivityIndicator();
			Application.LoadLevel("Vuforia-ImageTarget");
		});

		// A pickup counts once it is inactive and not yet marked, and its flare at the same spot
		// is then hidden. Setting its flag stops the same pickup adding again on the next step.
		// The seven blocks below repeat this for pickups 4 to 10 and flares 2 to 8.
		if (myModelTrf3.gameObject.activeSelf == false && myModelTrf3Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf3Used = true;
			myModelFlare1.gameObject.active = false;

		}
		if (myModelTrf4.gameObject.activeSelf == false && myModelTrf4Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf4Used = true;
			myModelFlare2.gameObject.active = false;

		}
		if (myModelTrf5.gameObject.activeSelf == false && myModelTrf5Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf5Used = true;
			myModelFlare3.gameObject.active = false;
		}
		if (myModelTrf6.gameObject.activeSelf == false && myModelTrf6Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf6Used = true;
			myModelFlare4.gameObject.active = false;
		}
		if (myModelTrf7.gameObject.activeSelf == false && myModelTrf7Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf7Used = true;
			myModelFlare5.gameObject.active = false;
		}
		if (myModelTrf8.gameObject.activeSelf == false && myModelTrf8Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf8Used = true;
			myModelFlare6.gameObject.active = false;
		}
		if (myModelTrf9.gameObject.activeSelf == false && myModelTrf9Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf9Used = true;
			myModelFlare7.gameObject.active = false;
		}
		if (myModelTrf10.gameObject.activeSelf == false && myModelTrf10Used == false) {
			pickedUpNumber++;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
			myModelTrf10Used = true;
			myModelFlare8.gameObject.active = false;
		}

		// Example: after the eighth pickup the count is 8, so the win text replaces the counter
		// and the count moves to 9. This block therefore runs only once, and the text stays
		// because no unmarked pickup is left to overwrite it.
		if (pickedUpNumber == 8) {

			pickedUpNumber++;
			PickUpText.text = "YOU WON THE LEVEL";
		}
	}

	/// <summary>
	/// Only DETECTED and TRACKED rebuild the level. Any other status, such as losing the marker,
	/// leaves the placed objects and score as they are. Each matching callback starts a fresh level
	/// with the count reset.
	/// </summary>
	public void OnTrackableStateChanged( TrackableBehaviour.Status previousStatus, TrackableBehaviour.Status newStatus)
	{
		if (newStatus == TrackableBehaviour.Status.DETECTED ||
			newStatus == TrackableBehaviour.Status.TRACKED)
		{
			OnTrackingFound();
		}
	}

	/// <summary>
	/// Resets the score and flags and clears the marker's children. It then clones the board, ball
	/// and eight pickup-flare pairs and places them under the marker.
	/// </summary>
	private void OnTrackingFound()
	{

		// myModelRollBox is set in Start, so this guard skips a callback that arrives before Start
		// has built the templates.
		if (myModelRollBox != null)
		{
			pickedUpNumber = 0;
			PickUpText.text = "Picked Up : " + pickedUpNumber + "/8";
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
			foreach (Transform placed in mTrackableBehaviour.transform) {
				// Destroy is deferred to the end of the frame, so the loop can walk the children
				// while marking them. The old objects therefore exist alongside the new ones for
				// the rest of this frame.
				Destroy(placed.gameObject);
			}

			// The board sits at the marker origin, tilted 90 degrees about the negative X axis and
			// scaled to about 0.7.
			Transform rollBox = Object.Instantiate(myModelRollBox) ;
			rollBox.parent = mTrackableBehaviour.transform;
			rollBox.localPosition = new Vector3(0f, 0, -0f);
			rollBox.localRotation = Quaternion.identity;
			rollBox.transform.Rotate(Vector3.left * 90f);
			rollBox.localScale = new Vector3(0.7f, 0.70001f, 0.70001f);
			rollBox.gameObject.active = true;

			// The ball starts 0.2 above the origin in marker space, so it drops onto the board.
			Transform sphere = Object.Instantiate(myModelSphere);
			sphere.parent = mTrackableBehaviour.transform;
			sphere.localPosition = new Vector3(-0f, 0.2f, -0f);
			sphere.localRotation = Quaternion.identity;
			sphere.localScale = new Vector3(0.3f,0.3f,0.3f);
			sphere.gameObject.active = true;

			// Each pickup copies its template, parents it to the marker, sets its spot and tilts
			// it like the board. It is then turned 45 degrees in its own space; scales vary
			// between 0.07 and 0.08.
			myModelTrf3= Object.Instantiate(myModelsetPickup1);
			myModelTrf3.parent = mTrackableBehaviour.transform;
			// Pickups sit 0.2 up on a ring. Four lie on the axes at 0.8 from the centre, and four
			// on the diagonals at 0.6 on both X and Z.
			myModelTrf3.localPosition = new Vector3(0.8f, 0.2f, 0);
			myModelTrf3.localRotation = Quaternion.identity;
			myModelTrf3.transform.Rotate(Vector3.left * 90f);
			myModelTrf3.transform.Rotate(Vector3.up * 45f);
			myModelTrf3.localScale = new Vector3(0.07f, 0.07f, 0.07f);
			myModelTrf3.gameObject.active = true;


			// The flare shares the pickup's position, so hiding it in FixedUpdate marks that this
			// spot has been collected.
			myModelFlare1= Object.Instantiate(myModelsetFlare1);
			myModelFlare1.parent = mTrackableBehaviour.transform;
			myModelFlare1.localPosition = new Vector3(0.8f, 0.2f, 0);
			myModelFlare1.localRotation = Quaternion.identity;
			myModelFlare1.transform.Rotate(Vector3.left * 90f);
			myModelFlare1.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare1.gameObject.active = true;

			myModelTrf4= Object.Instantiate(myModelsetPickup2);
			myModelTrf4.parent = mTrackableBehaviour.transform;
			myModelTrf4.localPosition = new Vector3(-0f, 0.2f, -0.8f);
			myModelTrf4.localRotation = Quaternion.identity;
			myModelTrf4.transform.Rotate(Vector3.left * 90f);
			myModelTrf4.transform.Rotate(Vector3.up * 45f);
			myModelTrf4.localScale = new Vector3(0.08f, 0.08f, 0.08f);
			myModelTrf4.gameObject.active = true;

			myModelFlare2= Object.Instantiate(myModelsetFlare2);
			myModelFlare2.parent = mTrackableBehaviour.transform;
			myModelFlare2.localPosition = new Vector3(-0f, 0.2f, -0.8f);
			myModelFlare2.localRotation = Quaternion.identity;
			myModelFlare2.transform.Rotate(Vector3.left * 90f);
			myModelFlare2.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare2.gameObject.active = true;


			myModelTrf5= Object.Instantiate(myModelsetPickup3 );
			myModelTrf5.parent = mTrackableBehaviour.transform;
			myModelTrf5.localPosition = new Vector3(-0.8f, 0.2f, 0);
			myModelTrf5.localRotation = Quaternion.identity;
			myModelTrf5.transform.Rotate(Vector3.left * 90f);
			myModelTrf5.transform.Rotate(Vector3.up * 45f);
			myModelTrf5.localScale = new Vector3(0.08f, 0.08f, 0.08f);
			myModelTrf5.gameObject.active = true;

			myModelFlare3= Object.Instantiate(myModelsetFlare3);
			myModelFlare3.parent = mTrackableBehaviour.transform;
			myModelFlare3.localPosition = new Vector3(-0.8f, 0.2f, 0);
			myModelFlare3.localRotation = Quaternion.identity;
			myModelFlare3.transform.Rotate(Vector3.left * 90f);
			myModelFlare3.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare3.gameObject.active = true;

			myModelTrf6= Object.Instantiate(myModelsetPickup4 );
			myModelTrf6.parent = mTrackableBehaviour.transform;
			myModelTrf6.localPosition = new Vector3(0, 0.2f, 0.8f);
			myModelTrf6.localRotation = Quaternion.identity;
			myModelTrf6.transform.Rotate(Vector3.left * 90f);
			myModelTrf6.transform.Rotate(Vector3.up * 45f);
			myModelTrf6.localScale = new Vector3(0.08f, 0.08f, 0.08f);
			myModelTrf6.gameObject.active = true;

			myModelFlare4= Object.Instantiate(myModelsetFlare4);
			myModelFlare4.parent = mTrackableBehaviour.transform;
			myModelFlare4.localPosition = new Vector3(0, 0.2f, 0.8f);
			myModelFlare4.localRotation = Quaternion.identity;
			myModelFlare4.transform.Rotate(Vector3.left * 90f);
			myModelFlare4.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare4.gameObject.active = true;


			myModelTrf7= Object.Instantiate(myModelsetPickup5);
			myModelTrf7.parent = mTrackableBehaviour.transform;
			myModelTrf7.localPosition = new Vector3(0.6f, 0.2f, -0.6f);
			myModelTrf7.localRotation = Quaternion.identity;
			myModelTrf7.transform.Rotate(Vector3.left * 90f);
			myModelTrf7.transform.Rotate(Vector3.up * 45f);
			myModelTrf7.localScale = new Vector3(0.07f, 0.07f, 0.07f);
			myModelTrf7.gameObject.active = true;

			myModelFlare5= Object.Instantiate(myModelsetFlare5);
			myModelFlare5.parent = mTrackableBehaviour.transform;
			myModelFlare5.localPosition = new Vector3(0.6f, 0.2f, -0.6f);
			myModelFlare5.localRotation = Quaternion.identity;
			myModelFlare5.transform.Rotate(Vector3.left * 90f);
			myModelFlare5.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare5.gameObject.active = true;


			myModelTrf8= Object.Instantiate(myModelsetPickup6);
			myModelTrf8.parent = mTrackableBehaviour.transform;
			myModelTrf8.localPosition = new Vector3(-0.6f, 0.2f, -0.6f);
			myModelTrf8.localRotation = Quaternion.identity;
			myModelTrf8.transform.Rotate(Vector3.left * 90f);
			myModelTrf8.transform.Rotate(Vector3.up * 45f);
			myModelTrf8.localScale = new Vector3(0.08f, 0.08f, 0.08f);
			myModelTrf8.gameObject.active = true;

			myModelFlare6= Object.Instantiate(myModelsetFlare6);
			myModelFlare6.parent = mTrackableBehaviour.transform;
			myModelFlare6.localPosition = new Vector3(-0.6f, 0.2f, -0.6f);
			myModelFlare6.localRotation = Quaternion.identity;
			myModelFlare6.transform.Rotate(Vector3.left * 90f);
			myModelFlare6.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare6.gameObject.active = true;


			myModelTrf9= Object.Instantiate(myModelsetPickup7);
			myModelTrf9.parent = mTrackableBehaviour.transform;
			myModelTrf9.localPosition = new Vector3(0.6f, 0.2f, 0.6f);
			myModelTrf9.localRotation = Quaternion.identity;
			myModelTrf9.transform.Rotate(Vector3.left * 90f);
			myModelTrf9.transform.Rotate(Vector3.up * 45f);
			myModelTrf9.localScale = new Vector3(0.08f, 0.08f, 0.08f);
			myModelTrf9.gameObject.active = true;

			myModelFlare7= Object.Instantiate(myModelsetFlare7);
			myModelFlare7.parent = mTrackableBehaviour.transform;
			myModelFlare7.localPosition = new Vector3(0.6f, 0.2f, 0.6f);
			myModelFlare7.localRotation = Quaternion.identity;
			myModelFlare7.transform.Rotate(Vector3.left * 90f);
			myModelFlare7.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare7.gameObject.active = true;


			// Last pair. FixedUpdate reads all eight pickup and flare references on every step, so
			// each must be set here.
			myModelTrf10= Object.Instantiate(myModelsetPickup8);
			myModelTrf10.parent = mTrackableBehaviour.transform;
			myModelTrf10.localPosition = new Vector3(-0.6f, 0.2f, 0.6f);
			myModelTrf10.localRotation = Quaternion.identity;
			myModelTrf10.transform.Rotate(Vector3.left * 90f);
			myModelTrf10.transform.Rotate(Vector3.up * 45f);
			myModelTrf10.localScale = new Vector3(0.08f, 0.08f, 0.08f);
			myModelTrf10.gameObject.active = true;

			myModelFlare8= Object.Instantiate(myModelsetFlare8);
			myModelFlare8.parent = mTrackableBehaviour.transform;
			myModelFlare8.localPosition = new Vector3(-.6f, 0.2f, 0.6f);
			myModelFlare8.localRotation = Quaternion.identity;
			myModelFlare8.transform.Rotate(Vector3.left * 90f);
			myModelFlare8.localScale = new Vector3(2.5f, 2.5f, 2.5f);
			myModelFlare8.gameObject.active = true;
		}
	}
}
