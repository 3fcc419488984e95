// Stand-in for the Unity engine, not the engine: scene objects, components and coroutines with only
// the members the scripts call. No hierarchy, physics, rendering or input.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute
    {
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
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf { get; private set; } = true;
        public Transform transform { get; }
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
        }

        public GameObject gameObject => this;

        /// <summary>
        /// Turning an object off ends its behaviours' coroutines and stops its audio sources.
        /// </summary>
        public void SetActive(bool value)
        {
            activeSelf = value;
            if (value) return;
            Engine.coroutines.ForEach(c => c.stopped |= c.owner.gameObject == this);
            foreach (var source in components.OfType<AudioSource>()) source.Stop();
        }

        public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var component = (Component)Activator.CreateInstance(type);
            component.gameObject = this;
            components.Add(component);
            if (component is MonoBehaviour behaviour) Engine.behaviours.Add(behaviour);
            return component;
        }
    }

    public class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() => gameObject.GetComponent<T>();
    }

    public class Transform : Component
    {
        public Vector3 position;
    }

    public class MonoBehaviour : Component
    {
        internal bool started;

        /// <summary>
        /// Runs the routine at once up to its first yield; on an inactive object it starts nothing.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            if (!gameObject.activeSelf) return null;
            var coroutine = new Coroutine(this, routine);
            if (coroutine.Step()) Engine.coroutines.Add(coroutine);
            return coroutine;
        }
    }

    public class Coroutine
    {
        internal readonly MonoBehaviour owner;
        internal bool stopped;
        readonly IEnumerator body;
        int frame;
        double wakeAt;

        internal Coroutine(MonoBehaviour owner, IEnumerator body)
        {
            this.owner = owner;
            this.body = body;
        }

        /// <summary>
        /// A wait is over on a later frame once its seconds of game time have passed.
        /// </summary>
        internal bool Due => !stopped && Engine.frameCount > frame && Time.now >= wakeAt;

        /// <summary>
        /// Runs the body on to its next yield; false once it has ended or was stopped meanwhile.
        /// </summary>
        internal bool Step()
        {
            if (!body.MoveNext()) stopped = true;
            frame = Engine.frameCount;
            wakeAt = Time.now + ((body.Current as WaitForSeconds)?.seconds ?? 0f);
            return !stopped;
        }
    }

    public class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds)
        {
            this.seconds = seconds;
        }
    }
}
