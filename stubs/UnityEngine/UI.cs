// Stand-in for Unity's UI system (UnityEngine.UI, UnityEngine.EventSystems, UnityEngine.Rendering):
// the mask, graphic and mesh-effect types the game's UI components build on. StencilMaterial keeps
// shared stencil materials with use counts; VertexHelper holds a real vertex list.
using System.Collections.Generic;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering
{
    public enum StencilOp { Keep, Zero, Replace, IncrementSaturate, DecrementSaturate, Invert, IncrementWrap, DecrementWrap }
    public enum CompareFunction { Disabled, Never, Less, Equal, LessEqual, Greater, NotEqual, GreaterEqual, Always }
    [System.Flags]
    public enum ColorWriteMask { Alpha = 1, Blue = 2, Green = 4, Red = 8, All = 15 }
}

namespace UnityEngine.EventSystems
{
    public class UIBehaviour : MonoBehaviour
    {
        public virtual bool IsActive() { return enabled; }
    }

    public class PointerEventData { }
    public interface IPointerDownHandler { void OnPointerDown(PointerEventData eventData); }
    public interface IPointerUpHandler { void OnPointerUp(PointerEventData eventData); }
    public class EventTrigger : MonoBehaviour { }
}

namespace UnityEngine.UI
{
    public class CanvasRenderer : Component
    {
        public bool hasPopInstruction;
        public int popMaterialCount;
    }

    public class Graphic : UIBehaviour
    {
        public CanvasRenderer canvasRenderer = new CanvasRenderer();
        public void SetMaterialDirty() { }
    }

    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public enum Type { Simple, Sliced, Tiled, Filled }
        public enum FillMethod { Horizontal, Vertical, Radial90, Radial180, Radial360 }
    }

    public class Mask : UIBehaviour
    {
        public bool showMaskGraphic = true;
        public Graphic graphic { get { return GetComponent<Graphic>(); } }
        public virtual bool MaskEnabled() { return IsActive() && graphic != null; }
        protected virtual void OnEnable() { }
        protected virtual void OnDisable() { }
        public virtual Material GetModifiedMaterial(Material baseMaterial) { return baseMaterial; }
    }

    public static class MaskUtilities
    {
        public static void NotifyStencilStateChanged(Component mask) { }

        /// <summary>No Canvas here overrides sorting, so the search ends at the hierarchy's root.</summary>
        public static Transform FindRootSortOverrideCanvas(Transform start)
        {
            while (start.parent != null) start = start.parent;
            return start;
        }

        /// <summary>The number of enabled masks above the transform, up to and including stopAfter.</summary>
        public static int GetStencilDepth(Transform transform, Transform stopAfter)
        {
            int depth = 0;
            for (Transform t = transform; t != stopAfter && t.parent != null; )
            {
                t = t.parent;
                Mask mask = t.GetComponent<Mask>();
                if (mask != null && mask.MaskEnabled()) depth++;
            }
            return depth;
        }
    }

    /// <summary>Stencil materials shared by identical requests, each with a use count.</summary>
    public static class StencilMaterial
    {
        class Entry
        {
            public Material baseMat, customMat;
            public int count, stencilId, readMask, writeMask;
            public StencilOp operation;
            public CompareFunction compareFunction;
            public ColorWriteMask colorMask;
        }

        static readonly List<Entry> list = new List<Entry>();

        public static Material Add(Material baseMat, int stencilID, StencilOp operation, CompareFunction compareFunction, ColorWriteMask colorWriteMask)
        {
            return Add(baseMat, stencilID, operation, compareFunction, colorWriteMask, 255, 255);
        }

        public static Material Add(Material baseMat, int stencilID, StencilOp operation, CompareFunction compareFunction, ColorWriteMask colorWriteMask, int readMask, int writeMask)
        {
            Entry e = list.Find(x => x.baseMat == baseMat && x.stencilId == stencilID && x.operation == operation && x.compareFunction == compareFunction && x.colorMask == colorWriteMask && x.readMask == readMask && x.writeMask == writeMask);
            if (e == null)
            {
                Material m = new Material(baseMat);
                m.SetInt("_Stencil", stencilID);
                m.SetInt("_StencilOp", (int)operation);
                m.SetInt("_StencilComp", (int)compareFunction);
                m.SetInt("_StencilReadMask", readMask);
                m.SetInt("_StencilWriteMask", writeMask);
                m.SetInt("_ColorMask", (int)colorWriteMask);
                e = new Entry { baseMat = baseMat, customMat = m, stencilId = stencilID, operation = operation, compareFunction = compareFunction, colorMask = colorWriteMask, readMask = readMask, writeMask = writeMask };
                list.Add(e);
            }
            e.count++;
            return e.customMat;
        }

        public static void Remove(Material customMat)
        {
            Entry e = customMat == null ? null : list.Find(x => x.customMat == customMat);
            if (e != null && --e.count == 0)
            {
                Object.Destroy(e.customMat);
                list.Remove(e);
            }
        }
    }

    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
    }

    public class VertexHelper
    {
        readonly List<UIVertex> vertices = new List<UIVertex>();
        public int currentVertCount { get { return vertices.Count; } }
        public void AddVert(UIVertex v) { vertices.Add(v); }
        public void PopulateUIVertex(ref UIVertex vertex, int i) { vertex = vertices[i]; }
        public void SetUIVertex(UIVertex vertex, int i) { vertices[i] = vertex; }
    }

    public abstract class BaseMeshEffect : UIBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class Shadow : BaseMeshEffect { public override void ModifyMesh(VertexHelper vh) { } }
    public class Outline : Shadow { }
    public class Text : MaskableGraphic { }
    public class RawImage : MaskableGraphic { }
    public class Selectable : UIBehaviour { }
    public class Button : Selectable { }
    public class Toggle : Selectable { public class ToggleEvent : UnityEvent<bool> { } }
    public class Slider : Selectable { public class SliderEvent : UnityEvent<float> { } }

    public class InputField : Selectable
    {
        public delegate char OnValidateInput(string text, int charIndex, char addedChar);
        public class SubmitEvent : UnityEvent<string> { }
        public class OnChangeEvent : UnityEvent<string> { }
    }

    public class ScrollRect : UIBehaviour { public class ScrollRectEvent : UnityEvent<Vector2> { } }
    public class LayoutElement : UIBehaviour { }
    public class LayoutGroup : UIBehaviour { }
    public class GridLayoutGroup : LayoutGroup { }
    public class ToggleGroup : UIBehaviour { }
}
