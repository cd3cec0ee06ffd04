/*
 * Runs the animated wallpaper as an Android wallpaper service: the attributes register it under
 * the wallpaper intent with the bind permission and the @xml/paper description, and OnCreateEngine
 * returns a new BackgroundEngine on each call. Each engine redraws through Draw, which looks up
 * the current entry in AllStuff.wallpaperData by the preview or applied key, advances a frame
 * counter, decodes the matching drawable, scales it to the screen and posts it. Draw then
 * reschedules itself on a Handler while the engine is visible. Visibility and surface callbacks
 * start or stop that loop, and the frame delay comes from AllStuff.framesPerSecond.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Service.Wallpaper;
using Android.Util;
using Android.Views;
using Android.App;
using Java.IO;

namespace Live_Wallpaper_Minecraft
{
    [Service(Label = "@string/ApplicationName", Name = "com.dratevio.live_wallpaper_minecraft.Live_Wallpaper_Minecraft.WallpaperEngine", Permission = "android.permission.BIND_WALLPAPER")]
    [IntentFilter(new string[] { "android.service.wallpaper.WallpaperService" })]
    [MetaData("android.service.wallpaper", Resource = "@xml/paper")]
    public class LiveWallpaper : WallpaperService
    {
        public override WallpaperService.Engine OnCreateEngine()
        {
            AllStuff.InitializeWallpaperData();
            AllStuff.WriteFile("OCE");
            return new BackgroundEngine(this, this.ApplicationContext);
        }

        class BackgroundEngine : WallpaperService.Engine
        {
            private ISurfaceHolder holder;
            /// <summary>
            /// Held in a field so that the delegate posted to the handler is the same one later
            /// passed to RemoveCallbacks.
            /// </summary>
            private Action drawCallback;
            private bool is_visible;
            private Context context;
            /// <summary>
            /// Sized once from the display metrics; the width and height passed to OnSurfaceChanged
            /// do not update it.
            /// </summary>
            private Rect screenRect;
            /// <summary>
            /// Starts at -1 so that the first advance with an interval of 1 lands on frame 0.
            /// </summary>
            private int lastFrame = -1;

            /// <summary>
            /// Created without a looper argument, so it binds to the thread that builds the engine,
            /// and posted draws run on that thread.
            /// </summary>
            Handler mHandler = new Handler();


            public BackgroundEngine(LiveWallpaper wall, Context context) : base(wall)
            {
                this.drawCallback = () => { this.Draw(); };
                this.context = context;
                AllStuff.WriteFile(this.context.PackageName);
                AllStuff.WriteFile("post");

                DisplayMetrics metrics = this.context.Resources.DisplayMetrics;
                screenRect = new Rect(0, 0, metrics.WidthPixels, metrics.HeightPixels);

            }


            public override void OnCreate(ISurfaceHolder surfaceHolder)
            {
                AllStuff.InitializeWallpaperData();

                base.OnCreate(surfaceHolder);
                // The holder must be set before Draw, which locks its canvas. is_visible is still
                // false here, so this draw shows one frame without starting the loop;
                // OnVisibilityChanged(true) starts it.
                this.holder = surfaceHolder;

                Draw();
            }

            public override void OnDestroy()
            {
                try
                {
                    AllStuff.WriteFile("Destory");
                    base.OnDestroy();
                    mHandler.RemoveCallbacks(drawCallback);
                }
                catch (Exception ex)
                {
                    AllStuff.WriteFile("ERROR1: " + ex.Message);
                }
            }



            private void Draw()
            {
                try
                {
                    WallpaperData wallpaperData = AllStuff.wallpaperData[AllStuff.GetCurrentWallpaperKey(IsPreview)];
                    Canvas canvas = null;
                    try
                    {
                        canvas = this.holder.LockCanvas();
                        if ((canvas != null))
                        {
                            // Advances frameInterval frames per draw. With maxImageCount 10 and an
                            // interval of 3, lastFrame goes -1, 2, 5, 8 and then 11, which the
                            // check below resets to 0, so the sequence restarts at 0 rather than
                            // wrapping to 1.
                            for (int i = 1; i <= wallpaperData.frameInterval; i++)
                            {
                                //Skip frames
                                lastFrame++;
                            }
                            if (lastFrame >= wallpaperData.maxImageCount)
                            {
                                lastFrame = 0;
                            }
                            // Frames are drawables named by baseFilename followed by the index,
                            // looked up by name at runtime.
                            int thisFrameResourceId = context.Resources.GetIdentifier(wallpaperData.baseFilename + lastFrame.ToString(), "drawable", context.PackageName);

                            BitmapFactory.Options options = new BitmapFactory.Options();

                            Bitmap sampledBitmap = BitmapFactory.DecodeResource(Android.App.Application.Context.Resources, thisFrameResourceId, options);
                            // Scales and center-crops the decoded frame to the screen size and
                            // recycles the decoded original; with the same source and destination
                            // rectangle, the draw below copies it 1:1.
                            sampledBitmap = ThumbnailUtils.ExtractThumbnail(sampledBitmap, screenRect.Right, screenRect.Bottom, ThumnailExtractOptions.RecycleInput);

                            canvas.DrawBitmap(sampledBitmap, screenRect, screenRect, null);
                            sampledBitmap = null;
                            System.GC.Collect();
                        }
                    }
                    finally
                    {
                        // A locked canvas is posted even when decoding throws, so the surface is
                        // not left locked.
                        if (canvas != null)
                        {
                            holder.UnlockCanvasAndPost(canvas);
                        }
                    }

                    // Removing first keeps at most one draw pending, because Draw is also called
                    // from OnCreate and the surface and visibility callbacks; each of those would
                    // otherwise start a second chain and raise the rate.
                    this.mHandler.RemoveCallbacks(this.drawCallback);
                    if (this.is_visible)
                    {
                        // At the default of 30 this posts after 33 ms, so the real rate drops by
                        // the time the draw itself takes.
                        this.mHandler.PostDelayed(this.drawCallback, 1000 / AllStuff.framesPerSecond);

                    }
                }
                catch (Exception ex)
                {
                    // An exception before the reschedule ends the loop until a surface or
                    // visibility callback calls Draw again.
                    AllStuff.WriteFile("Error55: " + ex.Message);
                }
            }

            public override void OnSurfaceChanged(ISurfaceHolder holder, [global::Android.Runtime.GeneratedEnum] Format format, int width, int height)
            {
                try
                {
                    base.OnSurfaceChanged(holder, format, width, height);
                    // Redraws at once, and through Draw also restarts the timer.
                    Draw();
                }
                catch (Exception ex)
                {
                    AllStuff.WriteFile("ERROR4: " + ex.Message);
                }
            }

            public override void OnSurfaceDestroyed(ISurfaceHolder holder)
            {
                try
                {
                    base.OnSurfaceDestroyed(holder);
                    AllStuff.WriteFile("De");
                    // Stops the loop so that no posted draw runs after the surface is gone.
                    this.mHandler.RemoveCallbacks(this.drawCallback);
                }
                catch (Exception ex)
                {
                    AllStuff.WriteFile("ERROR=3: " + ex.Message);
                }
            }

            public override void OnVisibilityChanged(bool visible)
            {
                try
                {
                    base.OnVisibilityChanged(visible);
                    // Set before Draw so that Draw reschedules itself; hiding removes the pending
                    // draw, so nothing runs while the wallpaper is hidden.
                    this.is_visible = visible;
                    if (visible)
                    {
                        Draw();
                    }
                    else
                    {
                        this.mHandler.RemoveCallbacks(this.drawCallback);
                    }
                }
                catch (Exception ex)
                {
                    AllStuff.WriteFile("ERROR2: " + ex.Message);
                }
            }
        }

    }
}
