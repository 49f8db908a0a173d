/*
 * Builds a WPF Image for a named PNG in the program's Images folder, then sizes and aligns it by
 * its name.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.IO;

namespace CoTime
{
    public static class UIHelper
    {
        public static Image GetIcon(string name)
        {
            Image icon = new Image();
            // The path is built from the base directory, not the working directory; name "x" maps
            // to Images/x.png there.
            icon.Source = new BitmapImage(new System.Uri(Path.Combine(Config.AppPath, string.Format("Images/{0}.png", name))));
            icon.Stretch = Stretch.None;
            // Names ending in "te" become 8-pixel icons pinned to the top, others 30 pixels;
            // "inte" aligns left, "exte" right, and any other "te" name keeps the default.
            icon.Width = icon.Height = name.EndsWith("te") ? 8 : 30;
            if (icon.Width == 8)
            {
                icon.VerticalAlignment = VerticalAlignment.Top;
                if (name.Equals("inte"))
                {
                    icon.HorizontalAlignment = HorizontalAlignment.Left;
                }
                else if (name.Equals("exte"))
                {
                    icon.HorizontalAlignment = HorizontalAlignment.Right;
                }
            }
            // Tag keeps the name so code holding the Image can tell which icon it shows.
            icon.Tag = name;

            return icon;
        }
    }
}
