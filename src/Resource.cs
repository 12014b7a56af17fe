using System.Drawing;

namespace TorlaTia
{
    /// <summary>
    /// The program's art, embedded in it. active.ico is a blank placeholder for the window icon.
    /// </summary>
    internal static class Resource
    {
        internal static Icon active
        {
            get { return new Icon(typeof(Resource).Assembly.GetManifestResourceStream("TorlaTia.active.ico")); }
        }
    }
}
