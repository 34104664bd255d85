using System;
using System.IO;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityStub;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The host's part for the tests: a new run of the program and the objects a scene would hold.</summary>
static class Play
{
    static readonly string Prefs = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId + ".prefs");

    /// <summary>A first run of the program: nothing saved yet.</summary>
    public static void Fresh()
    {
        File.Delete(Prefs);
        Session();
    }

    /// <summary>A new run of the program: the saved PlayerPrefs stay, every static of the game starts over.</summary>
    public static void Session()
    {
        Environment.SetEnvironmentVariable("PLAYERPREFS_FILE", Prefs);
        Host.Reset();
        foreach (Type t in typeof(DoodyHealth).Assembly.GetTypes())
            foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                if (!f.IsLiteral && !f.IsInitOnly)
                    f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
        multiscript.multiValue = 1;
    }

    public static GameObject Obj(string name, string tag = "Untagged", bool active = true)
    {
        GameObject go = new GameObject(name) { tag = tag };
        go.SetActive(active);
        return go;
    }

    public static T Add<T>(string name, string tag = "Untagged") where T : Component
    {
        return Obj(name, tag).AddComponent<T>();
    }

    /// <summary>A prefab with a collider, a trigger when asked, as the spawned effects and items are.</summary>
    public static GameObject Prefab(string name, string tag = "Untagged", bool trigger = false)
    {
        GameObject go = Host.Prefab(name);
        go.tag = tag;
        go.AddComponent<Collider>().isTrigger = trigger;
        return go;
    }

    public static AudioManager Audio(params string[] names) { return GameScene.Sounds(names); }

    public static Text Label(string name = "Label") { return Add<Text>(name); }

    /// <summary>An object with a collider, a trigger when asked.</summary>
    public static GameObject Body(string name, string tag, bool trigger = false)
    {
        GameObject go = Obj(name, tag);
        go.AddComponent<Collider>().isTrigger = trigger;
        return go;
    }
}

/// <summary>Every test ends with no script error logged, as a clean play in Unity would.</summary>
public abstract class JobTest : IDisposable
{
    public void Dispose()
    {
        Xunit.Assert.Empty(Host.Errors);
    }
}
