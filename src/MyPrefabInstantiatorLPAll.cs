/*
 * Start loads every board, ball, pickup, flare, falling-block and label prefab from Resources
 * once. It instantiates each one inactive and keeps its transform in a field for the rest of the
 * class to use. Before that it clears the pickup, time and best-time texts, hides the panel and
 * makes the level-picker button invisible and unclickable. Boards get a mesh collider and a
 * kinematic body without gravity, while the ball and the falling block get bodies driven by
 * physics. Last, it registers the object as the handler of a trackable on the same GameObject, if
 * there is one.
 */
using UnityEngine;
using UnityEngine.UI;
using Vuforia;
using UnityEngine.SceneManagement;

public partial class MyPrefabInstantiatorLPAll : MonoBehaviour, ITrackableEventHandler
{
    /// <summary>
    /// The board or level that the next build places on the marker: "levelPicker", "levelPicker2"
    /// or "level1" to "level19".
    /// </summary>
    private string levelToLoad = "levelPicker";

    /// <summary>
    /// Public, so a value set in the Inspector replaces this default of 3000; nothing in Start
    /// reads it.
    /// </summary>
    public float delay = 3000;

    /// <summary>
    /// Set in Start from this same GameObject. It stays null when there is no TrackableBehaviour
    /// there, and then no handler is registered.
    /// </summary>
    private TrackableBehaviour mTrackableBehaviour;

    /// <summary>
    /// Inactive preloaded boards: Start fills the LP field from "levOp2" and L1 to L19 from "lev1"
    /// to "lev19".
    /// </summary>
    private Transform mdlRollBoxLP;
    private Transform mdlRollBoxL1;
    private Transform mdlRollBoxL2;
    private Transform mdlRollBoxL3;
    private Transform mdlRollBoxL4;
    private Transform mdlRollBoxL5;
    private Transform mdlRollBoxL6;
    private Transform mdlRollBoxL7;
    private Transform mdlRollBoxL8;
    private Transform mdlRollBoxL9;
    private Transform mdlRollBoxL10;
    private Transform mdlRollBoxL11;
    private Transform mdlRollBoxL12;
    private Transform mdlRollBoxL13;
    private Transform mdlRollBoxL14;
    private Transform mdlRollBoxL15;
    private Transform mdlRollBoxL16;
    private Transform mdlRollBoxL17;
    private Transform mdlRollBoxL18;
    private Transform mdlRollBoxL19;
    private Transform mdlRollBoxL20;
    /// <summary>
    /// Ball from "sphere2", the one body here that rolls under gravity.
    /// </summary>
    private Transform mdlSphere;
    /// <summary>
    /// The plain pickup from "pickup1" and the second pickup kind from "pickupG2", both without any
    /// collider or body added by Start.
    /// </summary>
    private Transform mdlPickup;
    private Transform mdlPickupG2;
    /// <summary>
    /// Falling block from "fallblock", tagged "fallBox" and simulated with drag.
    /// </summary>
    private Transform mdlPickupFall;
    /// <summary>
    /// Flare prefab, loaded once and kept inactive like the rest.
    /// </summary>
    private Transform mdlFlare;

    /// <summary>
    /// Unlike the mdl fields, Start leaves all these trf transforms null.
    /// </summary>
    private Transform trfLevel;
    private Transform trfSphere;
    private Transform trfPickupG1;
    private Transform trfPickupG2;
    private Transform trfPickup1;
    private Transform trfPickup2;
    private Transform trfPickup3;
    private Transform trfPickup4;
    private Transform trfPickup5;
    private Transform trfPickup6;
    private Transform trfPickup7;
    private Transform trfPickup8;
    private Transform trfPickup9;
    private Transform trfPickup10;
    private Transform trfPickup11;
    private Transform trfPickup12;
    private Transform trfPickup13;
    private Transform trfPickup14;
    private Transform trfPickup15;
    private Transform trfPickup16;
    private Transform trfPickup17;
    private Transform trfPickup18;
    private Transform trfPickup19;
    private Transform trfPickup20;

