// Stand-in for the Unity engine (Unity can't run here): a shader's named values.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Material : Object
    {
        private readonly Dictionary<string, float> mFloats = new Dictionary<string, float>();

        public void SetFloat(string name, float value) => mFloats[name] = value;

        public float GetFloat(string name) => mFloats.TryGetValue(name, out float value) ? value : 0f;

        public override string ToString() => string.Join(" ", mFloats.Select(f => $"{f.Key}={f.Value:F2}"));
    }
}
