// The host's scene tools: create objects, and fill every unassigned Inspector reference with a
// blank object of its type, as a scene file would hold one.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Host
{
    public static class SceneKit
    {
        /// <summary>Material slots of a blank renderer: enough for every slot the game writes (0, 1, 5).</summary>
        public const int BlankSlots = 6;

        public static GameObject Obj(string name, Transform parent = null, bool active = true)
        {
            var go = new GameObject(name);
            if (parent != null)
            {
                // As a scene holds a child: placed at its parent.
                go.transform.SetParent(parent);
                go.transform.localPosition = Vector3.zero;
                go.transform.localRotation = Quaternion.identity;
            }
            if (!active) go.SetActive(false);
            return go;
        }

        public static T Add<T>(string name, Transform parent = null) where T : Component
        {
            return Obj(name, parent).AddComponent<T>();
        }

        /// <summary>A renderer whose slots hold blank materials named after it.</summary>
        public static Renderer BlankRenderer(GameObject go, Type type)
        {
            var r = (Renderer)go.AddComponent(type.IsAbstract || type == typeof(Renderer) ? typeof(MeshRenderer) : type);
            var slots = new Material[BlankSlots];
            for (int i = 0; i < slots.Length; i++) slots[i] = new Material(go.name + " slot " + i);
            r.materials = slots;
            return r;
        }

        /// <summary>Gives every null Inspector field of every component in the scene a blank object of its type.</summary>
        public static void FillBlanks()
        {
            var done = new HashSet<Component>();
            for (bool more = true; more; )
            {
                more = false;
                foreach (var go in EngineLoop.Objects())
                    foreach (var c in go.GetComponents<MonoBehaviour>())
                        if (done.Add(c)) { Fill(c, c.GetType(), c.name); more = true; }
            }
        }

        static bool Inspector(FieldInfo f)
        {
            return !f.IsStatic && !f.IsInitOnly && (f.IsPublic || f.GetCustomAttribute<SerializeField>() != null)
                   && f.GetCustomAttribute<HideInInspector>() == null && f.GetCustomAttribute<NonSerializedAttribute>() == null;
        }

        static void Fill(object target, Type type, string owner)
        {
            foreach (var f in type.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!Inspector(f)) continue;
                object value = f.GetValue(target);
                Type t = f.FieldType;
                if (t == typeof(string)) { if (value == null) f.SetValue(target, ""); continue; }
                if (typeof(Object).IsAssignableFrom(t))
                {
                    if (value == null) f.SetValue(target, Blank(t, f.Name));
                }
                else if (t.IsArray || (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>)))
                {
                    if (value == null) f.SetValue(target, t.IsArray ? Array.CreateInstance(t.GetElementType(), 0) : Activator.CreateInstance(t));
                    else if (value is IList list)
                        for (int i = 0; i < list.Count; i++)
                            if (list[i] == null && typeof(Object).IsAssignableFrom(t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0]))
                                list[i] = Blank(t.IsArray ? t.GetElementType() : t.GetGenericArguments()[0], f.Name + " " + i);
                            else if (list[i] != null && list[i].GetType().IsDefined(typeof(SerializableAttribute), false) && !list[i].GetType().IsValueType)
                                Fill(list[i], list[i].GetType(), owner);
                }
                else if (t.IsClass && t.IsDefined(typeof(SerializableAttribute), false) && !typeof(Delegate).IsAssignableFrom(t))
                {
                    if (value == null) { value = Activator.CreateInstance(t, true); f.SetValue(target, value); }
                    Fill(value, t, owner);
                }
            }
        }

        /// <summary>A blank object of the type, named after the field that wants it.</summary>
        public static Object Blank(Type type, string name)
        {
            if (type == typeof(GameObject) || type == typeof(Object)) return Obj(name);
            if (type == typeof(Transform)) return Obj(name).transform;
            if (typeof(Renderer).IsAssignableFrom(type)) return BlankRenderer(Obj(name), type);
            if (typeof(Component).IsAssignableFrom(type))
            {
                // A game script would run its own logic: the scene wires those it holds, the rest stay unassigned.
                if (type.IsAbstract || type.Assembly != typeof(Object).Assembly) return null;
                return Obj(name).AddComponent(type);
            }
            var asset = (Object)Activator.CreateInstance(type, true);
            asset.name = name;
            return asset;
        }
    }
}
