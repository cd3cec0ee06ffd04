// Stand-in for Android.Content, Android.Content.PM and Android.Content.Res: only the members that
// the app and its host call. The app's manifest and resources are read from where the build copies
// them, next to the app, as an APK carries them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;
using Android.Util;

namespace Android.Content
{
    /// <summary>Every context here belongs to the one installed app.</summary>
    public class Context : Java.Lang.Object
    {
        private static string packageName;

        /// <summary>Set by the host once it has installed a store app that takes market: links.</summary>
        public static bool StoreInstalled { get; set; }

        /// <summary>Every intent started so far, in order, for the host to read.</summary>
        public static List<Intent> StartedActivities { get; } = new List<Intent>();

        public string PackageName => packageName ??= (string)XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Properties", "AndroidManifest.xml")).Root.Attribute("package");

        public Resources Resources => Resources.Instance;

        public Context ApplicationContext => Android.App.Application.Context;

        /// <summary>$ANDROID_DATA/data/package/files, made on first use.</summary>
        public Java.IO.File FilesDir => Java.IO.File.Folder("ANDROID_DATA", "android-data", "data", this.PackageName, "files");

        /// <summary>
        /// A market: link needs a store app; every other intent that the app starts resolves.
        /// </summary>
        public void StartActivity(Intent intent)
        {
            if (intent.Data?.Scheme == "market" && !StoreInstalled)
            {
                throw new ActivityNotFoundException("No Activity found to handle " + intent);
            }
            StartedActivities.Add(intent);
        }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public class DialogClickEventArgs : EventArgs
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearWhenTaskReset = 0x80000,
        MultipleTask = 0x8000000,
        NoHistory = 0x40000000,
    }

    public class ComponentName : Java.Lang.Object
    {
        public ComponentName(string pkg, string cls)
        {
            this.PackageName = pkg;
            this.ClassName = cls;
        }

        public string PackageName { get; }

        public string ClassName { get; }

        public override string ToString() => this.PackageName + "/" + this.ClassName;
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent()
        {
        }

        public Intent(string action)
        {
            this.Action = action;
        }

        public Intent(string action, Android.Net.Uri uri) : this(action)
        {
            this.Data = uri;
        }

        public string Action { get; private set; }

        public Android.Net.Uri Data { get; private set; }

        public Dictionary<string, Java.Lang.Object> Extras { get; } = new Dictionary<string, Java.Lang.Object>();

        public static Intent CreateChooser(Intent target, string title) => new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);

        public Intent SetAction(string action)
        {
            this.Action = action;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            this.Data = data;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags) => this;

        public Intent PutExtra(string name, Java.Lang.Object value)
        {
            this.Extras[name] = value;
            return this;
        }

        public override string ToString() => (this.Action + " " + this.Data).Trim();
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 0x80,
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// The app's resources: ids are the constants of its generated Resource class, and the screen
    /// is one fixed phone's.
    /// </summary>
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        public DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 1920, Density = 3 };

        /// <summary>The constant of that name in Resource.Drawable for "drawable", and so on; 0 where there is none.</summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            Type type = Android.Runtime.ResourceIdManager.Designer.GetNestedType(char.ToUpperInvariant(defType[0]) + defType.Substring(1));
            return (int?)type?.GetField(name)?.GetValue(null) ?? 0;
        }

        /// <summary>The name of the resource with that id, or null where there is none.</summary>
        public string GetResourceEntryName(int resid) => Android.Runtime.ResourceIdManager.Designer.GetNestedTypes()
            .SelectMany(type => type.GetFields())
            .FirstOrDefault(field => field.GetValue(null) is int id && id == resid)?.Name;

        /// <summary>The path of a resource file that the build copied next to the app.</summary>
        internal static string File(string folder, string name) => Path.Combine(AppContext.BaseDirectory, "Resources", folder, name);
    }
}
