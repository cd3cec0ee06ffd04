// Stand-in for the Java types that Xamarin.Android binds (java.lang.Object,
// java.io.File): only the members that the app and its host call.
namespace Java.Lang
{
    /// <summary>
    /// Base of every bound type. Ints and strings convert to it implicitly, as Xamarin boxes them
    /// into java.lang.Integer and java.lang.String, and such boxes are equal by value.
    /// </summary>
    public class Object
    {
        private readonly object value;

        public Object()
        {
        }

        private Object(object value)
        {
            this.value = value;
        }

        public static implicit operator Object(int value) => new Object(value);

        public static implicit operator Object(string value) => new Object(value);

        public override bool Equals(object obj) => this.value == null ? base.Equals(obj) : obj is Object other && this.value.Equals(other.value);

        public override int GetHashCode() => this.value?.GetHashCode() ?? base.GetHashCode();

        public override string ToString() => this.value?.ToString() ?? base.ToString();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            this.Path = path;
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(this.Path);

        /// <summary>The folder of the path that the variable names, made on first use.</summary>
        internal static File Folder(string variable, string fallback, params string[] below)
        {
            string root = System.Environment.GetEnvironmentVariable(variable);
            if (string.IsNullOrEmpty(root))
            {
                root = System.IO.Path.Combine(System.IO.Path.GetTempPath(), fallback);
            }
            string path = System.IO.Path.Combine(root, System.IO.Path.Combine(below));
            System.IO.Directory.CreateDirectory(path);
            return new File(path);
        }
    }
}
