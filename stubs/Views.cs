// Stand-in for Android.Views and Android.Widget: only the members that the app and its host call.
// No renderer: a view keeps what the host must read back.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        Right = 5,
        Center = 17,
        Bottom = 80,
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
    }

    [Flags]
    public enum WindowManagerFlags
    {
        Fullscreen = 0x400,
    }

    public class Window : Java.Lang.Object
    {
        /// <summary>
        /// This stub ignores the flags; on Android they change the window, for example to make it
        /// fullscreen.
        /// </summary>
        public void AddFlags(WindowManagerFlags flags)
        {
        }
    }

    public class View : Java.Lang.Object
    {
        public View(Context context)
        {
        }

        public event EventHandler Click;

        public int Id { get; set; }

        public Java.Lang.Object Tag { get; set; }

        public ViewStates Visibility { get; set; }

        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public bool PerformClick()
        {
            this.Click?.Invoke(this, EventArgs.Empty);
            return this.Click != null;
        }

        /// <summary>
        /// This stub ignores the padding; on Android it changes the view's layout.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        /// <summary>The first view of this tree, depth first, with that id.</summary>
        public T FindViewById<T>(int id) where T : View => this.Tree().FirstOrDefault(view => view.Id == id) as T;

        public View FindViewWithTag(Java.Lang.Object tag) => this.Tree().FirstOrDefault(view => Equals(tag, view.Tag));

        internal virtual IEnumerable<View> Tree() => new[] { this };
    }

    public class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public void AddView(View child) => this.children.Add(child);

        public View GetChildAt(int index) => this.children[index];

        internal override IEnumerable<View> Tree() => base.Tree().Concat(this.children.SelectMany(child => child.Tree()));

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
            }
        }
    }

    public interface ISurfaceHolder
    {
        Canvas LockCanvas();

        void UnlockCanvasAndPost(Canvas canvas);
    }

    /// <summary>The host's surface: a screen-size canvas, and every frame posted to it in order.</summary>
    public class SurfaceHolder : ISurfaceHolder
    {
        public List<Bitmap> Posted { get; } = new List<Bitmap>();

        public Canvas LockCanvas()
        {
            DisplayMetrics screen = Android.App.Application.Context.Resources.DisplayMetrics;
            return new Canvas(new Bitmap(null, screen.WidthPixels, screen.HeightPixels));
        }

        /// <summary>
        /// Records the canvas's current bitmap in Posted; nothing is drawn to a real screen.
        /// </summary>
        public void UnlockCanvasAndPost(Canvas canvas) => this.Posted.Add(canvas.Bitmap);
    }
}

namespace Android.Widget
{
    using Android.Views;

    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }

        public Orientation Orientation { get; set; }

        public void SetGravity(GravityFlags gravity)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height, float weight) : base(width, height)
            {
            }

            public GravityFlags Gravity { get; set; }
        }
    }

    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            public GravityFlags Gravity { get; set; }
        }
    }

    public class AdapterView : ViewGroup
    {
        public AdapterView(Context context) : base(context)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            // This stub ignores the view and position arguments and passes only the id. Android's
            // event args also carry the parent, the view and the position.
            this.ItemClick?.Invoke(this, new ItemClickEventArgs(id));
            return this.ItemClick != null;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(long id)
            {
                this.Id = id;
            }

            public long Id { get; }
        }
    }

    public class AbsListView : AdapterView
    {
        public AbsListView(Context context) : base(context)
        {
        }

        public new class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }
        }
    }

    public class GridView : AbsListView
    {
        public GridView(Context context) : base(context)
        {
        }

        /// <summary>
        /// This stub only stores the adapter. Android's GridView also builds its rows from the
        /// adapter, so the host here must call GetView itself to see them.
        /// </summary>
        public BaseAdapter Adapter { get; set; }
    }

    public abstract class BaseAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public class TextView : View
    {
        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; }

        public GravityFlags Gravity { get; set; }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
        }

        public void SetMaxLines(int maxLines)
        {
        }

        public void SetTextColor(Color color)
        {
        }

        public void SetSingleLine(bool singleLine)
        {
        }
    }

    public class ImageView : View
    {
        public ImageView(Context context) : base(context)
        {
        }

        /// <summary>The bitmap shown, for the host to read.</summary>
        public Bitmap Bitmap { get; private set; }

        public void SetScaleType(ScaleType scaleType)
        {
        }

        public void SetAdjustViewBounds(bool adjustViewBounds)
        {
        }

        public void SetImageBitmap(Bitmap bm)
        {
            this.Bitmap = bm;
        }

        public void SetImageResource(int resId)
        {
            this.Bitmap = BitmapFactory.DecodeResource(Android.App.Application.Context.Resources, resId, null);
        }

        public sealed class ScaleType : Java.Lang.Object
        {
            public static readonly ScaleType CenterCrop = new ScaleType();
        }
    }
}
