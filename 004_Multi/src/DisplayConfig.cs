using System.Collections.Generic;
using System.Web;
using System.Web.WebPages;

namespace Multi
{
    public class DisplayConfig
    {
        /// <summary>
        /// Replaces all built-in display modes with just these two.
        /// </summary>
        public static void RegisterDisplayModes(IList<IDisplayMode> displayModes)
        {
            // Default display mode
            DefaultDisplayMode defaultMode = new DefaultDisplayMode("")
            {
                ContextCondition = (context => context.Request.IsDesktop())
            };

            // Smartphone display mode
            DefaultDisplayMode smartphoneMode = new DefaultDisplayMode("smartphone")
            {
                ContextCondition = (context => context.Request.IsSmartphone())
            };


            // *** NOTE: Smartphone mode must be the first in displayModes, do not change them ****
            displayModes.Clear();
            // Display modes are tried in list order and the default mode always matches, so
            // smartphone must come first or it is never chosen.
            displayModes.Add(smartphoneMode);
            displayModes.Add(defaultMode);
        }
    }
}
