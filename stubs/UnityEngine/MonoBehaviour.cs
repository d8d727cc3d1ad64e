// Stand-in for Unity's MonoBehaviour, coroutines and yield instructions; World runs them frame by frame.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
    public class MonoBehaviour : Behaviour
    {
        internal bool awoken;
        internal bool started;

        public Coroutine StartCoroutine(IEnumerator routine) => World.StartCoroutine(this, routine, null);

        // A name with no such coroutine method is logged, not thrown.
        public Coroutine StartCoroutine(string methodName)
        {
            MethodInfo m = GetType().GetMethod(methodName,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
            if (m == null || !typeof(IEnumerator).IsAssignableFrom(m.ReturnType))
            {
                World.Log($"Coroutine '{methodName}' couldn't be started on {GetType().Name}");
                return null;
            }
            IEnumerator routine;
            try { routine = (IEnumerator)m.Invoke(this, null); }
            catch (TargetInvocationException e) { World.Report(e.InnerException); return null; }
            return World.StartCoroutine(this, routine, methodName);
        }

        public void StopCoroutine(string methodName) => World.StopCoroutines(this, methodName);
    }

    public class YieldInstruction { }

    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour owner;
        internal IEnumerator routine;
        internal string name;
        internal bool done;
        internal int resumeAfterFrame;
        internal double resumeAtTime = -1;
        internal IEnumerator nested;
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public abstract class CustomYieldInstruction : IEnumerator
    {
        /// <summary>
        /// Internal here, so scripts can't build their own waits on this class, whereas Unity's
        /// CustomYieldInstruction has a public abstract keepWaiting for subclasses to override.
        /// </summary>
        internal abstract bool KeepWaiting { get; }
        object IEnumerator.Current => null;
        bool IEnumerator.MoveNext() => KeepWaiting;
        void IEnumerator.Reset() { }
    }

    public class WaitForSecondsRealtime : CustomYieldInstruction
    {
        readonly double until;
        public WaitForSecondsRealtime(float time) { until = World.RealTime + time; }
        internal override bool KeepWaiting => World.RealTime < until - 1e-6;
    }

    /// <summary>
    /// Empty in this stub, while Unity's has isDone and progress; a coroutine that yields one here
    /// resumes on the next frame instead of waiting for the load.
    /// </summary>
    public class AsyncOperation : YieldInstruction { }

    public class PropertyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    public class HeaderAttribute : PropertyAttribute { public HeaderAttribute(string header) { } }
    /// <summary>
    /// The limits are dropped, where Unity's RangeAttribute keeps min and max as public fields.
    /// </summary>
    public class RangeAttribute : PropertyAttribute { public RangeAttribute(float min, float max) { } }
    public class SpaceAttribute : PropertyAttribute { public SpaceAttribute(float height) { } }
    public class TooltipAttribute : PropertyAttribute { public TooltipAttribute(string tooltip) { } }
}
