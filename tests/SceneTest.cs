using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test builds its own scene on a cleared engine, as the engine would load it.
/// </summary>
public abstract class SceneTest
{
    protected SceneTest() => Engine.Reset();

    /// <summary>
    /// A script on its own active object, every engine slot assigned a blank object.
    /// </summary>
    protected static T Add<T>() where T : Component
    {
        var component = new GameObject(typeof(T).Name).AddComponent<T>();
        Inspector.Fill(component);
        return component;
    }

    protected static GameObject Slot(Component component, string field) => Inspector.Get<GameObject>(component, field);

    protected static bool Shown(params GameObject[] objects) => objects.All(o => o.activeSelf);

    protected static bool Hidden(params GameObject[] objects) => objects.All(o => !o.activeSelf);

    /// <summary>
    /// Gives every AudioSource of the component a silent clip of that length.
    /// </summary>
    protected static void Clips(Component component, float length)
    {
        foreach (var field in Sources(component)) ((AudioSource)field.GetValue(component)).clip = new AudioClip(length);
    }

    /// <summary>
    /// The names of the component's AudioSource fields that are playing now.
    /// </summary>
    protected static string[] Playing(Component component) =>
        Sources(component).Where(f => ((AudioSource)f.GetValue(component)).isPlaying).Select(f => f.Name).ToArray();

    static IEnumerable<FieldInfo> Sources(Component component) =>
        component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Where(f => f.FieldType == typeof(AudioSource));

    protected static int Scene => SceneManager.GetActiveScene().buildIndex;

    protected static void Frame() => Engine.RunFrame(1f / 32);

    protected static void For(float seconds) => Engine.RunFor(seconds);
}
