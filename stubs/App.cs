// Stand-in for Android.App and Android.Service.Wallpaper: only the members that the app and its
// host call. The host (example/, tests/) drives the lifecycle through Instrumentation, as Android
// does.
using System;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;

namespace Android.App
{
    public class Application : Context
    {
        private static readonly Application instance = new Application();

        public static Context Context => instance;
    }

    public class Activity : Context
    {
        private static readonly XNamespace AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private View content;

        public Window Window { get; } = new Window();

        public bool IsFinishing { get; private set; }

        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnResume()
        {
        }

        /// <summary>
        /// This stub always returns true, whatever the feature and whenever it is called; on
        /// Android the result reports whether the feature is supported.
        /// </summary>
        public bool RequestWindowFeature(WindowFeatures featureId) => true;

        /// <summary>Inflates Resources/layout/name.axml: each element a view of its tag's type.</summary>
        public void SetContentView(int layoutResID)
        {
            string name = this.Resources.GetResourceEntryName(layoutResID) + ".axml";
            this.content = this.Inflate(XDocument.Load(Resources.File("layout", name)).Root);
        }

        public T FindViewById<T>(int id) where T : View => this.content?.FindViewById<T>(id);

        public void Finish()
        {
            // This stub only sets the flag. On Android the activity then goes on to be paused and
            // destroyed, and here no later lifecycle call follows.
            this.IsFinishing = true;
        }

        /// <summary>
        /// This stub sets only the element's type, android:id and children. Android's inflater also
        /// applies the other layout attributes, which are ignored here.
        /// </summary>
        private View Inflate(XElement element)
        {
            Type type = typeof(View).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(View).Assembly.GetType("Android.Views." + element.Name.LocalName);
            View view = (View)Activator.CreateInstance(type, this);
            string id = (string)element.Attribute(AndroidNamespace + "id");
            if (id != null)
            {
                view.Id = this.Resources.GetIdentifier(id.Substring(id.IndexOf('/') + 1), "id", this.PackageName);
            }
            foreach (XElement child in element.Elements())
            {
                ((ViewGroup)view).AddView(this.Inflate(child));
            }
            return view;
        }
    }

    public class Instrumentation : Java.Lang.Object
    {
        public void CallActivityOnCreate(Activity activity, Bundle icicle) => activity.OnCreate(icicle);

        public void CallActivityOnResume(Activity activity) => activity.OnResume();
    }

    public class AlertDialog : Java.Lang.Object
    {
        /// <summary>The dialog shown last, for the host to read.</summary>
        public static AlertDialog Shown { get; set; }

        public string Message { get; private set; }

        public string PositiveButton { get; private set; }

        public class Builder : Java.Lang.Object
        {
            private readonly AlertDialog dialog = new AlertDialog();

            public Builder(Context context)
            {
            }

            /// <summary>
            /// The stub ignores the click handler, so the button's action never runs; on Android
            /// the handler is called when the button is tapped.
            /// </summary>
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                this.dialog.PositiveButton = text;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.dialog.Message = message;
                return this;
            }

            public AlertDialog Show()
            {
                Shown = this.dialog;
                return this.dialog;
            }
        }
    }

    public class WallpaperManager : Java.Lang.Object
    {
        public const string ActionChangeLiveWallpaper = "android.service.wallpaper.CHANGE_LIVE_WALLPAPER";
        public const string ExtraLiveWallpaperComponent = "android.service.wallpaper.extra.LIVE_WALLPAPER_COMPONENT";
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Name { get; set; }

        public string Icon { get; set; }

        public bool MainLauncher { get; set; }

        public bool Exported { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }

        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class ServiceAttribute : Attribute
    {
        public string Label { get; set; }

        public string Name { get; set; }

        public string Permission { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class MetaDataAttribute : Attribute
    {
        public MetaDataAttribute(string name)
        {
        }

        public string Resource { get; set; }
    }
}

namespace Android.Service.Wallpaper
{
    public abstract class WallpaperService : Context
    {
        public abstract Engine OnCreateEngine();

        public class Engine : Java.Lang.Object
        {
            public Engine(WallpaperService service)
            {
            }

            /// <summary>Set by the host as it attaches the engine: true in the picker's preview.</summary>
            public bool IsPreview { get; set; }

            public ISurfaceHolder SurfaceHolder { get; private set; }

            public virtual void OnCreate(ISurfaceHolder surfaceHolder)
            {
                this.SurfaceHolder = surfaceHolder;
            }

            public virtual void OnDestroy()
            {
            }

            public virtual void OnSurfaceChanged(ISurfaceHolder holder, Format format, int width, int height)
            {
            }

            public virtual void OnSurfaceDestroyed(ISurfaceHolder holder)
            {
            }

            public virtual void OnVisibilityChanged(bool visible)
            {
            }
        }
    }
}
