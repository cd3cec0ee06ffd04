using System.IO;
using System.Reflection;
using Android.App;
using Android.Content;
using Xunit;

// AllStuff keeps its state in statics, so tests that share it run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Live_Wallpaper_Minecraft.Tests
{
    /// <summary>
    /// Each test starts on a fresh device: empty app and storage folders, no store app, nothing
    /// started, and AllStuff's cached keys, flags and rows dropped as a new process would have them.
    /// </summary>
    public abstract class DeviceTest
    {
        protected readonly Instrumentation instrumentation = new Instrumentation();

        protected DeviceTest()
        {
            Reset();
        }

        protected static string FilesDir => Application.Context.FilesDir.Path;

        protected static string LogFile => Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "LogFile.txt");

        protected static void Reset()
        {
            string root = Path.Combine(Path.GetTempPath(), "live-wallpaper-tests");
            if (Directory.Exists(root))
            {
                Directory.Delete(root, true);
            }
            System.Environment.SetEnvironmentVariable("ANDROID_DATA", Path.Combine(root, "data"));
            System.Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", Path.Combine(root, "sdcard"));
            Context.StoreInstalled = false;
            Context.StartedActivities.Clear();
            AlertDialog.Shown = null;
            foreach (string cached in new[] { "currentWallpaper", "currentPreviewWallpaper", "premiumPurchased", "ratingBeenDone" })
            {
                typeof(AllStuff).GetField(cached, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            }
            AllStuff.InitializeWallpaperData();
            foreach (WallpaperData data in AllStuff.wallpaperData.Values)
            {
                data.fragment = null;
            }
        }

        /// <summary>Creates and starts the activity as Android does.</summary>
        protected T Open<T>() where T : Activity, new()
        {
            T activity = new T();
            this.instrumentation.CallActivityOnCreate(activity, null);
            this.instrumentation.CallActivityOnResume(activity);
            return activity;
        }
    }
}
