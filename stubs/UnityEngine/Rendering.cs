// Stand-in of Unity's renderers, materials, shaders and Animator: they keep their values; nothing
// is drawn or animated. An animation event is the host calling the script's public method.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Renderer : Component
    {
        public bool enabled { get; set; } = true;
        public Material sharedMaterial { get; set; }

        /// <summary>The renderer's material (the stand-in makes no per-renderer copy).</summary>
        public Material material { get { return sharedMaterial; } set { sharedMaterial = value; } }
    }

    public class MeshRenderer : Renderer { }
    public class SpriteRenderer : Renderer { }

    public class Shader : Object
    {
        static readonly Dictionary<string, int> s_Ids = new Dictionary<string, int>();

        /// <summary>The shader of that name, or null when the host has not made it known.</summary>
        public static Shader Find(string name)
        {
            return UnityStub.Host.shaders.Contains(name) ? new Shader { name = name } : null;
        }

        public static int PropertyToID(string name)
        {
            if (!s_Ids.TryGetValue(name, out int id)) s_Ids[name] = id = s_Ids.Count + 1;
            return id;
        }
    }

    public class Material : Object
    {
        readonly Dictionary<int, float> m_Floats = new Dictionary<int, float>();

        public Material(Shader shader) { }
        public Color color { get; set; } = Color.white;
        public void SetFloat(int nameID, float value) { m_Floats[nameID] = value; }
        public float GetFloat(int nameID) { return m_Floats.TryGetValue(nameID, out float v) ? v : 0f; }
    }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> m_Params = new Dictionary<string, bool>();

        public void SetBool(string name, bool value) { m_Params[name] = value; }
        public bool GetBool(string name) { return m_Params.TryGetValue(name, out bool v) && v; }

        /// <summary>A trigger is a bool parameter that stays set until a transition uses it.</summary>
        public void SetTrigger(string name) { m_Params[name] = true; }
    }
}
