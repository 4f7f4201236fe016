// The host's part, done by the Unity editor, the player's hands and the printed marker: it builds a scene, wires the
// script's Inspector fields, and plays it from commands typed one a line.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Vuforia;

public static class Host
{
    /// <summary>
    /// Default scene name for Main. Build maps every name other than the two Vuforia scene names to
    /// the all-in-one script, so this one does too.
    /// </summary>
    public const string AllInOne = "all-in-one";
    /// <summary>
    /// Holds the last Track call so a scene rebuilt through Engine.SceneLoader starts already
    /// tracked. Open clears it for a new session.
    /// </summary>
    static bool tracked;

    public static MonoBehaviour Script { get; private set; }

    /// <summary>Empties the engine and builds the scene: "Vuforia-ImageTarget", "Vuforia-ImageTargetl1" or the all-in-one game.</summary>
    public static MonoBehaviour Open(string scene)
    {
        Engine.Reset();
        // Routes the engine's scene loads back to Build, so a scene the script loads gets the same
        // marker and field wiring as the first one.
        Engine.SceneLoader = name => Build(name);
        tracked = false;
        return Build(scene);
    }

    /// <summary>A marker at the origin with the tracker and the scene's script, a Text for each public Text field, each
    /// Button with its renderer and label, and the Panel. The marker is a physical thing: if tracked, it is found here too.</summary>
    static MonoBehaviour Build(string scene)
    {
        // Maps "Vuforia-ImageTarget" to MyPrefabInstantiatorLP and "Vuforia-ImageTargetl1" to
        // MyPrefabInstantiator. Any other name, AllInOne included, gets MyPrefabInstantiatorLPAll.
        Type type = scene == "Vuforia-ImageTarget" ? typeof(MyPrefabInstantiatorLP)
            : scene == "Vuforia-ImageTargetl1" ? typeof(MyPrefabInstantiator) : typeof(MyPrefabInstantiatorLPAll);
        var marker = new GameObject("ImageTarget");
        TrackableBehaviour trackable = marker.AddComponent<TrackableBehaviour>();
        Script = (MonoBehaviour)marker.AddComponent(type);
        // Fills only public instance fields whose type is exactly Text, Button or GameObject.
        // Fields of any other type keep whatever value they already had.
        foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            if (field.FieldType == typeof(Text))
                field.SetValue(Script, new GameObject(field.Name).AddComponent<Text>());
            else if (field.FieldType == typeof(Button))
            {
                var button = new GameObject(field.Name);
                button.AddComponent<CanvasRenderer>();
                // Gives the button a child Text to act as its label.
                new GameObject("Text").AddComponent<Text>().transform.parent = button.transform;
                field.SetValue(Script, button.AddComponent<Button>());
            }
            else if (field.FieldType == typeof(GameObject))
                field.SetValue(Script, new GameObject(field.Name));
        }
        // The tracked status is set only after every field is filled, so the script never reacts
        // to tracking with an empty field.
        if (tracked)
            trackable.SetStatus(TrackableBehaviour.Status.TRACKED);
        return Script;
    }

    public static void Track(bool found)
    {
        tracked = found;
        // Acts on the current Script's marker, which after a scene change is the newest one Build
        // made.
        Script.GetComponent<TrackableBehaviour>().SetStatus(found ? TrackableBehaviour.Status.TRACKED : TrackableBehaviour.Status.NOT_FOUND);
    }

    /// <summary>The newest active ball rolls to (x, z) in marker space.</summary>
    public static void Roll(float x, float z)
    {
        // The ball is taken to be the last active object that has a SphereCollider, which is the
        // newest one spawned.
        GameObject ball = Engine.Objects.LastOrDefault(o => o.active && o.GetComponent<SphereCollider>() != null)
            ?? throw new InvalidOperationException("there is no active ball");
        // Keeps the ball's height and moves only x and z, then sends contacts for the new
        // position.
        ball.transform.localPosition = new Vector3(x, ball.transform.localPosition.y, z);
        Engine.SendContacts();
    }

    /// <summary>The scene's button: the script's first public Button field.</summary>
    public static void Click() =>
        EventSystem.Click(Fields<Button>().First());

    /// <summary>
    /// Returns the values of public instance fields whose type is exactly T. Click uses the first
    /// Button, and First throws InvalidOperationException if there is none, which Main reports.
    /// </summary>
    public static T[] Fields<T>() =>
        Script.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance)
            .Where(f => f.FieldType == typeof(T)).Select(f => (T)f.GetValue(Script)).ToArray();

    public static void Main(string[] args)
    {
        string scene = args.Length > 0 ? args[0] : AllInOne;
        Open(scene);
        bool indicatorShown = false;
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] word = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (word.Length == 0)
                continue;
            // Parses word i with the invariant culture, so "0.5" is read the same everywhere. A
            // missing or bad word throws FormatException, which is reported and the line is
            // dropped.
            Func<int, float> number = i =>
                i < word.Length && float.TryParse(word[i], NumberStyles.Float, CultureInfo.InvariantCulture, out float n) ? n
                    : throw new FormatException("a number is missing or does not parse");
            try
            {
                switch (word[0])
                {
                    case "found": Track(true); break;
                    case "lost": Track(false); break;
                    case "step":
                        // The count is truncated, so "step 2.7" runs two steps, and zero or a
                        // negative number runs none.
                        for (int i = (int)number(1); i > 0; i--)
                            Engine.Step();
                        break;
                    case "roll": Roll(number(1), number(2)); break;
                    case "click": Click(); break;
                    case "show":
                        foreach (GameObject o in Engine.Objects.Where(o => o.activeInHierarchy))
                            Console.WriteLine("  " + o.name + " " + o.transform.localPosition + " scale " + o.transform.localScale);
                        break;
                    default: Console.WriteLine("unknown command: " + line); break;
                }
            }
            catch (Exception e) when (e is FormatException || e is InvalidOperationException)
            {
                Console.WriteLine("cannot do \"" + line + "\": " + e.Message);
            }
            // Detects a scene change the script made during this command, prints it and remembers
            // the new name for the next comparison.
            if (Application.loadedLevelName != null && Application.loadedLevelName != scene)
                Console.WriteLine("scene: " + (scene = Application.loadedLevelName));
            foreach (Text text in Fields<Text>().Where(t => t.text.Length > 0))
                Console.WriteLine("  " + text.gameObject.name + ": " + text.text);
            // Prints the message only when the indicator goes from off to on, not on every later
            // line.
            if (Handheld.activityIndicatorStarted && !indicatorShown)
                Console.WriteLine("activity indicator started");
            indicatorShown = Handheld.activityIndicatorStarted;
            // Equal messages are grouped and counted. The log is then cleared, so each error is
            // reported once, after the command that caused it.
            foreach (var error in Engine.Log.GroupBy(e => e))
                Console.WriteLine("error x" + error.Count() + ": " + error.Key);
            Engine.Log.Clear();
        }
    }
}
