// Stand-in for Unity's UI (Graphic, Image, Text, Slider, mesh effects): they keep the state the scripts set and
// read. A graphic is built (its mesh effects called) at the end of a frame in which it changed.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct UIVertex
    {
        public Vector3 position;
        public Color32 color;
    }
}

namespace UnityEngine.UI
{
    public abstract class Graphic : MonoBehaviour
    {
        internal static readonly List<Graphic> Fading = new List<Graphic>();

        internal Color colorValue = Color.white;
        internal bool dirty;
        internal List<UIVertex> mesh = new List<UIVertex>();

        // The CanvasRenderer's alpha, which CrossFadeAlpha moves; the colour itself stays.
        internal float canvasAlpha = 1f;
        float fadeFrom, fadeTo, fadeTime, fadeDuration;
        bool fadeRealtime;

        public virtual Color color
        {
            get => colorValue;
            set { colorValue = value; dirty = true; }
        }

        public virtual void CrossFadeAlpha(float alpha, float duration, bool ignoreTimeScale)
        {
            fadeFrom = canvasAlpha; fadeTo = alpha; fadeTime = 0; fadeDuration = duration; fadeRealtime = ignoreTimeScale;
            if (duration <= 0) { canvasAlpha = alpha; return; }
            if (!Fading.Contains(this)) Fading.Add(this);
        }

        internal static void TickFades()
        {
            foreach (Graphic g in Fading.ToArray())
            {
                if (g.destroyed) { Fading.Remove(g); continue; }
                g.fadeTime += g.fadeRealtime ? World.FrameSeconds : Time.deltaTime;
                g.canvasAlpha = Mathf.Lerp(g.fadeFrom, g.fadeTo, g.fadeTime / g.fadeDuration);
                if (g.fadeTime >= g.fadeDuration) Fading.Remove(g);
            }
        }

        // A quad of two triangles in the graphic's colour, then each mesh effect on the object.
        internal void Rebuild()
        {
            dirty = false;
            var stream = new List<UIVertex>();
            // A fixed 100 by 100 square around the origin whatever the rect, sprite or text,
            // whereas Unity builds each graphic's mesh from its rect and content.
            float[][] corners = { new[] { -50f, -50f }, new[] { -50f, 50f }, new[] { 50f, 50f }, new[] { 50f, 50f }, new[] { 50f, -50f }, new[] { -50f, -50f } };
            foreach (float[] c in corners) stream.Add(new UIVertex { position = new Vector3(c[0], c[1], 0), color = colorValue });
            var vh = new VertexHelper(stream);
            foreach (Component c in go.components.ToArray())
                if (c is BaseMeshEffect effect && !effect.destroyed)
                {
                    try { effect.ModifyMesh(vh); }
                    catch (System.Exception e) { World.Report(e); }
                }
            mesh = vh.stream;
        }
    }

    public class Image : Graphic
    {
        public Sprite sprite { get; set; }
    }

    public class Text : Graphic
    {
        string value = "";

        public virtual string text
        {
            get => value;
            set { this.value = value; dirty = true; }
        }
    }

    public class Slider : MonoBehaviour
    {
        /// <summary>
        /// Not clamped to the range and with no onValueChanged event, unlike Unity's Slider, which
        /// clamps between minValue and maxValue and raises the event.
        /// </summary>
        public virtual float value { get; set; }
        public float maxValue { get; set; } = 1f;
    }

    public abstract class BaseMeshEffect : MonoBehaviour
    {
        public abstract void ModifyMesh(VertexHelper vh);
    }

    public class VertexHelper
    {
        internal List<UIVertex> stream;

        internal VertexHelper(List<UIVertex> stream) { this.stream = stream; }

        public void Clear() => stream = new List<UIVertex>();

        public void AddUIVertexTriangleStream(List<UIVertex> verts) => stream.AddRange(verts);

        public void GetUIVertexStream(List<UIVertex> stream)
        {
            stream.Clear();
            stream.AddRange(this.stream);
        }
    }
}
