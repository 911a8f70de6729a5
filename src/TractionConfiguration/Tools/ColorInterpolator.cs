using System;
using System.Drawing;

namespace TractionConfiguration.Tools
{
    public static class ColorInterpolator
    {
        // Linear blend between neighbouring stops; fraction 0..1 spans all stops, past the ends gives the end colours.
        public static Color InterpolateColor(Color[] stops, double fraction)
        {
            if (fraction <= 0) return stops[0];
            if (fraction >= 1) return stops[stops.Length - 1];

            double pos = fraction * (stops.Length - 1);
            int i = (int)pos;
            double t = pos - i;
            Color a = stops[i], b = stops[i + 1];
            return Color.FromArgb(
                (int)Math.Round(a.R + (b.R - a.R) * t),
                (int)Math.Round(a.G + (b.G - a.G) * t),
                (int)Math.Round(a.B + (b.B - a.B) * t));
        }
    }
}
