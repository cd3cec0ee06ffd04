/*
 * Keeps the app-wide wallpaper state in static members: a case-insensitive table of wallpaper
 * entries filled once, the chosen wallpaper keys, the frame rate, and two flags saved as small
 * text files in the app's internal files directory. Each getter reads its file on first use and
 * caches the result in a nullable field. Each setter writes the file and updates the cache. Each
 * method here that reads the table calls InitializeWallpaperData first, so the table is filled
 * whichever entry point runs first. The other helpers append log lines, convert dp to pixels and
 * open the store listing.
 */
using Android.App;
using Android.Content;
using Android.Media;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace Live_Wallpaper_Minecraft
{
    public static class AllStuff
    {
        /// <summary>
        /// Keys compare ignoring case, so a saved key of "creeper" still finds the "Creeper" entry,
        /// and two keys that differ only in case could not both be added.
        /// </summary>
        public static Dictionary<string, WallpaperData> wallpaperData = new Dictionary<string, WallpaperData>(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Key of the applied wallpaper; null means Current.txt has not been read yet in this
        /// process.
        /// </summary>
        static string currentWallpaper = null;
        /// <summary>
        /// Key shown while previewing; it is kept only in memory and never written to disk.
        /// </summary>
        static string currentPreviewWallpaper = null;
        /// <summary>
        /// The engine's draw loop divides 1000 by this value to get its delay, so it must stay
        /// above zero; 30 gives 1000 / 30 = 33 ms between draws with integer division.
        /// </summary>
        public static int framesPerSecond = 30;
        static bool initialized = false;
        /// <summary>
        /// Null until Premium.txt is first read; after that the cached value is returned without
        /// touching the file.
        /// </summary>
        static bool? premiumPurchased = null;
        /// <summary>
        /// Same caching as premiumPurchased, for Rating.txt.
        /// </summary>
        static bool? ratingBeenDone = null;

        public static void InitializeWallpaperData()
        {
            // The guard matters because Dictionary.Add throws on a key already present, so filling
            // the table a second time would fail on the first entry.
            if (!initialized)
            {
                wallpaperData.Add("Creeper", new WallpaperData(1, "Creeper", "Bouncing Creeper", "creeper_", 60, 3, 1, false));
                wallpaperData.Add("Endermen", new WallpaperData(2, "Endermen", "Surprised Endermen", "endermen_", 30, 1, 0, false));
                wallpaperData.Add("Pigride", new WallpaperData(3, "Pig_Ride", "Pig Ride", "pigride_", 8, 1, 1, false));
                wallpaperData.Add("Snowfall", new WallpaperData(4, "Snowfall", "A snowy day", "snowfall_", 9, 1, 1, false));
                wallpaperData.Add("Torch", new WallpaperData(5, "Torch", "Light up the darkness", "torch_", 59, 1, 1, false));
                wallpaperData.Add("Creeper Dance", new WallpaperData(6, "Creeper Dance", "Dancing Creeper", "creeperdance_", 54, 1, 1, false));
                wallpaperData.Add("Cow", new WallpaperData(7, "Cow", "The Cow", "cow_", 13, 1, 1, false));
                wallpaperData.Add("Castle", new WallpaperData(8, "Castle", "Castle through the day", "castle_", 67, 1, 1, false));
                wallpaperData.Add("Evoker", new WallpaperData(9, "Evoker", "Evoker magic", "evoker_", 7, 1, 1, false));
                wallpaperData.Add("Villager", new WallpaperData(10, "Villager", "Trapped villager", "villager_", 22, 1, 1, false));
                wallpaperData.Add("CookingChickens", new WallpaperData(11, "CookingChickens", "Cooking chicken for dinner", "chickens2_", 19, 1, 1, false));
                wallpaperData.Add("Waterfall", new WallpaperData(12, "Waterfall", "Cave waterfall", "waterfall_", 15, 1, 1, false));
                initialized = true;
            }
        }

        /// <summary>
        /// Appends one line to LogFile.txt at the root of external storage. Failures are swallowed,
        /// so a log that cannot be written never stops the caller.
        /// </summary>
        public static void WriteFile(string textToWrite)
        {
            try
            {
                textToWrite += "\r\n";
                string filepath = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "LogFile.txt");
                System.IO.File.AppendAllText(filepath, textToWrite);
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Scales by the display density of the application context, and the cast truncates, so 15
        /// dp at density 1.5 gives 22.5 and then 22 pixels.
        /// </summary>
        public static int ConvertDpToPixels(int valueToConvert)
        {
            return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, valueToConvert, Android.App.Application.Context.Resources.DisplayMetrics);
        }

        public static void RateTheAppInTheStore(Android.App.Activity activity)
        {
            // The outer catch also swallows a failure of the web fallback, so this method never
            // throws to its caller.
            try
            {
                // The market: scheme is tried first, so an installed store app handles the link
                // when one exists.
                Android.Net.Uri uri = Android.Net.Uri.Parse("market://details?id=" + activity.PackageName);
                Intent myAppLinkToMarket = new Intent(Intent.ActionView, uri);
                // NoHistory keeps the store screen out of the back stack once the user leaves it.
                myAppLinkToMarket.AddFlags(ActivityFlags.NoHistory | ActivityFlags.ClearWhenTaskReset | ActivityFlags.MultipleTask);
                try
                {
                    activity.StartActivity(myAppLinkToMarket);
                }
                catch (ActivityNotFoundException e)
                {
                    // if Google Play wasn't available, we end up here
                    activity.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("http://play.google.com/store/apps/details?id=" + activity.PackageName)));
                }
            } catch(Exception ex)
            {
            }
        }

        public static bool GetPremiumPurchased()
        {
            // Only the first non-blank line counts, compared after trimming and upper-casing, so "
            // purchased " unlocks, while a missing or blank file leaves the flag false.
            if (premiumPurchased == null)
            {
                var loc = GetApplicationDataPath();
                var path = System.IO.Path.Combine(loc.FullName, "Premium.txt");
                string premiumValue = "";
                if (System.IO.File.Exists(path))
                {
                    premiumValue = System.IO.File.ReadAllLines(path).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)) ?? "";
                }
                if (premiumValue.Trim().ToUpper() == "PURCHASED")
                {
                    premiumPurchased = true;
                }
                else
                {
                    premiumPurchased = false;
                }
            }
            // The cache is always set by this point, so the conversion never sees null.
            return Convert.ToBoolean(premiumPurchased);
        }

        public static void SetPremiumPurchased()
        {
            // The table must be filled before the loop below; an empty table would leave every
            // lock view untouched.
            InitializeWallpaperData();

            var loc = GetApplicationDataPath();
            var path = System.IO.Path.Combine(loc.FullName, "Premium.txt");
            // Unlike SetRatingBeenDone this is not wrapped in a try, so a write failure propagates
            // and skips both the unlock loop and the cache update below.
            System.IO.File.WriteAllText(path, "PURCHASED");

            //Unlock the files now
            foreach (WallpaperData data in wallpaperData.Select(x => x.Value))
            {
                // Fragments are created on demand so that each entry has one to search for its
                // lock view.
                if (data.fragment == null)
                {
                    data.GenerateFragment();
                }
                View lockStateView = data.fragment.FindViewWithTag("lock");

                // An entry with no view tagged "lock" is left as it is.
                if (lockStateView != null)
                {
                    lockStateView.Visibility = ViewStates.Gone;
                }
            }
            premiumPurchased = true;
        }

        public static bool GetRatingBeenDone()
        {
            if (ratingBeenDone == null)
            {
                var loc = GetApplicationDataPath();
                var path = System.IO.Path.Combine(loc.FullName, "Rating.txt");
                string ratingState = "";
                if (System.IO.File.Exists(path))
                {
                    // Same rule as the premium check: the first non-blank line, trimmed and
                    // upper-cased, must equal RATED.
                    ratingState = System.IO.File.ReadAllLines(path).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x)) ?? "";
                }
                if (ratingState.Trim().ToUpper() == "RATED")
                {
                    ratingBeenDone = true;
                }
                else
                {
                    ratingBeenDone = false;
                }
            }
            return Convert.ToBoolean(ratingBeenDone);
        }

        public static void SetRatingBeenDone()
        {
            // If the write throws, the exception is swallowed and the cached flag keeps its
            // earlier value.
            try
            {
                InitializeWallpaperData();

                var loc = GetApplicationDataPath();
                var path = System.IO.Path.Combine(loc.FullName, "Rating.txt");
                System.IO.File.WriteAllText(path, "RATED");
                ratingBeenDone = true;
            }catch(Exception ex)
            {

            }
        }

        /// <summary>
        /// The key is not checked against the table; the draw loop indexes wallpaperData with it,
        /// so it must name an entry, ignoring case.
        /// </summary>
        public static void SetCurrentWallpaper(string key, bool isPreview)
        {
            InitializeWallpaperData();
            // Only an applied wallpaper is saved to Current.txt; a preview choice lasts for this
            // process only and leaves the applied key unchanged.
            if (!isPreview)
            {
                var loc = GetApplicationDataPath();
                var path = System.IO.Path.Combine(loc.FullName, "Current.txt");
                System.IO.File.WriteAllText(path, key);
                currentWallpaper = key;
            }
            else
            {
                currentPreviewWallpaper = key;
            }
        }

        /// <summary>
        /// On the first call, the saved key is loaded, or the first table entry is used if none is
        /// saved. The preview key is then set to match it, so a preview set before this call is
        /// overwritten. A preview key that is still unset gives the saved key.
        /// </summary>
        public static string GetCurrentWallpaperKey(bool isPreview)
        {
            InitializeWallpaperData();
            if (currentWallpaper == null)
            {
                var loc = GetApplicationDataPath();
                var path = System.IO.Path.Combine(loc.FullName, "Current.txt");
                if (System.IO.File.Exists(path))
                {
                    // This is null if the file holds only blank lines, and the next check treats
                    // that like a missing file.
                    currentWallpaper = System.IO.File.ReadAllLines(path).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x));
                }
                if (string.IsNullOrWhiteSpace(currentWallpaper))
                {
                    // Falls back to the first entry the dictionary enumerates; First would throw
                    // on an empty table, which the InitializeWallpaperData call above rules out.
                    currentWallpaper = wallpaperData.First().Key;
                }
                currentPreviewWallpaper = currentWallpaper;
            }
            if (isPreview)
            {
                return currentPreviewWallpaper ?? currentWallpaper;
            }
            return currentWallpaper;
        }

        public static DirectoryInfo GetApplicationDataPath()
        {
            // Every saved flag and key path is built from this directory, so a blank path makes
            // each of those calls throw here.
            if (string.IsNullOrWhiteSpace(Application.Context.FilesDir.Path))
            {
                throw new Exception("Application path not set");
            }
            return new DirectoryInfo(Application.Context.FilesDir.Path);
        }

        public static void CreateFragmentsIfNeeded()
        {
            InitializeWallpaperData();
            // Existing fragments are kept, so calling this again creates nothing new.
            foreach (WallpaperData data in wallpaperData.Select(x => x.Value))
            {
                if (data.fragment == null)
                {
                    data.GenerateFragment();
                }
            }
        }
    }
}
