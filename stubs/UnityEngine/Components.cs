// Stand-in for the Unity engine's built-in components and assets: rendering (materials are kept
// and copied as Unity does, nothing is drawn), audio (play state only, no sound), physics bodies,
// colliders and joints (no solver), cameras, lights, animators and render settings.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Material : Object
    {
        readonly Dictionary<string, Color> colors = new Dictionary<string, Color>();
        public Material() { }
        public Material(string name) { this.name = name; }
        public Color color { get { return GetColor("_Color"); } set { SetColor("_Color", value); } }
        public Shader shader { get; set; }
        public Texture mainTexture { get; set; }
        public Vector2 mainTextureOffset { get; set; }
        public void SetColor(string property, Color value) { colors[property] = value; }
        public Color GetColor(string property) { return colors.TryGetValue(property, out var c) ? c : Color.white; }
    }

    public class Mesh : Object { }
    public class Texture : Object { }
    public class AudioClip : Object { }

    public class Shader : Object
    {
        static readonly Dictionary<string, Shader> shaders = new Dictionary<string, Shader>();
        public static Shader Find(string name)
        {
            if (!shaders.TryGetValue(name, out var s)) shaders[name] = s = new Shader { name = name };
            return s;
        }
    }

    public class Renderer : Component
    {
        Material[] slots = new Material[0];
        public bool enabled = true;

        /// <summary>A new array each read; the setter replaces the slots, as Unity's does.</summary>
        public Material[] materials
        {
            // Only the array is new: its entries are the same Material objects, so a change made
            // through one reaches every renderer holding it. The material getter below likewise
            // returns the stored object itself. Unity's materials and material getters instead
            // give this renderer its own copies on first read.
            get { return (Material[])slots.Clone(); }
            set { slots = (Material[])value.Clone(); }
        }
        public Material material
        {
            get { return slots.Length > 0 ? slots[0] : null; }
            set { if (slots.Length == 0) slots = new Material[1]; slots[0] = value; }
        }
        public Material sharedMaterial { get { return material; } set { material = value; } }
    }

    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer
    {
        public Mesh sharedMesh { get; set; }
    }

    public class TextMesh : Component
    {
        public string text { get; set; } = "";
    }

    public enum CameraClearFlags { Skybox = 1, SolidColor = 2, Depth = 3, Nothing = 4 }

    public class Camera : Behaviour
    {
        public CameraClearFlags clearFlags { get; set; } = CameraClearFlags.Skybox;
        public float farClipPlane { get; set; } = 1000f;
        public float orthographicSize { get; set; } = 5f;
        public int pixelWidth { get { return Screen.width; } }
        public int pixelHeight { get { return Screen.height; } }

        public static Camera main
        {
            get
            {
                foreach (var go in EngineLoop.Objects())
                    if (go.tag == "MainCamera" && go.activeInHierarchy && go.GetComponent<Camera>() is Camera c && c.enabled) return c;
                return null;
            }
        }
    }

    public class Light : Behaviour
    {
        public Color color { get; set; } = Color.white;
        public float intensity { get; set; } = 1f;
    }

    public class Canvas : Behaviour { }

    public static class RenderSettings
    {
        public static Color ambientSkyColor { get; set; }
        public static Color fogColor { get; set; }
        public static Material skybox { get; set; }
        public static bool fog { get; set; }
        public static float fogStartDistance { get; set; }
        public static float fogEndDistance { get; set; } = 300f;
    }

    public class AudioSource : Behaviour
    {
        public bool playOnAwake { get; set; } = true;
        public float pitch { get; set; } = 1f;
        public float volume { get; set; } = 1f;
        public bool isPlaying { get; private set; }
        /// <summary>The last clip played as a one-shot; no sound is made.</summary>
        public AudioClip lastPlayed { get; private set; }
        public void Play() { isPlaying = true; }
        public void Stop() { isPlaying = false; }
        public void PlayOneShot(AudioClip clip) { lastPlayed = clip; }
    }

    public class AudioListener : Behaviour
    {
        public static float volume { get; set; } = 1f;
    }

    public class Animator : Behaviour
    {
        /// <summary>The state last asked for; nothing is animated.</summary>
        public string currentState { get; private set; }
        public void Play(string stateName) { currentState = stateName; }
        public void CrossFade(string stateName, float transitionDuration) { currentState = stateName; }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }
        public Vector3 angularVelocity { get; set; }
        public bool isKinematic { get; set; }
        public float drag { get; set; }
        /// <summary>
        /// The velocity changes at once by force × deltaTime, as if the mass were 1. Unity applies
        /// the force during its next physics step and divides it by the body's mass.
        /// </summary>
        public void AddForce(Vector3 force) { velocity += force * Time.deltaTime; }
        public void MoveRotation(Quaternion rot) { transform.rotation = rot; }
    }

    public class Collider : Component
    {
        public bool enabled = true;
    }

    public class WheelCollider : Collider
    {
        public float brakeTorque { get; set; }
        /// <summary>The wheel's turning speed; with no solver it is set by whoever drives the body.</summary>
        public float rpm { get; set; }
    }

    public class Joint : Component
    {
        public Rigidbody connectedBody { get; set; }
    }

    public class ConfigurableJoint : Joint { }

    public class Collision
    {
        public Collision(GameObject other) { gameObject = other; }
        public GameObject gameObject { get; }
        public Transform transform { get { return gameObject.transform; } }
        public Collider collider { get { return gameObject.GetComponent<Collider>(); } }
    }

    public struct RaycastHit
    {
        public float distance { get; set; }
    }

    public static class Physics
    {
        /// <summary>No solver and no geometry: nothing is ever hit.</summary>
        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hitInfo, float maxDistance, int layerMask)
        {
            hitInfo = default(RaycastHit);
            return false;
        }
    }
}
