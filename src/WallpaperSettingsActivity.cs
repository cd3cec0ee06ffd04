/*
 * Runs the wallpaper picker screen, where the user chooses an animated scene from a grid. Each
 * grid row is a view built ahead of time by WallpaperData.GenerateFragment and stored on that
 * entry; the adapter hands these views out by their position in AllStuff.wallpaperData. A click
 * checks the premium lock and records the scene for both modes. Outside preview mode it then opens
 * the system live wallpaper screen for the engine service; in either mode it closes the activity.
 * The constructors and OnCreate call AllStuff.InitializeWallpaperData and CreateFragmentsIfNeeded
 * before the adapter is built, because the adapter reads that shared static data.
 */
using System;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using Android.Graphics;
using Android.Content.PM;
using Android.Media;
using Android.Util;



namespace Live_Wallpaper_Minecraft
{
    /// <summary>
    /// Exported variant that passes true to the base constructor, so picking a scene only records
    /// it and closes, without opening the live wallpaper chooser.
    /// </summary>
    [Activity(Label = "@string/ApplicationTitle", Name = "com.dratevio.live_wallpaper_minecraft.Live_Wallpaper_Minecraft.WallpaperSettingsPreviewActivity", Icon = "@drawable/Icon", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation, Exported = true)]
    public class WallpaperSettingsPreviewActivity : WallpaperSettingsActivity
    {
        public WallpaperSettingsPreviewActivity() : base(true) { AllStuff.InitializeWallpaperData(); }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
    }

    /// <summary>
    /// Launcher entry point; the same screen in non-preview mode.
    /// </summary>
    [Activity(Label = "@string/ApplicationTitle", MainLauncher = true, Name = "com.dratevio.live_wallpaper_minecraft.Live_Wallpaper_Minecraft.WallpaperSettingsActivity", Icon = "@drawable/Icon", ScreenOrientation = ScreenOrientation.Portrait, ConfigurationChanges = ConfigChanges.Orientation)]
    public class WallpaperSettingsActivity : Activity
    {
        private GridView gridView;
        /// <summary>
        /// When true, a pick is saved and the activity finishes; when false, the system live
        /// wallpaper change screen is also started.
        /// </summary>
        private bool isPreview;

        public WallpaperSettingsActivity() { AllStuff.InitializeWallpaperData(); isPreview = false; AllStuff.CreateFragmentsIfNeeded(); }
        public WallpaperSettingsActivity(bool isPreview) { AllStuff.InitializeWallpaperData(); this.isPreview = isPreview; AllStuff.CreateFragmentsIfNeeded(); }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            AllStuff.InitializeWallpaperData();
            AllStuff.CreateFragmentsIfNeeded();

            // Android requires window features to be requested before content is added, so this
            // has to come before SetContentView.
            base.RequestWindowFeature(WindowFeatures.NoTitle);

            Window.AddFlags(WindowManagerFlags.Fullscreen);

            AllStuff.InitializeWallpaperData();
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.WallpaperSettings);

