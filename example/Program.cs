// Plays the device's part: Android creates the app's activities and its wallpaper service and
// drives them; this does the same on the stand-in in stubs/ and prints what the screen shows.
// The arguments are the user's steps, in order: open, settings, tap N, rate, more, store,
// wallpaper N, preview N.
using System;
using System.IO;
using Android.Service.Wallpaper;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using Live_Wallpaper_Minecraft;

// Instrumentation calls the activity's lifecycle methods directly, the way the device would.
Instrumentation instrumentation = new Instrumentation();
// Stays null until an "open" or "settings" step, so a tap, rate or more step given before one
// fails with a NullReferenceException on screen.
WallpaperSettingsActivity screen = null;
// Report prints Current.txt and Rating.txt from this folder after each tap.
string files = Application.Context.FilesDir.Path;
for (int step = 0; step < args.Length; step++)
{
    Console.WriteLine("> " + args[step]);
    switch (args[step])
    {
        case "open":
        case "settings":
            // Either activity goes into the same variable, so the preview activity must be
            // assignable to WallpaperSettingsActivity, and every later step acts on whichever was
            // opened last.
            screen = args[step] == "open" ? new WallpaperSettingsActivity() : new WallpaperSettingsPreviewActivity();
            // OnCreate must come before OnResume, as on the device; the null bundle means no saved
            // state, so the screen starts fresh.
            instrumentation.CallActivityOnCreate(screen, null);
            instrumentation.CallActivityOnResume(screen);
            BaseAdapter adapter = screen.FindViewById<GridView>(Resource.Id.WallpaperSettings_Item).Adapter;
            for (int position = 0; position < adapter.Count; position++)
            {
                // A null convertView makes the adapter build each row anew rather than reuse one.
                ViewGroup row = (ViewGroup)adapter.GetView(position, null, null);
                Bitmap thumbnail = ((ImageView)row.FindViewWithTag("TheImage")).Bitmap;
                // Reads the first child of the row's second child, so this depends on the row
                // layout the adapter builds.
                string title = ((TextView)((ViewGroup)row.GetChildAt(1)).GetChildAt(0)).Text;
                // A row with no "lock" view gives null here, and so counts as unlocked.
                bool locked = row.FindViewWithTag("lock")?.Visibility == ViewStates.Visible;
                Console.WriteLine($"row {position}, id {adapter.GetItemId(position)}: {title}; {thumbnail.Name} {thumbnail.Width}x{thumbnail.Height}{(locked ? "; locked" : "")}");
            }
            Console.WriteLine("Rate button: " + screen.FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_Rate).Visibility);
            break;
        case "tap":
            // The ++step consumes the next argument as the grid position, e.g. "tap 2" clicks row
            // 2; a missing or non-numeric argument throws.
            int tapped = int.Parse(args[++step]);
            GridView grid = screen.FindViewById<GridView>(Resource.Id.WallpaperSettings_Item);
            // Passes the adapter's own id for that row, as a real tap on the grid would.
            Report(() => grid.PerformItemClick(grid.Adapter.GetView(tapped, null, grid), tapped, grid.Adapter.GetItemId(tapped)));
            break;
        case "rate":
            Report(() => screen.FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_Rate).PerformClick());
            break;
        case "more":
            Report(() => screen.FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_MoreApps).PerformClick());
            break;
        case "store":
            // The flag is static, so market: links resolve for every later step in this run.
            Context.StoreInstalled = true;
            Console.WriteLine("a store app is installed");
            break;
        case "wallpaper":
        case "preview":
            ShowWallpaper(args[step] == "preview", int.Parse(args[++step]));
            break;
        default:
            Console.WriteLine("unknown step");
            // Any unknown step ends the run with exit code 1, and the steps after it are not run.
            return 1;
    }
}
return 0;

// Does what the user did, then prints what it started, showed and saved.
void Report(Action tap)
{
    // Counts the intents started so far, so only those this tap starts are printed.
    int started = Context.StartedActivities.Count;
    // Cleared first, so a dialog from an earlier step is not printed again.
    AlertDialog.Shown = null;
    tap();
    foreach (Intent intent in Context.StartedActivities.Skip(started))
    {
        // Each extra key is shortened to its last dotted part, e.g. "android.intent.extra.TITLE"
        // prints as "TITLE".
        Console.WriteLine("started " + intent + string.Concat(intent.Extras.Select(extra => $"; {extra.Key.Split('.').Last()} {extra.Value}")));
    }
    if (AlertDialog.Shown != null)
    {
        Console.WriteLine($"dialog: {AlertDialog.Shown.Message.Replace(System.Environment.NewLine, " ")} [{AlertDialog.Shown.PositiveButton}]");
    }
    Console.WriteLine("screen closed: " + screen.IsFinishing);
    // Prints only the files that exist, so a file this tap has not yet written is skipped.
    foreach (string name in new[] { "Current.txt", "Rating.txt" }.Where(name => File.Exists(Path.Combine(files, name))))
    {
        Console.WriteLine($"{name}: {File.ReadAllText(Path.Combine(files, name))}");
    }
}

// Shows the live wallpaper as the system does, or as the picker previews it, until it has posted
// the frames asked for; then hides it and destroys it.
void ShowWallpaper(bool preview, int frames)
{
    string log = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "LogFile.txt");
    // Counts the log's existing lines so that only the lines this run adds are printed at the end.
    int logged = File.Exists(log) ? File.ReadAllLines(log).Length : 0;
    // Prepare must come before any Handler is made on this thread, because the Handler constructor
    // throws without a looper.
    Looper.Prepare();
    WallpaperService.Engine engine = new LiveWallpaper().OnCreateEngine();
    // Set before OnCreate, as the host sets it when it attaches the engine.
    engine.IsPreview = preview;
    SurfaceHolder holder = new SurfaceHolder();
    Android.Util.DisplayMetrics metrics = Application.Context.Resources.DisplayMetrics;
    engine.OnCreate(holder);
    // The surface takes the display's size, 1080x1920 in these stubs.
    engine.OnSurfaceChanged(holder, Format.Rgba8888, metrics.WidthPixels, metrics.HeightPixels);
    engine.OnVisibilityChanged(true);
    Handler host = new Handler();
    Action check = null;
    // Polls once a millisecond and quits the loop once the holder has at least the requested
    // number of frames; otherwise it posts itself again.
    check = () =>
    {
        if (holder.Posted.Count >= frames)
        {
            Looper.MyLooper().Quit();
        }
        else
        {
            host.PostDelayed(check, 1);
        }
    };
    host.PostDelayed(check, 0);
    // Blocks until check calls Quit, or until nothing is left in the queue.
    Looper.Loop();
    // Tears down in the reverse order of setup: hide, then drop the surface, then destroy.
    engine.OnVisibilityChanged(false);
    engine.OnSurfaceDestroyed(holder);
    engine.OnDestroy();
    foreach (Bitmap frame in holder.Posted)
    {
        Console.WriteLine($"frame {frame.Name} {frame.Width}x{frame.Height}");
    }
    foreach (string line in File.ReadAllLines(log).Skip(logged))
    {
        Console.WriteLine("LogFile.txt: " + line);
    }
}