    /// <summary>
    /// Inactive label objects loaded from "G1", "G2" and "L1" to "L20"; Start assigns every one of
    /// these twenty-two fields.
    /// </summary>
    private Transform mdlG1;
    private Transform mdlG2;
    private Transform mdlL1;
    private Transform mdlL2;
    private Transform mdlL3;
    private Transform mdlL4;
    private Transform mdlL5;
    private Transform mdlL6;
    private Transform mdlL7;
    private Transform mdlL8;
    private Transform mdlL9;
    private Transform mdlL10;
    private Transform mdlL11;
    private Transform mdlL12;
    private Transform mdlL13;
    private Transform mdlL14;
    private Transform mdlL15;
    private Transform mdlL16;
    private Transform mdlL17;
    private Transform mdlL18;
    private Transform mdlL19;
    private Transform mdlL20;

    /// <summary>
    /// Start leaves all eleven flare transforms null.
    /// </summary>
    private Transform trfFlare1;
    private Transform trfFlare2;
    private Transform trfFlare3;
    private Transform trfFlare4;
    private Transform trfFlare5;
    private Transform trfFlare6;
    private Transform trfFlare7;
    private Transform trfFlare8;
    private Transform trfFlare9;
    private Transform trfFlare10;
    private Transform trfFlare11;

    public BoxCollider boxCollider;
    public SphereCollider sphereCollider;
    private Transform trfFall;

    private Transform trfG1;
    private Transform trfG2;
    private Transform trfL1;
    private Transform trfL2;
    private Transform trfL3;
    private Transform trfL4;
    private Transform trfL5;
    private Transform trfL6;
    private Transform trfL7;
    private Transform trfL8;
    private Transform trfL9;
    private Transform trfL10;
    private Transform trfL11;
    private Transform trfL12;
    private Transform trfL13;
    private Transform trfL14;
    private Transform trfL15;
    private Transform trfL16;
    private Transform trfL17;
    private Transform trfL18;
    private Transform trfL19;
    private Transform trfL20;

    /// <summary>
    /// These UI references come from the Inspector. Start reads PickUpText, TimeText and
    /// BestTimeText right away, so a missing one throws NullReferenceException and stops Start
    /// before any prefab loads. TextZ is not touched in Start.
    /// </summary>
    public Text TextZ;
    public Text BestTimeText;
    public Text PickUpText;
    public Text TimeText;

    /// <summary>
    /// Start disables LPButton and makes it transparent. LP2Button is left as it is.
    /// </summary>
    public Button LPButton;
    public Button LP2Button;

    /// <summary>
    /// Hidden at the start of Start, before any loading.
    /// </summary>
    public GameObject Panel;

    /// <summary>
    /// The pickup count starts at zero and every pickup flag starts unset.
    /// </summary>
    private int pickedUpNumber = 0;
    private bool trfPickup1Used = false;
    private bool trfPickup2Used = false;
    private bool trfPickup3Used = false;
    private bool trfPickup4Used = false;
    private bool trfPickup5Used = false;
    private bool trfPickup6Used = false;
    private bool trfPickup7Used = false;
    private bool trfPickup8Used = false;
    /// <summary>
    /// Both timers start at zero seconds.
    /// </summary>
    private float Timer = 0f;
    private float TimerWon = 0f;
    private bool backtoLP = false;
    private bool LP2 = false;
    private bool levelWon = false;

    private string timeFormated;
    private int minutes;
    private int seconds;

    private GameObject[] gameObjects;

