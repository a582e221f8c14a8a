using System.Drawing;

namespace Zallanex.Electric.Unity.UikUserControlLibrary.Properties
{
    /// <summary>
    /// Gives the images embedded in the assembly. The art of NetFrameWork is missing:
    /// Properties/NetFrameWork.png is a plain placeholder.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The background image of UikUserControlSample
        /// </summary>
        internal static Bitmap NetFrameWork
        {
            get { return new Bitmap(typeof(Resources), "NetFrameWork.png"); }
        }
    }
}
