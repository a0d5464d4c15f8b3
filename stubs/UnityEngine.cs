// A plain stand-in for the Unity engine, with a player loop for the host.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine;

public class GameObject
{
    public string name;
    public string tag;
    public Transform transform;

    public GameObject(string name)
    {
        this.name = name;
        transform = AddComponent<Transform>();
    }

    public T AddComponent<T>() where T : Component, new()
    {
        T component = new T();
        component.gameObject = this;
        PlayerLoop.Components.Add(component);
        return component;
    }
}

public class Component
{
    public GameObject gameObject;
    public bool enabled = true;
    public Transform transform { get { return gameObject.transform; } }
    public string tag { get { return gameObject.tag; } }

    public static T FindObjectOfType<T>()
    {
        return PlayerLoop.All<T>().FirstOrDefault();
    }

    public void Send(string message, params object[] args)
    {
        GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, args);
    }
}

public class Transform : Component
{
    public Vector3 position;
}

public class MonoBehaviour : Component
{
    public string Invoked;
    public int Due;

    /// <summary>
    /// Counts time as 50 frames a second and keeps one pending call per behaviour, so a second
    /// Invoke replaces the first, unlike Unity, which keeps every pending call.
    /// </summary>
    public void Invoke(string methodName, float time)
    {
        Invoked = methodName;
        Due = PlayerLoop.Frames + (int)Math.Round(time * 50);
    }
}

public class Animation : Component
{
    /// <summary>
    /// Does nothing in this stub, unlike Unity, which plays the default clip.
    /// </summary>
    public void Play()
    {
    }
}

public struct Vector3
{
    public float x, y, z;

    public Vector3(float x, float y, float z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    public static Vector3 operator +(Vector3 a, Vector3 b)
    {
        return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public float this[int i]
    {
        get { return i == 0 ? x : i == 1 ? y : z; }
        set { if (i == 0) x = value; else if (i == 1) y = value; else z = value; }
    }
}

public class Collider : Component
{
    public Vector3 size;

    public bool Near(Vector3 p, float margin)
    {
        return Enumerable.Range(0, 3).All(i => Math.Abs(p[i] - transform.position[i]) < size[i] / 2 + 0.5f + margin);
    }
}

public class Collision
{
    public Collider collider;
}

public class Rigidbody : Component
{
    Vector3 velocity;
    List<Collider> touching = new();

    public void AddForce(float x, float y, float z)
    {
        velocity += new Vector3(x * 0.02f, y * 0.02f, z * 0.02f);
    }

    public void Step()
    {
        velocity.y -= 0.1962f;
        Vector3 p = transform.position;
        for (int i = 0; i < 3; i++)
        {
            p[i] += velocity[i] * 0.02f;
            foreach (Collider box in PlayerLoop.All<Collider>().Where(box => box.Near(p, -0.001f)))
            {
                p[i] = box.transform.position[i] + (box.size[i] / 2 + 0.5f) * (velocity[i] > 0 ? -1 : 1);
                velocity = i == 1 ? new Vector3(velocity.x, 0, velocity.z) : new Vector3(0, velocity.y, 0);
            }
        }
        transform.position = p;
        List<Collider> now = PlayerLoop.All<Collider>().Where(box => box.Near(p, 0.001f)).ToList();
        foreach (Collider box in now.Except(touching))
        {
            PlayerLoop.All<Component>().Where(c => c.gameObject == gameObject).ToList().ForEach(c => c.Send("OnCollisionEnter", new Collision { collider = box }));
        }
        touching = now;
    }
}

public static class Input
{
    public static string Held;

    public static bool GetKey(string name)
    {
        return name == Held;
    }
}

public static class Time
{
    /// <summary>
    /// Nothing in this stub reads timeScale, so setting it to zero stops neither frames nor
    /// physics, unlike Unity.
    /// </summary>
    public static float timeScale = 1f;
}

public static class Application
{
    public static event Action quitting;

    public static void Quit()
    {
        quitting();
    }
}

public static class PlayerLoop
{
    public static Action<string> Build;
    public static string Scene;
    public static string Loading;
    public static int Frames;
    public static List<Component> Components = new();

    public static List<T> All<T>()
    {
        return Components.OfType<T>().ToList();
    }

    static void Send(string message)
    {
        All<MonoBehaviour>().Where(b => b.enabled).ToList().ForEach(b => b.Send(message));
    }

    public static void Frame()
    {
        Frames++;
        if (Loading != null)
        {
            Components.Clear();
            Scene = Loading;
            Loading = null;
            Build(Scene);
            Send("Start");
        }
        Send("FixedUpdate");
        All<Rigidbody>().ForEach(body => body.Step());
        Send("Update");
        All<MonoBehaviour>().Where(b => b.Due == Frames).ToList().ForEach(b => b.Send(b.Invoked));
    }
}