    /// <summary>
    /// Unity calls Start once, before this component's first Update. The order matters: the UI is
    /// reset first, then the prefabs load, and registration comes last, so any tracking callback
    /// runs with every preloaded field already set. If an earlier step throws, the handler is never
    /// registered.
    /// </summary>
    void Start()
    {
        PickUpText.text = string.Empty;
        TimeText.text = string.Empty;
        BestTimeText.text = string.Empty;
        Panel.SetActive(false);

        LPButton.enabled = false;
        // The button's GameObject stays active. enabled = false stops clicks, SetAlpha(0) hides
        // the first CanvasRenderer found on the button or its children, and Color.clear hides the
        // label text. Restoring alpha and colour makes it visible again without reactivating
        // anything.
        LPButton.GetComponentInChildren<CanvasRenderer>().SetAlpha(0.0f);
        LPButton.GetComponentInChildren<Text>().color = Color.clear;

        // Resources.Load returns null for a missing asset, and Instantiate then throws. A missing
        // board therefore ends Start at that point, leaving every later field null and the
        // trackable unregistered.
        GameObject mObjectP = Instantiate(Resources.Load("levOp2")) as GameObject;
        // The collider is added to the root of the instance, so it takes its mesh from a
        // MeshFilter on that object. A non-convex mesh collider is allowed here only because the
        // body is kinematic.
        mObjectP.gameObject.AddComponent(typeof(MeshCollider));
        // An inactive object is neither drawn nor simulated, but components can still be added to
        // it, as the next lines do.
        mObjectP.SetActive(false);
        mdlRollBoxLP = mObjectP.transform;
        // While isKinematic is true, mass and gravity have no effect. The board moves only when
        // its transform is set, and it still pushes the ball out of its way.
        Rigidbody LPrb = mObjectP.AddComponent<Rigidbody>();
        LPrb.mass = 10;
        LPrb.useGravity = false;
        LPrb.isKinematic = true;

        // The same five steps repeat for each numbered board, each into its matching mdlRollBox
        // field. A change to how boards are set up must be made in every copy.
        GameObject mObjectL1 = Instantiate(Resources.Load("lev1")) as GameObject;
        mObjectL1.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL1.SetActive(false);
        mdlRollBoxL1 = mObjectL1.transform;
        Rigidbody L1rb = mObjectL1.AddComponent<Rigidbody>();
        L1rb.mass = 10;
        L1rb.useGravity = false;
        L1rb.isKinematic = true;

        // Board 2 follows the same pattern: mesh collider, hidden, kinematic body with mass 10.
        GameObject mObjectL2 = Instantiate(Resources.Load("lev2")) as GameObject;
        mObjectL2.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL2.SetActive(false);
        mdlRollBoxL2 = mObjectL2.transform;
        Rigidbody L2rb = mObjectL2.AddComponent<Rigidbody>();
        L2rb.mass = 10;
        L2rb.useGravity = false;
        L2rb.isKinematic = true;

        GameObject mObjectL3 = Instantiate(Resources.Load("lev3")) as GameObject;
        mObjectL3.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL3.SetActive(false);
        mdlRollBoxL3 = mObjectL3.transform;
        Rigidbody L3rb = mObjectL3.AddComponent<Rigidbody>();
        L3rb.mass = 10;
        L3rb.useGravity = false;
        L3rb.isKinematic = true;

        GameObject mObjectL4 = Instantiate(Resources.Load("lev4")) as GameObject;
        mObjectL4.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL4.SetActive(false);
        mdlRollBoxL4 = mObjectL4.transform;
        Rigidbody L4rb = mObjectL4.AddComponent<Rigidbody>();
        L4rb.mass = 10;
        L4rb.useGravity = false;
        L4rb.isKinematic = true;

        GameObject mObjectL5 = Instantiate(Resources.Load("lev5")) as GameObject;
        mObjectL5.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL5.SetActive(false);
        mdlRollBoxL5 = mObjectL5.transform;
        Rigidbody L5rb = mObjectL5.AddComponent<Rigidbody>();
        L5rb.mass = 10;
        L5rb.useGravity = false;
        L5rb.isKinematic = true;

        GameObject mObjectL6 = Instantiate(Resources.Load("lev6")) as GameObject;
        mObjectL6.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL6.SetActive(false);
        mdlRollBoxL6 = mObjectL6.transform;
        Rigidbody L6rb = mObjectL6.AddComponent<Rigidbody>();
        L6rb.mass = 10;
        L6rb.useGravity = false;
        L6rb.isKinematic = true;

        GameObject mObjectL7 = Instantiate(Resources.Load("lev7")) as GameObject;
        mObjectL7.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL7.SetActive(false);
        mdlRollBoxL7 = mObjectL7.transform;
        Rigidbody L7rb = mObjectL7.AddComponent<Rigidbody>();
        L7rb.mass = 10;
        L7rb.useGravity = false;
        L7rb.isKinematic = true;

        GameObject mObjectL8 = Instantiate(Resources.Load("lev8")) as GameObject;
        mObjectL8.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL8.SetActive(false);
        mdlRollBoxL8 = mObjectL8.transform;
        Rigidbody L8rb = mObjectL8.AddComponent<Rigidbody>();
        L8rb.mass = 10;
        L8rb.useGravity = false;
        L8rb.isKinematic = true;

        GameObject mObjectL9 = Instantiate(Resources.Load("lev9")) as GameObject;
        mObjectL9.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL9.SetActive(false);
        mdlRollBoxL9 = mObjectL9.transform;
        Rigidbody L9rb = mObjectL9.AddComponent<Rigidbody>();
        L9rb.mass = 10;
        L9rb.useGravity = false;
        L9rb.isKinematic = true;

        // The pattern continues unchanged for boards 10 to 19. Only the resource name and the
        // target field differ.
        GameObject mObjectL10 = Instantiate(Resources.Load("lev10")) as GameObject;
        mObjectL10.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL10.SetActive(false);
        mdlRollBoxL10 = mObjectL10.transform;
        Rigidbody L10rb = mObjectL10.AddComponent<Rigidbody>();
        L10rb.mass = 10;
        L10rb.useGravity = false;
        L10rb.isKinematic = true;

        GameObject mObjectL11 = Instantiate(Resources.Load("lev11")) as GameObject;
        mObjectL11.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL11.SetActive(false);
        mdlRollBoxL11 = mObjectL11.transform;
        Rigidbody L11rb = mObjectL11.AddComponent<Rigidbody>();
        L11rb.mass = 10;
        L11rb.useGravity = false;
        L11rb.isKinematic = true;

        GameObject mObjectL12 = Instantiate(Resources.Load("lev12")) as GameObject;
        mObjectL12.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL12.SetActive(false);
        mdlRollBoxL12 = mObjectL12.transform;
        Rigidbody L12rb = mObjectL12.AddComponent<Rigidbody>();
        L12rb.mass = 10;
        L12rb.useGravity = false;
        L12rb.isKinematic = true;

        GameObject mObjectL13 = Instantiate(Resources.Load("lev13")) as GameObject;
        mObjectL13.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL13.SetActive(false);
        mdlRollBoxL13 = mObjectL13.transform;
        Rigidbody L13rb = mObjectL13.AddComponent<Rigidbody>();
        L13rb.mass = 10;
        L13rb.useGravity = false;
        L13rb.isKinematic = true;

        GameObject mObjectL14 = Instantiate(Resources.Load("lev14")) as GameObject;
        mObjectL14.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL14.SetActive(false);
        mdlRollBoxL14 = mObjectL14.transform;
        Rigidbody L14rb = mObjectL14.AddComponent<Rigidbody>();
        L14rb.mass = 10;
        L14rb.useGravity = false;
        L14rb.isKinematic = true;

        GameObject mObjectL15 = Instantiate(Resources.Load("lev15")) as GameObject;
        mObjectL15.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL15.SetActive(false);
        mdlRollBoxL15 = mObjectL15.transform;
        Rigidbody L15rb = mObjectL15.AddComponent<Rigidbody>();
        L15rb.mass = 10;
        L15rb.useGravity = false;
        L15rb.isKinematic = true;

        GameObject mObjectL16 = Instantiate(Resources.Load("lev16")) as GameObject;
        mObjectL16.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL16.SetActive(false);
        mdlRollBoxL16 = mObjectL16.transform;
        Rigidbody L16rb = mObjectL16.AddComponent<Rigidbody>();
        L16rb.mass = 10;
        L16rb.useGravity = false;
        L16rb.isKinematic = true;

        GameObject mObjectL17 = Instantiate(Resources.Load("lev17")) as GameObject;
        mObjectL17.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL17.SetActive(false);
        mdlRollBoxL17 = mObjectL17.transform;
        Rigidbody L17rb = mObjectL17.AddComponent<Rigidbody>();
        L17rb.mass = 10;
        L17rb.useGravity = false;
        L17rb.isKinematic = true;

        GameObject mObjectL18 = Instantiate(Resources.Load("lev18")) as GameObject;
        mObjectL18.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL18.SetActive(false);
        mdlRollBoxL18 = mObjectL18.transform;
        Rigidbody L18rb = mObjectL18.AddComponent<Rigidbody>();
        L18rb.mass = 10;
        L18rb.useGravity = false;
        L18rb.isKinematic = true;

        // "lev19" is the last board Start loads.
        GameObject mObjectL19 = Instantiate(Resources.Load("lev19")) as GameObject;
        mObjectL19.gameObject.AddComponent(typeof(MeshCollider));
        mObjectL19.SetActive(false);
        mdlRollBoxL19 = mObjectL19.transform;
        Rigidbody L19rb = mObjectL19.AddComponent<Rigidbody>();
        L19rb.mass = 10;
        L19rb.useGravity = false;
        L19rb.isKinematic = true;

        // The ball is the only preloaded body that is fully simulated. It is not kinematic, uses
        // gravity and has mass 2, so it rolls under gravity over the kinematic boards.
        GameObject mObject = Instantiate(Resources.Load("sphere2")) as GameObject;
        // The sphere collider is added while the object is still active, and the body is added
        // after it is deactivated.
        mObject.gameObject.AddComponent(typeof(SphereCollider));
        mObject.SetActive(false);
        mdlSphere = mObject.transform;
        Rigidbody sphererb = mObject.AddComponent<Rigidbody>();
        // isKinematic stays at its default of false. Because the object is inactive, the ball does
        // not start falling until it is activated.
        sphererb.mass = 2;
        sphererb.useGravity = true;

        // The flare, the pickups and the labels get no collider or body here. Whatever components
        // their prefabs carry are kept as they are.
        GameObject mObjectFlare = Instantiate(Resources.Load("Flare")) as GameObject;
        mObjectFlare.SetActive(false);
        mdlFlare = mObjectFlare.transform;

        GameObject mObjectP1 = Instantiate(Resources.Load("pickup1")) as GameObject;
        mObjectP1.SetActive(false);
        mdlPickup = mObjectP1.transform;

        GameObject mObjectPG2 = Instantiate(Resources.Load("pickupG2")) as GameObject;
        mObjectPG2.SetActive(false);
        mdlPickupG2 = mObjectPG2.transform;

        // The falling block is simulated like the ball but with mass 1 and a drag of 4, so it
        // drops noticeably slower than free fall. A non-kinematic body takes only a convex mesh
        // collider.
        GameObject mObjectPF1 = Instantiate(Resources.Load("fallblock")) as GameObject;
        // AddComponent(Type) returns a Component, so it is cast to reach the convex setting.
        // Without convex = true, Unity would not accept the mesh collider on this non-kinematic
        // body.
        MeshCollider pF1Collider = (MeshCollider)mObjectPF1.gameObject.AddComponent(typeof(MeshCollider));
        pF1Collider.convex = true;
        // Assigning a tag that is missing from the Tag Manager throws a UnityException, so
        // "fallBox" must be defined there.
        mObjectPF1.tag = "fallBox";
        mObjectPF1.SetActive(false);
        mdlPickupFall = mObjectPF1.transform;
        Rigidbody boxrb = mObjectPF1.AddComponent<Rigidbody>();
        boxrb.mass = 1;
        // With drag 4, falling speed levels off near g divided by the drag, about 9.81 / 4 ≈ 2.5
        // units per second, instead of growing the whole time.
        boxrb.drag = 4;
        boxrb.useGravity = true;

        // The two G labels are loaded first, then the twenty numbered L labels, each hidden in
        // turn.
        GameObject mObjectG1 = Instantiate(Resources.Load("G1")) as GameObject;
        mObjectG1.SetActive(false);
        mdlG1 = mObjectG1.transform;

        GameObject mObjectG2 = Instantiate(Resources.Load("G2")) as GameObject;
        mObjectG2.SetActive(false);
        mdlG2 = mObjectG2.transform;

        // Each label follows the same three steps: instantiate, hide, keep the transform. The
        // pattern runs through "L20".
        GameObject mObjectLabelL1 = Instantiate(Resources.Load("L1")) as GameObject;
        mObjectLabelL1.SetActive(false);
        mdlL1 = mObjectLabelL1.transform;

        GameObject mObjectLabelL2 = Instantiate(Resources.Load("L2")) as GameObject;
        mObjectLabelL2.SetActive(false);
        mdlL2 = mObjectLabelL2.transform;

        GameObject mObjectLabelL3 = Instantiate(Resources.Load("L3")) as GameObject;
        mObjectLabelL3.SetActive(false);
        mdlL3 = mObjectLabelL3.transform;

        GameObject mObjectLabelL4 = Instantiate(Resources.Load("L4")) as GameObject;
        mObjectLabelL4.SetActive(false);
        mdlL4 = mObjectLabelL4.transform;

        GameObject mObjectLabelL5 = Instantiate(Resources.Load("L5")) as GameObject;
        mObjectLabelL5.SetActive(false);
        mdlL5 = mObjectLabelL5.transform;

        GameObject mObjectLabelL6 = Instantiate(Resources.Load("L6")) as GameObject;
        mObjectLabelL6.SetActive(false);
        mdlL6 = mObjectLabelL6.transform;

        GameObject mObjectLabelL7 = Instantiate(Resources.Load("L7")) as GameObject;
        mObjectLabelL7.SetActive(false);
        mdlL7 = mObjectLabelL7.transform;

        GameObject mObjectLabelL8 = Instantiate(Resources.Load("L8")) as GameObject;
        mObjectLabelL8.SetActive(false);
        mdlL8 = mObjectLabelL8.transform;

        GameObject mObjectLabelL9 = Instantiate(Resources.Load("L9")) as GameObject;
        mObjectLabelL9.SetActive(false);
        mdlL9 = mObjectLabelL9.transform;

        GameObject mObjectLabelL10 = Instantiate(Resources.Load("L10")) as GameObject;
        mObjectLabelL10.SetActive(false);
        mdlL10 = mObjectLabelL10.transform;

        GameObject mObjectLabelL11 = Instantiate(Resources.Load("L11")) as GameObject;
        mObjectLabelL11.SetActive(false);
        mdlL11 = mObjectLabelL11.transform;

        GameObject mObjectLabelL12 = Instantiate(Resources.Load("L12")) as GameObject;
        mObjectLabelL12.SetActive(false);
        mdlL12 = mObjectLabelL12.transform;

        GameObject mObjectLabelL13 = Instantiate(Resources.Load("L13")) as GameObject;
        mObjectLabelL13.SetActive(false);
        mdlL13 = mObjectLabelL13.transform;

        GameObject mObjectLabelL14 = Instantiate(Resources.Load("L14")) as GameObject;
        mObjectLabelL14.SetActive(false);
        mdlL14 = mObjectLabelL14.transform;

        GameObject mObjectLabelL15 = Instantiate(Resources.Load("L15")) as GameObject;
        mObjectLabelL15.SetActive(false);
        mdlL15 = mObjectLabelL15.transform;

        GameObject mObjectLabelL16 = Instantiate(Resources.Load("L16")) as GameObject;
        mObjectLabelL16.SetActive(false);
        mdlL16 = mObjectLabelL16.transform;

        GameObject mObjectLabelL17 = Instantiate(Resources.Load("L17")) as GameObject;
        mObjectLabelL17.SetActive(false);
        mdlL17 = mObjectLabelL17.transform;

        GameObject mObjectLabelL18 = Instantiate(Resources.Load("L18")) as GameObject;
        mObjectLabelL18.SetActive(false);
        mdlL18 = mObjectLabelL18.transform;

        GameObject mObjectLabelL19 = Instantiate(Resources.Load("L19")) as GameObject;
        mObjectLabelL19.SetActive(false);
        mdlL19 = mObjectLabelL19.transform;

        GameObject mObjectLabelL20 = Instantiate(Resources.Load("L20")) as GameObject;
        mObjectLabelL20.SetActive(false);
        mdlL20 = mObjectLabelL20.transform;

        // GetComponent searches this GameObject only. Unity's bool conversion treats a missing or
        // destroyed component as false.
        mTrackableBehaviour = GetComponent<TrackableBehaviour>();

        if (mTrackableBehaviour)
        {
            // This hands the component to Vuforia as an ITrackableEventHandler. Its
            // OnTrackableStateChanged then receives the marker's changes in tracking status.
            mTrackableBehaviour.RegisterTrackableEventHandler(this);
        }
    }
}