            // FindViewById returns null if the layout lacks this id, and the += on the next line
            // would then throw, so the layout and the Resource.Id constants must stay in step.
            FrameLayout buttonMoreApps = FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_MoreApps);
            buttonMoreApps.Click += MoreApps_Click;

            FrameLayout buttonRate = FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_Rate);
            buttonRate.Click += Rating_Click;

            gridView = FindViewById<GridView>(Resource.Id.WallpaperSettings_Item);
            // The adapter reads AllStuff.wallpaperData and each entry's prebuilt fragment, so the
            // initialization calls above must already have run.
            gridView.Adapter = new WallpaperSettingsAdapter();
            gridView.ItemClick += GridView_ItemClick;
        }

        protected override void OnResume()
        {
            base.OnResume();
            // Hides the rate button once a rating has been recorded; the empty catch means a
            // failure here never stops the activity from resuming.
            try
            {
                if (AllStuff.GetRatingBeenDone())
                {
                    var ratingButton = FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_Rate);
                    ratingButton.Visibility = ViewStates.Gone;
                }
            }
            catch { }
        }

        private void Rating_Click(object sender, EventArgs e)
        {
            try 
            {
                // SetRatingBeenDone runs only if the store call returns without throwing, so a
                // failed attempt leaves the button visible.
                AllStuff.RateTheAppInTheStore(this);
                AllStuff.SetRatingBeenDone();
            }
            catch { }
        }

        private void MoreApps_Click(object sender, EventArgs e)
        {
            try
            {
                // If no installed app handles the market: scheme, StartActivity throws and the
                // catch falls back to opening the web store page through a chooser.
                string marketUri = "market://search?q=pub:DrateVio";
                this.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(marketUri)));
            }
            catch
            {
                string webAddress = "https://play.google.com/store/apps/developer?id=DrateVio&hl=en";
                Android.Net.Uri webUri = Android.Net.Uri.Parse(webAddress);
                Intent webIntent = new Intent(Intent.ActionView);
                webIntent.SetData(webUri);
                Intent chooserIntent = Intent.CreateChooser(webIntent, "Open with");
                this.StartActivity(chooserIntent);
            }
        }

        private void GridView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Id comes from the adapter's GetItemId, which is the entry's wallpaperID. First
            // throws if no entry has that id and takes the earliest one if several share it, so
            // ids must be unique.
            var wallpaper = AllStuff.wallpaperData.First(x => x.Value.wallpaperID == e.Id);
            // A locked premium scene only shows the dialog and returns, so neither the stored
            // choice nor the activity changes.
            if (wallpaper.Value.premium && !AllStuff.GetPremiumPurchased())
            {
                new Android.App.AlertDialog.Builder(this).SetPositiveButton("Ok", (sender2, args) =>
                {
                }).SetMessage("Premium backgrounds are currently locked." + System.Environment.NewLine + System.Environment.NewLine + "You can unlock ALL of the premium backgrounds for only 99 cents!").Show();
                //....JUST DO NOTHING IF IT IS A PREMIUM wallpaper....
                return;
            }

            // The scene is stored for both modes, true then false, only once it passes the premium
            // check, so a locked premium pick changes nothing.
            AllStuff.SetCurrentWallpaper(wallpaper.Key, true);
            AllStuff.SetCurrentWallpaper(wallpaper.Key, false);

            if (!isPreview)
            {
                //Go back to the same wallpaper service page!
                Intent intent = new Intent();
                // ActionChangeLiveWallpaper together with ExtraLiveWallpaperComponent opens the
                // system preview for one named service. The class name given here must match the
                // Name under which the wallpaper service is registered, or the intent points at no
                // component.
                intent.SetAction(WallpaperManager.ActionChangeLiveWallpaper);
                string thePackage = this.PackageName;
                string serviceName = "com.dratevio.live_wallpaper_minecraft.Live_Wallpaper_Minecraft.WallpaperEngine";
                intent.PutExtra(WallpaperManager.ExtraLiveWallpaperComponent, new ComponentName(thePackage, serviceName));
                StartActivity(intent);
            }

            //Back button!!
            Finish();
        }

        
    }

    /// <summary>
    /// Describes one animated scene: its id, display name, drawable naming, frame settings, premium
    /// flag, and the grid row built from it.
    /// </summary>
    public class WallpaperData
    {
        public string baseFilename;
        public string wallpaperName;
        public string wallpaperVisualName;
        public int wallpaperID;
        public int maxImageCount;
        public int frameInterval;

        public LinearLayout fragment;
        public bool premium;
        /// <summary>
        /// Index of the frame used as the grid thumbnail.
        /// </summary>
        int sampleFrame;

        /// <summary>
        /// Specifies the base filename for the wallpaper, the number of max images this wallpapers has,and the interval to display frames.
        /// </summary>
        /// <param name="baseFilename">baseFilename of the wallpaper, frames will be appended to the end of this.</param>
        /// <param name="maxImageCount">Number of frames this wallpaper has</param>
        /// <param name="frameInterval">Interval between frames</param>
        public WallpaperData(Int32 wallpaperID, string wallpaperName, string wallpaperVisualName, string baseFilename, Int32 maxImageCount, int frameInterval, Int32 sampleFrame, bool premium)
        {
            this.baseFilename = baseFilename;
            this.wallpaperID = wallpaperID;
            this.wallpaperName = wallpaperName;
            this.maxImageCount = maxImageCount;
            this.frameInterval = frameInterval;
            this.wallpaperVisualName = wallpaperVisualName;
            this.premium = premium;
            this.sampleFrame = sampleFrame;
        }

        /// <summary>
        /// Builds the grid row for this scene and stores it in fragment. Because it uses the
        /// application context rather than an activity, the row can be built before any activity
        /// exists.
        /// </summary>
        public void GenerateFragment()
        {

            //Build up the contents of the fragment.
            LinearLayout row = new LinearLayout(Android.App.Application.Context);
            row.LayoutParameters = new AbsListView.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.WrapContent);
            row.Orientation = Android.Widget.Orientation.Horizontal;
            // Tags the row with wallpaperID, the same value GetItemId reports.
            row.Tag = this.wallpaperID;
            row.SetGravity(GravityFlags.Left);
            row.SetPadding(AllStuff.ConvertDpToPixels(5), AllStuff.ConvertDpToPixels(5), AllStuff.ConvertDpToPixels(5), AllStuff.ConvertDpToPixels(5));

            // The drawable name is baseFilename with the frame number appended; for example, a
            // baseFilename of "castle_" with sampleFrame 3 looks up "castle_3". GetIdentifier
            // returns 0 when no drawable matches that name.
            int resID = Application.Context.Resources.GetIdentifier(baseFilename + sampleFrame.ToString(), "drawable", Application.Context.PackageName);
            BitmapFactory.Options options = new BitmapFactory.Options();
            Bitmap bm = BitmapFactory.DecodeResource(Application.Context.Resources, resID, options);
            // Center-crops the decoded frame to a 125 dp square. RecycleInput frees the full-size
            // bitmap that was decoded first.
            bm = ThumbnailUtils.ExtractThumbnail(bm, AllStuff.ConvertDpToPixels(125), AllStuff.ConvertDpToPixels(125), ThumnailExtractOptions.RecycleInput);

            ImageView theImage = new ImageView(Application.Context);
            theImage.SetScaleType(ImageView.ScaleType.CenterCrop);
            theImage.Tag = "TheImage";
            theImage.SetImageBitmap(bm);
            theImage.SetAdjustViewBounds(true);
            row.AddView(theImage);
            // Clearing the locals before GC.Collect drops the managed references, so the large
            // image objects can be reclaimed during the collection.
            theImage = null;
            bm = null;
            //RECLAIM IMAGE MEM
            GC.Collect();

            FrameLayout textContainer = new FrameLayout(Application.Context);
            textContainer.LayoutParameters = new AbsListView.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent);

            TextView titleText = new TextView(Application.Context);
            
            // A weight of 1 lets the title take the width left over after the thumbnail.
            LinearLayout.LayoutParams param = new LinearLayout.LayoutParams(LinearLayout.LayoutParams.MatchParent, LinearLayout.LayoutParams.MatchParent, 1);
            param.Gravity = GravityFlags.Center;
            titleText.LayoutParameters = param;
            titleText.SetTextSize(Android.Util.ComplexUnitType.Sp, 26);
            titleText.SetMaxLines(3);
            titleText.SetTextColor(Android.Graphics.Color.White);
            titleText.SetSingleLine(false);
            titleText.Text = this.wallpaperVisualName;
            titleText.Gravity = GravityFlags.Center;
            titleText.SetPadding(10, 10, 10, 10);
            textContainer.AddView(titleText);

            // The lock is decided when the row is built. A purchase made afterward leaves existing
            // rows showing the lock until GenerateFragment runs again.
            if (this.premium && !AllStuff.GetPremiumPurchased())
            {
                //Premium wallpaper and not purchased, show a lock.
                ImageView lockIcon = new ImageView(Android.App.Application.Context);
                FrameLayout.LayoutParams layoutP = new FrameLayout.LayoutParams(AllStuff.ConvertDpToPixels(30), AllStuff.ConvertDpToPixels(30));
                layoutP.Gravity = GravityFlags.Bottom | GravityFlags.Right;
                lockIcon.LayoutParameters = layoutP;
                lockIcon.SetScaleType(ImageView.ScaleType.CenterCrop);
                lockIcon.Tag = "lock";
                lockIcon.SetImageResource(Application.Context.Resources.GetIdentifier("lockicon", "drawable", Application.Context.PackageName));
                lockIcon.SetAdjustViewBounds(true);
                textContainer.AddView(lockIcon);
            }

            row.AddView(textContainer);

            // The adapter returns this stored view as-is, so it must be set before the grid asks
            // for the row.
            this.fragment = row;

        }
    }

    /// <summary>
    /// Maps grid positions to AllStuff.wallpaperData in that collection's enumeration order. Rows
    /// are the views stored on each entry, so none are created here.
    /// </summary>
    public class WallpaperSettingsAdapter : BaseAdapter
    {
        public override Int32 Count    { get { return AllStuff.wallpaperData.Count(); } }
        /// <summary>
        /// Returns no item object; click handling relies on the id from GetItemId instead.
        /// </summary>
        public override Java.Lang.Object GetItem(Int32 position)    { return null;   }
        public override Int64 GetItemId(Int32 position) { return AllStuff.wallpaperData.ElementAt(position).Value.wallpaperID; }

        /// <summary>
        /// Ignores convertView and returns the entry's prebuilt fragment, which is null if
        /// GenerateFragment has not run for that entry.
        /// </summary>
        public override View GetView(Int32 position, View convertView, ViewGroup parent)
        {
            var wallpaper = AllStuff.wallpaperData.ElementAt(position);
            return wallpaper.Value.fragment;
        }

    }
}
