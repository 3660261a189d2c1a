// Stand-in for the Unity player, which does not run on these machines: it builds the scene that the
// game loads, calls Awake and Start once, then runs one frame for each input line read from standard
// input ("move X Y", "click X Y" in GUI coordinates, "type TEXT" with \b for backspace) and prints
// what the frame's repaint drew and each renderer's material floats.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Text;
using RunEdit;
using UnityEngine;

public static class Player
{
    public static void Main(string[] args)
    {
        List<GameObject> scene = BuildScene(args.Length > 0 ? args[0] : ".");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            Console.Write(RunFrame(scene, line));
        }
    }

    /// <summary>Builds the scene, the run editor pointed at the data folder, and starts it.</summary>
    public static List<GameObject> BuildScene(string dataFolder)
    {
        GameObject lifeBar = new GameObject("LifeBar");
        lifeBar.AddComponent<LifeBar>();
        lifeBar.AddComponent<Renderer>().material = new Material("Shader \"Transparent/Cutout\" { }");
        GameObject runEdit = new GameObject("RunEdit");
        runEdit.AddComponent<REMain>().DataFolder = dataFolder;
        List<GameObject> scene = new List<GameObject> { lifeBar, runEdit };
        Send(scene, "Awake");
        Send(scene, "Start");
        return scene;
    }

    /// <summary>Runs one frame for an input line and gives what it printed.</summary>
    public static string RunFrame(List<GameObject> scene, string line)
    {
        string[] words = line.Split(' ', 2);
        Input.inputString = string.Empty;
        EventType type;
        switch (words.Length < 2 ? string.Empty : words[0])
        {
            case "click": type = EventType.MouseDown; break;
            case "move":  type = EventType.MouseMove; break;
            case "type":  type = EventType.KeyDown; Input.inputString = words[1].Replace("\\b", "\b"); break;
            default:      return "unknown input: " + line + "\n";
        }
        if (type != EventType.KeyDown)
        {
            string[] xy = words[1].Split(' ');
            Input.s_GUIMouse = new Vector2(float.Parse(xy[0], CultureInfo.InvariantCulture), float.Parse(xy[1], CultureInfo.InvariantCulture));
        }

        Send(scene, "Update");
        GUI.BeginPass(type);
        Send(scene, "OnGUI");
        GUI.BeginPass(EventType.Repaint);
        Send(scene, "OnGUI");

        StringBuilder output = new StringBuilder("frame: " + line + "\n");
        foreach (string drawn in GUI.s_Drawn)
        {
            output.Append("  ").Append(drawn).Append('\n');
        }
        foreach (GameObject gameObject in scene)
        {
            foreach (Component component in gameObject.m_Components)
            {
                if (component is Renderer renderer)
                {
                    foreach (KeyValuePair<string, float> pair in renderer.material.m_Floats)
                    {
                        output.AppendFormat(CultureInfo.InvariantCulture, "  {0} material {1}={2}\n", gameObject.name, pair.Key, pair.Value);
                    }
                }
            }
        }
        return output.ToString();
    }

    /// <summary>Calls the named message on every component that has it, as Unity does.</summary>
    static void Send(List<GameObject> scene, string message)
    {
        foreach (GameObject gameObject in scene)
        {
            foreach (Component component in gameObject.m_Components)
            {
                MethodInfo method = component.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
                method?.Invoke(component, null);
            }
        }
    }
}
