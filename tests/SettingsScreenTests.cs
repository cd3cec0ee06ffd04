/*
 * Drives the wallpaper picker screens through a fake device and checks what each tap leaves behind
 * in files, AllStuff's current keys and started activities. Each test opens a screen with Open,
 * then taps grid rows through Tap, which hands the adapter's own view and item id to the grid. The
 * premium and rating flags live in text files under the app folder, so tests read those files
 * back, and Reset clears them between cases.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using Xunit;

namespace Live_Wallpaper_Minecraft.Tests
{
    public class SettingsScreenTests : DeviceTest
    {
        [Fact]
        public void ShowsEverySceneWithItsThumbnail()
        {
            // The rows come straight from the adapter, so no layout pass is needed to inspect
            // them.
            BaseAdapter adapter = Grid(this.Open<WallpaperSettingsActivity>()).Adapter;
            // Expected thumbnail frame names in grid order, one per scene; not every scene uses
            // the same frame number.
            string[] frames = "creeper_1 endermen_0 pigride_1 snowfall_1 torch_1 creeperdance_1 cow_1 castle_1 evoker_1 villager_1 chickens2_1 waterfall_1".Split(' ');
            Assert.Equal(12, adapter.Count);
            for (int position = 0; position < 12; position++)
            {
                ViewGroup row = (ViewGroup)adapter.GetView(position, null, null);
                Bitmap thumbnail = ((ImageView)row.FindViewWithTag("TheImage")).Bitmap;
                // Item ids start at 1, so row 0 maps to wallpaperID 1 and row 11 to wallpaperID
                // 12.
                Assert.Equal(position + 1, adapter.GetItemId(position));
                // The scene's visible name sits in the first child of the row's second child.
                Assert.Equal(AllStuff.wallpaperData.Values.Single(data => data.wallpaperID == position + 1).wallpaperVisualName, ((TextView)((ViewGroup)row.GetChildAt(1)).GetChildAt(0)).Text);
                Assert.Equal((frames[position], 375, 375), (thumbnail.Name, thumbnail.Width, thumbnail.Height));
                // No scene is premium by default, so no row carries a lock view.
                Assert.Null(row.FindViewWithTag("lock"));
            }
        }

        [Fact]
        public void PickSavesTheSceneAndOpensThePickerForTheService()
        {
            WallpaperSettingsActivity screen = this.Open<WallpaperSettingsActivity>();
            // Row 4 has item id 5, which is the Torch scene.
            Tap(screen, 4);
            Assert.Equal("Torch", File.ReadAllText(Path.Combine(FilesDir, "Current.txt")));
            Assert.Equal("Torch", AllStuff.GetCurrentWallpaperKey(false));
            // Picking from the main screen also sets the preview key, so both lookups return
            // Torch.
            Assert.Equal("Torch", AllStuff.GetCurrentWallpaperKey(true));
            Intent picker = Assert.Single(Context.StartedActivities);
            Assert.Equal(WallpaperManager.ActionChangeLiveWallpaper, picker.Action);
            // The picker intent names the live wallpaper service by package and by the class name
            // declared on LiveWallpaper's Service attribute.
            ComponentName service = (ComponentName)picker.Extras[WallpaperManager.ExtraLiveWallpaperComponent];
            Assert.Equal("com.dratevio.live_wallpaper_minecraft", service.PackageName);
            Assert.Equal(typeof(LiveWallpaper).GetCustomAttribute<ServiceAttribute>().Name, service.ClassName);
            Assert.True(screen.IsFinishing);
        }

        [Fact]
        public void WallpapersOwnSettingsPickSetsTheSceneWithoutThePicker()
        {
            // The wallpaper's metadata names its settings activity, and that name must match the
            // preview activity's declared name.
            XAttribute named = XDocument.Load(Path.Combine(AppContext.BaseDirectory, "Resources", "xml", "paper.xml")).Root.Attributes().Single(attribute => attribute.Name.LocalName == "settingsActivity");
            Assert.Equal(typeof(WallpaperSettingsPreviewActivity).GetCustomAttribute<ActivityAttribute>().Name, named.Value);
            WallpaperSettingsActivity screen = this.Open<WallpaperSettingsPreviewActivity>();
            Tap(screen, 6);
            Assert.Equal("Cow", AllStuff.GetCurrentWallpaperKey(false));
            Assert.True(screen.IsFinishing);
            // Unlike the main screen, this screen only stores the scene and closes, without
            // starting the system picker.
            Assert.Empty(Context.StartedActivities);
        }

        [Fact]
        public void PremiumSceneIsLockedUntilPurchased()
        {
            WallpaperData castle = AllStuff.wallpaperData["Castle"];
            // The premium flag is set on AllStuff's shared row for Castle and is put back in
            // finally, so later tests still see Castle as free even if an assertion here fails.
            castle.premium = true;
            try
            {
                WallpaperSettingsActivity screen = this.Open<WallpaperSettingsActivity>();
                // Opening the screen builds each scene's row, and Castle's row shows its lock.
                Assert.Equal(ViewStates.Visible, castle.fragment.FindViewWithTag("lock").Visibility);
                Tap(screen, 7);
                Assert.StartsWith("Premium backgrounds are currently locked.", AlertDialog.Shown.Message);
                Assert.False(File.Exists(Path.Combine(FilesDir, "Current.txt")));
                // A locked tap changes nothing: no Current.txt, the key stays at the default
                // Creeper, nothing starts and the screen stays open.
                Assert.Equal("Creeper", AllStuff.GetCurrentWallpaperKey(false));
                Assert.Empty(Context.StartedActivities);
                Assert.False(screen.IsFinishing);

                AllStuff.SetPremiumPurchased();
                Assert.Equal("PURCHASED", File.ReadAllText(Path.Combine(FilesDir, "Premium.txt")));
                // After purchase every row's lock is either gone or not visible; the
                // null-conditional covers rows that never had a lock.
                Assert.All(AllStuff.wallpaperData.Values, data => Assert.NotEqual(ViewStates.Visible, data.fragment.FindViewWithTag("lock")?.Visibility));
                Tap(screen, 7);
                Assert.Equal("Castle", AllStuff.GetCurrentWallpaperKey(false));
                Assert.True(screen.IsFinishing);
            }
            finally
            {
                castle.premium = false;
            }
        }

        [Fact]
        public void RateOpensTheListingAndHidesTheButtonOnResume()
        {
            WallpaperSettingsActivity screen = this.Open<WallpaperSettingsActivity>();
            FrameLayout rate = screen.FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_Rate);
            rate.PerformClick();
            // With no store app the rating button opens the listing as a web address and writes
            // RATED to Rating.txt.
            Assert.Equal("http://play.google.com/store/apps/details?id=com.dratevio.live_wallpaper_minecraft", Context.StartedActivities.Single().Data.ToString());
            Assert.Equal("RATED", File.ReadAllText(Path.Combine(FilesDir, "Rating.txt")));
            Context.StoreInstalled = true;
            rate.PerformClick();
            // Once a store app is present, the same button opens a market link instead.
            Assert.Equal("market://details?id=com.dratevio.live_wallpaper_minecraft", Context.StartedActivities.Last().Data.ToString());
            Assert.Equal(ViewStates.Visible, rate.Visibility);
            this.instrumentation.CallActivityOnResume(screen);
            // The button only hides on the next resume, when the screen reads the rating flag
            // again.
            Assert.Equal(ViewStates.Gone, rate.Visibility);
        }

        [Fact]
        public void MoreAppsOpensThePublishersPage()
        {
            FrameLayout more = this.Open<WallpaperSettingsActivity>().FindViewById<FrameLayout>(Resource.Id.WallpaperSettings_MoreApps);
            more.PerformClick();
            Intent chooser = Context.StartedActivities.Single();
            // Without a store app the publisher page goes through a chooser titled "Open with"
            // that wraps the web intent.
            Assert.Equal("Open with", chooser.Extras[Intent.ExtraTitle].ToString());
            Assert.Equal("https://play.google.com/store/apps/developer?id=DrateVio&hl=en", ((Intent)chooser.Extras[Intent.ExtraIntent]).Data.ToString());
            Context.StoreInstalled = true;
            more.PerformClick();
            // With a store app the market search link is started directly, without a chooser.
            Assert.Equal("market://search?q=pub:DrateVio", Context.StartedActivities.Last().Data.ToString());
        }

        [Fact]
        public void FlagFilesCountOnlyTheirWordOnTheFirstNonBlankLine()
        {
            // The same four cases run against both flag files, each paired with its reader.
            foreach ((string file, string word, Func<bool> read) in new (string, string, Func<bool>)[] { ("Premium.txt", "purchased", AllStuff.GetPremiumPurchased), ("Rating.txt", "rated", AllStuff.GetRatingBeenDone) })
            {
                // A missing file is false; the word after blank lines counts; surrounding spaces
                // and upper case are ignored and later lines don't matter; the word after another
                // non-blank line doesn't count.
                foreach ((string text, bool counts) in new[] { (null, false), ("\n \n" + word, true), ("  " + word.ToUpper() + " \nno", true), ("no\n" + word, false) })
                {
                    // Reset deletes the previous file and nulls AllStuff's stored flags, so each
                    // case is read fresh from the file.
                    Reset();
                    if (text != null)
                    {
                        File.WriteAllText(Path.Combine(FilesDir, file), text);
                    }
                    Assert.Equal(counts, read());
                }
            }
        }

        private static GridView Grid(Activity screen) => screen.FindViewById<GridView>(Resource.Id.WallpaperSettings_Item);

        /// <summary>Taps a row as the grid does: with the adapter's view and item id.</summary>
        private static void Tap(Activity screen, int position)
        {
            GridView grid = Grid(screen);
            // The grid is passed as the parent, matching how a real grid asks the adapter for a
            // row.
            grid.PerformItemClick(grid.Adapter.GetView(position, null, grid), position, grid.Adapter.GetItemId(position));
        }
    }
}
