using System.Drawing;
using ixviTia.Properties;

namespace ixviTia.helper
{
    /// <summary>
    /// Help pictures of the main window, one resource "Hilfe_&lt;tag&gt;" per help tag.
    /// </summary>
    public static class HelpUtils
    {
        /// <summary>
        /// The help picture for the tag; the default picture for "default" and for a tag that has
        /// none.
        /// </summary>
        public static Image getHelpImageForTag(string tag)
        {
            Image img = Resources.ResourceManager.GetObject("Hilfe_" + tag, Resources.Culture) as Image;
            return img ?? Resources.Hilfe_default;
        }
    }
}
