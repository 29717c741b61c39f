// Stand-in for Unity: the members that src/GUI.cs calls, and the engine's frame loop.
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y;
}

public class Transform
{
    public Vector3 position, eulerAngles;
}

public class GameObject
{
    internal static List<GameObject> scene = new();
    public string tag;
    public Transform transform = new();
    public bool activeSelf = true;

    public GameObject() => scene.Add(this);

    public void SetActive(bool value) => activeSelf = value;

    public static GameObject[] FindGameObjectsWithTag(string tag) => scene.FindAll(o => o.tag == tag).ToArray();
}

public static class Debug
{
    public static void Log(object message) => System.Console.WriteLine(message);
}

public record WaitForSeconds(float seconds);

public class MonoBehaviour
{
    float time;
    List<(IEnumerator, float)> routines = new();

    public static void Destroy(GameObject o) => GameObject.scene.Remove(o);

    // Runs to the first yield; null resumes next frame, WaitForSeconds once its time has passed.
    public void StartCoroutine(IEnumerator routine)
    {
        if (routine.MoveNext())
        {
            routines.Add((routine, time + ((routine.Current as WaitForSeconds)?.seconds ?? 0)));
        }
    }

    // One frame: Start before the first, Update, then the due coroutines of earlier frames.
    public void Frame()
    {
        if (time == 0)
        {
            Call("Start");
        }
        time += 0.0625f;
        var waiting = routines.ToArray();
        Call("Update");
        foreach (var r in waiting)
        {
            if (r.Item2 <= time)
            {
                routines.Remove(r);
                StartCoroutine(r.Item1);
            }
        }
    }

    void Call(string name) => GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}
