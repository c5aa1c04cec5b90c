// Stand-in for Unity's UI package (UnityEngine.UI, UnityEngine.Events, UnityEngine.EventSystems):
// the UI components keep their text, colour and value; nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { listeners.Add(call); }
        public void Invoke(T0 arg0) { foreach (var l in listeners.ToArray()) l(arg0); }
    }
}

namespace UnityEngine.EventSystems
{
    public abstract class UIBehaviour : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : EventSystems.UIBehaviour
    {
        Color colorValue = Color.white;
        public virtual Color color { get { return colorValue; } set { colorValue = value; } }
    }

    public abstract class MaskableGraphic : Graphic { }

    public class Text : MaskableGraphic
    {
        string textValue = "";
        public virtual string text { get { return textValue; } set { textValue = value; } }
    }

    public class Image : MaskableGraphic { }

    public class Selectable : EventSystems.UIBehaviour { }

    public class Button : Selectable { }

    public class Slider : Selectable
    {
        public class SliderEvent : Events.UnityEvent<float> { }
        float valueField;
        public SliderEvent onValueChanged { get; set; } = new SliderEvent();
        /// <summary>
        /// The setter here stores any float, while Unity's Slider clamps the value to its minValue
        /// to maxValue range (0 to 1 by default) before storing it.
        /// </summary>
        public virtual float value
        {
            get { return valueField; }
            set { if (value == valueField) return; valueField = value; onValueChanged.Invoke(value); }
        }
    }

    public abstract class BaseMeshEffect : EventSystems.UIBehaviour { }
    public class Shadow : BaseMeshEffect { }
}
