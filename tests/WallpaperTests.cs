/*
 * Runs the live wallpaper engine on the test thread's looper and checks which frames it posts to a
 * fake surface. Show builds an engine and walks it through create, surface size and visibility,
 * and RunUntil then pumps the looper until enough frames are posted. The engine reads the current
 * scene key through AllStuff, and errors are appended to LogFile through WriteFile.
 */
using System;
using System.IO;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Android.Service.Wallpaper;
using Android.Views;
using Xunit;

namespace Live_Wallpaper_Minecraft.Tests
{
    public class WallpaperTests : DeviceTest
    {
        public WallpaperTests()
        {
            // Handlers created by the engine and by RunUntil need a looper on this thread.
            Looper.Prepare();
        }

        [Fact]
        public void DrawsTheCurrentScenesFramesByItsIntervalAndWraps()
        {
            AllStuff.SetCurrentWallpaper("Creeper", false);
            // The preview engine posts its first frame at once, before the looper runs.
            Assert.Equal("creeper_2", Show(true).Screen.Posted[0].Name);
            SurfaceHolder screen = Show(false).Screen;
            RunUntil(() => screen.Posted.Count >= 22);
            // Creeper steps three frames at a time: 2, 5, … 59 is twenty frames, and then it
            // restarts at 0 and 3 instead of continuing from 62.
            Assert.Equal(Enumerable.Range(0, 20).Select(frame => 2 + (3 * frame)).Concat(new[] { 0, 3 }).Select(frame => "creeper_" + frame), screen.Posted.Take(22).Select(posted => posted.Name));
            Assert.All(screen.Posted, posted => Assert.Equal((1080, 1920), (posted.Width, posted.Height)));

            AllStuff.SetCurrentWallpaper("Evoker", false);
            // RunUntil quit the previous looper, so a new one is prepared before running again.
            Looper.Prepare();
            screen = Show(false).Screen;
            RunUntil(() => screen.Posted.Count >= 8);
            // Evoker steps one frame at a time from 0 to 6 and wraps back to 0.
            Assert.Equal("evoker_0 evoker_1 evoker_2 evoker_3 evoker_4 evoker_5 evoker_6 evoker_0", string.Join(" ", screen.Posted.Take(8).Select(posted => posted.Name)));
        }

        [Fact]
        public void StopsWhenHiddenWhileThePreviewDrawsThePreviewScene()
        {
            AllStuff.SetCurrentWallpaper("Creeper", false);
            AllStuff.SetCurrentWallpaper("Cow", true);
            (WallpaperService.Engine wallpaper, SurfaceHolder screen) = Show(false);
            SurfaceHolder preview = Show(true).Screen;
            int postedWhenHidden = 0;
            // The main engine is hidden after 100 ms, and the count at that moment is recorded so
            // later frames would show up as extra.
            new Handler().PostDelayed(() => { wallpaper.OnVisibilityChanged(false); postedWhenHidden = screen.Posted.Count; }, 100);
            RunUntil(() => preview.Posted.Count >= 12);
            // At least four frames should already have been drawn, but fewer than the preview's
            // twelve.
            Assert.InRange(postedWhenHidden, 4, 11);
            Assert.Equal(postedWhenHidden, screen.Posted.Count);
            Assert.All(screen.Posted, posted => Assert.StartsWith("creeper_", posted.Name));
            Assert.All(preview.Posted, posted => Assert.StartsWith("cow_", posted.Name));
        }

        [Fact]
        public void UnknownSceneIsLoggedAndKeysIgnoreCase()
        {
            File.WriteAllText(System.IO.Path.Combine(FilesDir, "Current.txt"), "Nothing");
            // An unknown key draws nothing and leaves a line starting with Error55 in the log.
            Assert.Empty(Show(false).Screen.Posted);
            Assert.Contains(File.ReadAllLines(LogFile), line => line.StartsWith("Error55: "));

            Reset();
            File.WriteAllText(System.IO.Path.Combine(FilesDir, "Current.txt"), "torch");
            // Keys are matched without regard to case, so torch selects Torch.
            Assert.Equal("torch_0", Show(false).Screen.Posted[0].Name);

            // A log that cannot be written stops neither the engine nor its error handling.
            Reset();
            // A directory at the log path makes every log write fail.
            Directory.CreateDirectory(LogFile);
            File.WriteAllText(System.IO.Path.Combine(FilesDir, "Current.txt"), "Nothing");
            Assert.Empty(Show(false).Screen.Posted);
        }

        [Fact]
        public void WriteFileAppendsEachTextAsALine()
        {
            AllStuff.WriteFile("first");
            AllStuff.WriteFile("second");
            Assert.Equal(new[] { "first", "second" }, File.ReadAllLines(LogFile));
        }

        /// <summary>Creates the service's engine and shows it on a new surface, as the system does.</summary>
        private static (WallpaperService.Engine Engine, SurfaceHolder Screen) Show(bool preview)
        {
            WallpaperService.Engine engine = new LiveWallpaper().OnCreateEngine();
            // The preview flag is set before OnCreate, as the engine may read it there.
            engine.IsPreview = preview;
            SurfaceHolder screen = new SurfaceHolder();
            engine.OnCreate(screen);
            engine.OnSurfaceChanged(screen, Format.Rgba8888, 1080, 1920);
            engine.OnVisibilityChanged(true);
            return (engine, screen);
        }

        /// <summary>Runs this thread's looper until the condition holds.</summary>
        private static void RunUntil(Func<bool> done)
        {
            Handler host = new Handler();
            Action check = null;
            check = () =>
            {
                if (done())
                {
                    Looper.MyLooper().Quit();
                }
                else
                {
                    // The condition is polled every millisecond; if it never holds, Loop never
                    // returns.
                    host.PostDelayed(check, 1);
                }
            };
            host.PostDelayed(check, 0);
            Looper.Loop();
        }
    }
}
