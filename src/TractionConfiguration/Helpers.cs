/*
 * Provides numeric range mapping and color helpers for value displays. mapDouble clamps its input
 * before mapping, while the integer and long versions do not clamp. HSL2RGB and Rainbow(float)
 * build colors arithmetically. Rainbow(int, int) passes a fraction to ColorInterpolator over a
 * fixed Aqua-to-Red palette, and GetBackColorGradient turns a cell value into one of those colors.
 */
using System.Drawing;
using System;

using TractionConfiguration.Tools;

namespace TractionConfiguration
{
    class Helpers
    {
        /// <summary>
        /// Clamps x into [in_min, in_max], then maps it linearly. For example, x=150 over 0..100 to
        /// 0..10 clamps to 100 and returns 10. If in_min equals in_max, the result is 0/0, which is
        /// NaN.
        /// </summary>
        public static double mapDouble(double x, double in_min, double in_max, double out_min, double out_max)
        {
            if (x > in_max)
            {
                x = in_max;
            }

            if (x < in_min)
            {
                x = in_min;
            }

            return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
        }
        /// <summary>
        /// Has no clamping, and integer division truncates. For example, Map(50,0,100,0,255) =
        /// 12750/100 = 127. An empty input range throws DivideByZeroException.
        /// </summary>
        public static int Map(int x, int in_min, int in_max, int out_min, int out_max)
        {
            return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
        }


        public static System.Drawing.Color HSL2RGB(double h, double sl, double l)
        {
            double temp;
            double r = l;
            double g = l;
            double b = l;

            // temp is the largest channel value for this lightness and saturation. When l is 0, it
            // is 0 and the color stays black.
            temp = l <= 0.5 ? (l * (1d + sl)) : (l + sl - l * sl);

            if (temp > 0d)
            {
                // The smallest channel is 2l minus the largest.
                double min = l + l - temp;
                double satVal = (temp - min) / temp;
                h *= 6d;
                int sextant = (int)h;
                // fct is the position inside the hue sextant. vsft scales it into the rising value
                // (mid1) and the falling value (mid2) for the two ramping channels.
                double fct = h - sextant;
                double vsft = temp * satVal * fct;
                double mid1 = min + vsft;
                double mid2 = temp - vsft;
                switch (sextant)
                {
                    case 0:
                        r = temp;
                        g = mid1;
                        b = min;
                        break;
                    case 1:
                        r = mid2;
                        g = temp;
                        b = min;
                        break;
                    case 2:
                        r = min;
                        g = temp;
                        b = mid1;
                        break;
                    case 3:
                        r = min;
                        g = mid2;
                        b = temp;
                        break;
                    case 4:
                        r = mid1;
                        g = min;
                        b = temp;
                        break;
                    case 5:
                        r = temp;
                        g = min;
                        b = mid2;
                        break;
                }
            }
            // Channels in 0..1 are truncated to 0..255.
            return Color.FromArgb((int)(r * 255), (int)(g * 255), (int)(b * 255));
        }

        public static Color Rainbow(float progress)
        {
            // The absolute value folds negative progress into 0..1, and the result is split into
            // six sectors. For example, 0.25 gives div 1.5, which is case 1 with ascending 127, so
            // the color is (128,255,0).
            var div = (Math.Abs(progress % 1) * 6);
            int ascending = (int)((div % 1) * 255);
            int descending = 255 - ascending;

            switch ((int)div)
            {
                case 0:return Color.FromArgb(255, 255, ascending, 0);
                case 1:return Color.FromArgb(255, descending, 255, 0);
                case 2:return Color.FromArgb(255, 0, 255, ascending);
                case 3:return Color.FromArgb(255, 0, descending, 255);
                case 4:return Color.FromArgb(255, ascending, 0, 255);
                default:break;
            }

            // Sector 5 ramps blue down from magenta back to red.
            return Color.FromArgb(255, 255, 0, descending);
        }
        public static Color Rainbow(int numOfSteps, int step)
        {
            // Step 0 gets a fixed pale aqua. Other steps use step/numOfSteps along the palette,
            // and the repeated Aqua makes the first stretch stay aqua.
            if (step == 0)
                return Color.FromArgb(154, 245, 245);

            return ColorInterpolator.InterpolateColor(new Color[] { Color.Aqua, Color.Aqua, Color.Lime, Color.Yellow, Color.Orange, Color.Red}, step / (double)numOfSteps);
        }

        private long map(long x, long in_min, long in_max, long out_min, long out_max)
        {
            return (x - in_min) * (out_max - out_min) / (in_max - in_min) + out_min;
        }

        public static Color GetBackColorGradient(object _val, int min = 0, int max = 100)
        {
            if (_val == null) { return Color.White;  }
            // The value's text is parsed as a double and truncated, so non-numeric text throws
            // FormatException. max is used as the step count, so 50 with max 100 gives the
            // fraction 0.5.
            var val = (int)Convert.ToDouble(_val.ToString());
            return Rainbow(max, val);
        }

    }
}
