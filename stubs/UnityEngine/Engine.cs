// Stand-in for the Unity engine, not the engine: the host's part. It runs frames in game time, clears
// everything between runs, and does the Inspector's work of assigning a component's fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine.UI;

namespace UnityEngine
{
    public static class Engine
    {
        internal static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal static readonly List<AsyncOperation> loads = new List<AsyncOperation>();
        internal static int frameCount;

        /// <summary>
        /// One frame: Start once, then Update, on each behaviour whose object is active; then the
        /// coroutines whose wait is over; then pending loads; then the clock moves on.
        /// </summary>
        public static void RunFrame(float length)
        {
            foreach (var behaviour in behaviours.ToArray())
            {
                if (behaviour.started || !behaviour.gameObject.activeSelf) continue;
                behaviour.started = true;
                Call(behaviour, "Start");
            }
            foreach (var behaviour in behaviours.ToArray())
            {
                if (behaviour.started && behaviour.gameObject.activeSelf) Call(behaviour, "Update");
            }
            foreach (var coroutine in coroutines.ToArray())
            {
                if (coroutine.Due) coroutine.Step();
            }
            coroutines.RemoveAll(c => c.stopped);
            foreach (var load in loads.ToArray()) load.Advance();
            loads.RemoveAll(l => l.isDone);
            Time.now += length;
            frameCount++;
        }

        /// <summary>
        /// Runs frames of the given length until that many seconds of game time have passed.
        /// </summary>
        public static void RunFor(float seconds, float frame = 1f / 32)
        {
            var end = Time.now + seconds;
            while (Time.now < end) RunFrame(frame);
        }

        public static void Reset()
        {
            behaviours.Clear();
            coroutines.Clear();
            loads.Clear();
            frameCount = 0;
            Time.now = 0;
            PlayerPrefs.DeleteAll();
            SceneManagement.SceneManager.active = 0;
            Application.Reset();
        }

        static void Call(MonoBehaviour behaviour, string name)
        {
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            behaviour.GetType().GetMethod(name, flags, null, Type.EmptyTypes, null)
                ?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, null, null);
        }
    }

    public static class Inspector
    {
        const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static readonly Type[] Slots = { typeof(Animator), typeof(Animation), typeof(AudioSource), typeof(Slider) };

        public static void Set(Component component, string field, object value) =>
            component.GetType().GetField(field, Fields).SetValue(component, value);

        public static T Get<T>(Component component, string field) =>
            (T)component.GetType().GetField(field, Fields).GetValue(component);

        /// <summary>
        /// Assigns every still-empty public or [SerializeField] slot a new blank object, as a scene
        /// with every slot assigned would: a plain GameObject starts hidden, as the panels and
        /// buttons a scene reveals later do; a component sits on an active object of its own.
        /// </summary>
        public static void Fill(Component component)
        {
            foreach (var field in component.GetType().GetFields(Fields))
            {
                if (field.GetValue(component) != null || !(field.IsPublic || field.IsDefined(typeof(SerializeField)))) continue;
                if (field.FieldType == typeof(GameObject))
                {
                    var slot = new GameObject(field.Name);
                    slot.SetActive(false);
                    field.SetValue(component, slot);
                }
                else if (Slots.Contains(field.FieldType))
                {
                    field.SetValue(component, new GameObject(field.Name).AddComponent(field.FieldType));
                }
            }
        }
    }
}
