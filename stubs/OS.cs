// Stand-in for Android.OS, Android.Net, Android.Util and Android.Runtime, and for the resource
// class of the Xamarin.InAppBilling library: only the members that the app and its host call.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object
    {
    }

    public static class Environment
    {
        /// <summary>$EXTERNAL_STORAGE, made on first use.</summary>
        public static Java.IO.File ExternalStorageDirectory => Java.IO.File.Folder("EXTERNAL_STORAGE", "android-sdcard");
    }

    /// <summary>
    /// A thread's message loop: posts run in the order of their due time, on the thread that calls
    /// Loop.
    /// </summary>
    public class Looper
    {
        [ThreadStatic]
        private static Looper current;
        private readonly Stopwatch clock = Stopwatch.StartNew();
        private readonly List<(long Due, Action Action)> queue = new List<(long Due, Action Action)>();
        private bool quitting;

        /// <summary>Gives the calling thread a new, empty looper.</summary>
        public static void Prepare()
        {
            current = new Looper();
        }

        public static Looper MyLooper() => current;

        /// <summary>
        /// Runs the calling thread's posts until Quit. It also returns once nothing is pending, as
        /// no other thread posts here.
        /// </summary>
        public static void Loop()
        {
            Looper looper = current;
            while (!looper.quitting && looper.queue.Count > 0)
            {
                var next = looper.queue.OrderBy(post => post.Due).First();
                long wait = next.Due - looper.clock.ElapsedMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
                looper.queue.Remove(next);
                next.Action();
            }
        }

        public void Quit()
        {
            this.quitting = true;
        }

        internal void Post(Action action, long delayMillis) => this.queue.Add((this.clock.ElapsedMilliseconds + delayMillis, action));

        internal void Remove(Action action) => this.queue.RemoveAll(post => post.Action == action);
    }

    /// <summary>Bound to the looper of the thread that creates it.</summary>
    public class Handler : Java.Lang.Object
    {
        private readonly Looper looper = Looper.MyLooper() ?? throw new InvalidOperationException("Can't create handler inside thread that has not called Looper.prepare()");

        public bool PostDelayed(Action action, long delayMillis)
        {
            this.looper.Post(action, delayMillis);
            return true;
        }

        public void RemoveCallbacks(Action action) => this.looper.Remove(action);
    }
}

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string text;

        private Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Scheme => this.text.Split(':')[0];

        public override string ToString() => this.text;
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2,
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; }

        public int HeightPixels { get; set; }

        public float Density { get; set; }
    }

    public class TypedValue : Java.Lang.Object
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics) => unit == ComplexUnitType.Dip ? value * metrics.Density : value;
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            this.FullName = fullName;
        }

        public string FullName { get; }

        public bool IsApplication { get; set; }
    }

    public class GeneratedEnumAttribute : Attribute
    {
    }

    public static class ResourceIdManager
    {
        private static bool updated;
        private static Type designer;

        /// <summary>The app's generated Resource class, named by its assembly's ResourceDesigner.</summary>
        internal static Type Designer => designer ??= AppDomain.CurrentDomain.GetAssemblies()
            .Select(assembly => (assembly, attribute: assembly.GetCustomAttribute<ResourceDesignerAttribute>()))
            .Where(found => found.attribute?.IsApplication == true)
            .Select(found => found.assembly.GetType(found.attribute.FullName))
            .First();

        public static void UpdateIdValues()
        {
            if (!updated)
            {
                updated = true;
                Designer.GetMethod("UpdateIdValues").Invoke(null, null);
            }
        }
    }
}

namespace Xamarin.InAppBilling
{
    public class Resource
    {
        public class String
        {
            public static int library_name;
        }
    }
}
