// Stand-in for Android.Graphics and Android.Media: only the members that the app and its host
// call. No real pixels: a bitmap knows the drawable it shows and its size.
using System;
using System.Buffers.Binary;
using System.IO;
using Android.Content.Res;

namespace Android.Graphics
{
    public enum Format
    {
        Rgba8888 = 1,
    }

    public struct Color
    {
        public static Color White => new Color();
    }

    public class Paint : Java.Lang.Object
    {
    }

    public class Rect : Java.Lang.Object
    {
        public Rect(int left, int top, int right, int bottom)
        {
            this.Left = left;
            this.Top = top;
            this.Right = right;
            this.Bottom = bottom;
        }

        public int Left { get; }

        public int Top { get; }

        public int Right { get; }

        public int Bottom { get; }
    }

    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(string name, int width, int height)
        {
            this.Name = name;
            this.Width = width;
            this.Height = height;
        }

        /// <summary>The drawable that this bitmap shows; null for a blank one.</summary>
        public string Name { get; }

        public int Width { get; }

        public int Height { get; }
    }

    public static class BitmapFactory
    {
        public class Options : Java.Lang.Object
        {
        }

        /// <summary>Reads Resources/drawable/name.png; null where the id has no file.</summary>
        public static Bitmap DecodeResource(Resources res, int id, Options opts)
        {
            string path = Resources.File("drawable", res.GetResourceEntryName(id) + ".png");
            if (!File.Exists(path))
            {
                return null;
            }
            // A PNG's IHDR chunk holds its width and height, big-endian, at bytes 16 and 20.
            byte[] png = File.ReadAllBytes(path);
            return new Bitmap(Path.GetFileNameWithoutExtension(path), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16)), BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20)));
        }
    }

    public class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap)
        {
            this.Bitmap = bitmap;
        }

        /// <summary>What the canvas shows now.</summary>
        public Bitmap Bitmap { get; private set; }

        public void DrawBitmap(Bitmap bitmap, Rect src, Rect dst, Paint paint)
        {
            if (bitmap == null)
            {
                throw new NullReferenceException("Attempt to invoke virtual method 'getWidth()' on a null object reference");
            }
            this.Bitmap = new Bitmap(bitmap.Name, dst.Right - dst.Left, dst.Bottom - dst.Top);
        }
    }
}

namespace Android.Media
{
    using Android.Graphics;

    public enum ThumnailExtractOptions
    {
        RecycleInput = 2,
    }

    public static class ThumbnailUtils
    {
        /// <summary>A bitmap of the asked size showing the same drawable; null for null.</summary>
        public static Bitmap ExtractThumbnail(Bitmap source, int width, int height, ThumnailExtractOptions options)
        {
            if (source == null)
            {
                return null;
            }
            return new Bitmap(source.Name, width, height);
        }
    }
}
