namespace SportCamp.Properties
{
    using System.Drawing;

    /// <summary>
    /// The program's images, embedded in the assembly. barcelona71 is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap barcelona71
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("SportCamp.Properties.barcelona71.png")); }
        }
    }
}
