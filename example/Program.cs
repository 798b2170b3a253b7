// The host's part, which Unity plays on the phone: it builds the two scenes as their scene files
// hold them, then runs one frame for each line of standard input and prints what the frame shows.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.XR.ARFoundation;

public static class Program
{
    public static void Main()
    {
        Boot();
        string line;
        while (Player.running && (line = Console.ReadLine()) != null)
            Console.WriteLine(Step(line));
    }

    // The build settings list MenuAR first, so the app opens on the menu.
    public static void Boot()
    {
        Screen.width = 1080;
        Screen.height = 2340;
        Player.Boot(("MenuAR", MenuAR), ("ARview", ARview));
    }

    static GameObject[] MenuAR()
    {
        var panel = new GameObject("ContactAnima");
        panel.AddComponent<Animator>();
        var menu = new GameObject("Menu");
        menu.AddComponent<MenuARscripts>().ContactAnima = panel;
        return new[] { menu, panel };
    }

    static GameObject[] ARview()
    {
        var session = new GameObject("AR Session Origin");
        session.AddComponent<ARRaycastManager>();
        var indicator = new GameObject("Placement Indicator");
        indicator.AddComponent<PlacementIndicator>();
        new GameObject("Visual").transform.parent = indicator.transform;

        // The rug prefab is an asset: it is not in the scene until it is placed.
        var rug = new GameObject("Rug") { tag = "Player" };
        rug.AddComponent<Renderer>().sharedMaterial = new Material { name = "Rug" };

        var scripts = new GameObject("ARview");
        scripts.AddComponent<ARviewScripts>();
        var changer = scripts.AddComponent<CarpetChanger>();
        for (int n = 1; n <= 56; n++)
            typeof(CarpetChanger).GetField($"texture{n:00}").SetValue(changer, new Texture { name = $"texture{n:00}" });
        var spawner = scripts.AddComponent<ObjectSpawner>();
        spawner.objectToSpawn = rug;
        spawner.placemantIndicatorObj = indicator;
        return new[] { session, indicator, scripts };
    }

    /// <summary>
    /// One line of input makes one frame: empty for none, Escape for the back key held, tap for a
    /// touch that begins, "plane X Y Z" for a floor plane the device starts to track, and any other
    /// word for a press of the button that calls that public method on a script of the scene.
    /// </summary>
    public static string Step(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        if (words.Length == 0)
        {
        }
        else if (words[0] == "Escape")
            Input.keysHeld.Add(KeyCode.Escape);
        else if (words[0] == "tap")
            Input.touches.Add(new Touch { phase = TouchPhase.Began });
        else if (words[0] == "plane")
        {
            var at = words.Skip(1).Select(w => float.Parse(w, CultureInfo.InvariantCulture)).ToArray();
            ARDevice.planes.Add(new Pose(new Vector3(at[0], at[1], at[2]), Quaternion.identity));
        }
        else
            Press(words[0]);
        Player.Frame();
        return Player.sceneName + ": " + string.Join("; ", Player.objects.Where(o => o.activeInHierarchy).Select(Show));
    }

    static void Press(string method)
    {
        foreach (var script in Player.objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()))
        {
            var onClick = script.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly, Type.EmptyTypes);
            if (onClick != null)
            {
                Player.Call(script, onClick);
                return;
            }
        }
        Console.WriteLine($"No script in {Player.sceneName} has {method}");
    }

    static string Show(GameObject o)
    {
        var shown = o.name + " " + o.transform.position;
        var texture = o.GetComponent<Renderer>()?.sharedMaterial.mainTexture;
        if (texture != null)
            shown += " " + texture.name;
        var state = o.GetComponent<Animator>()?.state;
        if (state != null)
            shown += " " + state;
        return shown;
    }
}
