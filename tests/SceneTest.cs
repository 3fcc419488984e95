using System.Linq;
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

    protected static int Scene => SceneManager.GetActiveScene().buildIndex;

    protected static void Frame() => Engine.RunFrame(1f / 32);

    protected static void For(float seconds) => Engine.RunFor(seconds);
}
