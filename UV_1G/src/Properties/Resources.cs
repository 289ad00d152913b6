using System.Drawing;

namespace UV_1G.Properties
{
    /// <summary>
    /// The program's shared art; each read gives a new bitmap. The logo is a blank placeholder.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap RADLogo___Smaller
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
