using System.Drawing;
using System.Resources;

namespace TractionConfiguration.Properties
{
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager =>
            resourceMan ?? (resourceMan = new ResourceManager("TractionConfiguration.Properties.Resources", typeof(Resources).Assembly));

        internal static Icon Icon1 => (Icon)ResourceManager.GetObject("Icon1");
        internal static Bitmap car_traction_control_icon_138803 => (Bitmap)ResourceManager.GetObject("car_traction_control_icon_138803");
        internal static Bitmap _4659694 => (Bitmap)ResourceManager.GetObject("_4659694");
        internal static Bitmap icons8_gearbox_48__Custom_ => (Bitmap)ResourceManager.GetObject("icons8_gearbox_48__Custom_");
        internal static Bitmap graph1 => (Bitmap)ResourceManager.GetObject("graph1");
        internal static Bitmap cycles => (Bitmap)ResourceManager.GetObject("cycles");
    }
}
