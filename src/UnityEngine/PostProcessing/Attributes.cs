/*
 * Declares marker attributes for post-processing settings fields; each only stores its constructor
 * argument (a name, a minimum or a method name) for code that reads the attribute.
 */
namespace UnityEngine.PostProcessing
{
    public sealed class GetSetAttribute : PropertyAttribute
    {
        public readonly string name;

        /// <summary>
        /// dirty is the only mutable member; nothing in these classes sets it.
        /// </summary>
        public bool dirty;

        public GetSetAttribute(string name) {
            this.name = name;
        }
    }
    public sealed class MinAttribute : PropertyAttribute
    {
        public readonly float min;
        public MinAttribute(float min) {
            this.min = min;
        }
    }
    public sealed class TrackballAttribute : PropertyAttribute
    {
        public readonly string method;
        public TrackballAttribute(string method) {
            this.method = method;
        }
    }
    public sealed class TrackballGroupAttribute : PropertyAttribute
    {}
}
