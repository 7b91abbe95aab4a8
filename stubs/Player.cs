// Stand-in for the Unity player, not the engine: one object with both scripts on it,
// a frame for each line of standard input, and the object's position and rotation after it.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public class Player
{
    public Transform transform = new();
    readonly MonoBehaviour[] scripts;

    public Player()
    {
        scripts = new MonoBehaviour[] { new rotate { transform = transform, Speed = 10 }, new move { transform = transform } };
        Call("Start");
    }

    public void Frame(string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var xy = Array.FindAll(words, word => float.TryParse(word, out _));
        if (xy.Length == 2) Input.mousePosition = new Vector3(float.Parse(xy[0]), float.Parse(xy[1]));
        Input.last = Input.keys;
        Input.keys = new HashSet<string>(words);
        Call("Update");
    }

    void Call(string name)
    {
        foreach (var script in scripts)
            script.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, null);
    }

    static void Main()
    {
        var player = new Player();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            player.Frame(line);
            Console.WriteLine($"position {player.transform.position} rotation {player.transform.orientation}");
        }
    }
}
