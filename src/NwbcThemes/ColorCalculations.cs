/*
 * Extension methods that derive new WPF colors from a base color, plus a helper that builds a
 * two-stop linear gradient brush. Lighten, Darken, Saturate and Desaturate convert to HSL with
 * RGB2HSL, shift lightness or saturation by percent / 100 with clamping at the bound they move
 * toward, and convert back with HSL2RGB. Spin goes through HSV instead: it takes the hue in
 * degrees from System.Drawing.Color.GetHue and converts back with HSVToRGB. Both converters build
 * the result with alpha 255, so of the color methods only ApplyOpacity yields a non-opaque color,
 * and it changes alpha alone on the copy of the struct it received.
 */
using System;
using System.Windows;
using System.Windows.Media;

namespace NwbcThemes
{
    public static class ColorCalculations
    {
        /// <summary>
        /// Lightens the given color by a given percentage.
        /// </summary>
        /// <param name="color">The original color</param>
        /// <param name="percent">The given percentage</param>
        /// <returns>New color</returns>        
        public static Color Lighten(this Color color, float percent)
        {
            double h = 0; double s = 0; double l = 0;
            RGB2HSL(color, out h, out s, out l);
            // percent is in percentage points of HSL lightness: a color at l = 0.40 lightened by
            // 25 gives 0.40 + 0.25 = 0.65, and anything past 1 is clamped, which gives white.
            l += percent / 100f;
            if (l > 1)
            {
                l = 1f;
            }

            return HSL2RGB(h, s, l);
        }

        /// <summary>
        /// Darkens the given color by a given percentage.
        /// </summary>
        /// <param name="color">The original color</param>
        /// <param name="percent">The given percentage</param>
        /// <returns>New color</returns>
        public static Color Darken(this Color color, float percent)
        {
            double h = 0; double s = 0; double l = 0;
            RGB2HSL(color, out h, out s, out l);
            // l = 0.40 darkened by 50 gives -0.10, clamped to 0, which HSL2RGB turns into black
            // whatever the hue and saturation.
            l -= percent / 100f;
            if (l < 0)
            {
                l = 0f;
            }

            return HSL2RGB(h, s, l);
        }

        /// <summary>
        /// Saturate the given color by a given percentage.
        /// </summary>
        /// <param name="color">The original color</param>
        /// <param name="percent">The given percentage</param>
        /// <returns>New color</returns>
        public static Color Saturate(this Color color, float percent)
        {
            double h = 0; double s = 0; double l = 0;
            RGB2HSL(color, out h, out s, out l);
            // Saturation uses the same percentage-point scale. RGB2HSL reports a gray with h = 0
            // and s = 0, so saturating a gray tints it toward red (sextant 0 in HSL2RGB).
            s += percent / 100f;
            if (s > 1)
            {
                s = 1f;
            }
            return HSL2RGB(h, s, l);
        }

        /// <summary>
        /// Desaturate the given color by a given percentage.
        /// </summary>
        /// <param name="color">The original color</param>
        /// <param name="percent">The given percentage</param>
        /// <returns>New color</returns>
        public static Color Desaturate(this Color color, float percent)
        {
            double h = 0; double s = 0; double l = 0;
            RGB2HSL(color, out h, out s, out l);
            // Desaturating by 100 or more drives s to 0, and HSL2RGB then returns the gray r = g =
            // b = l.
            s -= percent / 100f;
            if (s < 0)
            {
                s = 0f;
            }
            return HSL2RGB(h, s, l);
        }

        /// <summary>
        /// Spins the color, ie change its color angle.
        /// </summary>
        /// <param name="color">The original color</param>
        /// <param name="angle">The given angle</param>
        /// <returns>New color</returns>
        public static Color Spin(this Color color, float angle)
        {
            // Hue arrives in degrees from 0 up to 360 and only the upper bound is wrapped: 350
            // spun by 20 gives 370 - 360 = 10. A sum of exactly 360 is kept, and HSVToRGB folds it
            // onto sector 0 through its % 6.
            HSVColor hsv = RGBToHSV(color);
            double hue = hsv.Hue;
            if (hue + angle > 360)
            {
                hsv.Hue = hue + angle - 360;
            }
            else
            {
                hsv.Hue = hue + angle;
            }

            return ToMediaColor(HSVToRGB(hsv));
        }

        /// <summary>
        /// Applies the given opacity to a given color.
        /// </summary>
        /// <param name="color">The original color.</param>
        /// <param name="opacity">The given opacity in percentage.</param>
        /// <returns>New color</returns>
        public static Color ApplyOpacity(this Color color, float opacity)
        {
            // opacity is used as a fraction of full alpha: 0.5 × 255 = 127.5, which Convert.ToByte
            // rounds to 128. A product outside 0..255 makes Convert.ToByte throw an
            // OverflowException.
            color.A = Convert.ToByte(opacity * 255);
            return color;
        }

        /// <summary> Gets Linear gradiant brush for applied Theme. </summary>
        /// <param name="color1">First color</param>
        /// <param name="offset1">First color offset</param>
        /// <param name="color2">Second color</param>
        /// <param name="offset2">Second color offset</param>
        /// <param name="startPoint">Start point</param>
        /// <param name="endPoint">End point</param>
        /// <returns>Themed Linear gradiant brush</returns>
        public static LinearGradientBrush GetLinearGradientBrush(Color color1, double offset1, Color color2, double offset2, Point startPoint, Point endPoint)
        {
            // Stops sit at the given offsets along the line from startPoint to endPoint. By
            // default WPF reads those points relative to the painted element's bounds, with (0,0)
            // at the top-left and (1,1) at the bottom-right.
            GradientStopCollection gsc = new GradientStopCollection ()
            {
                new GradientStop(color1, offset1),
                new GradientStop(color2, offset2)
            };

            return new LinearGradientBrush(gsc, startPoint, endPoint);
        }

        /// <summary>
        /// Exists so RGBToHSV can call System.Drawing.Color.GetHue; all four channels, alpha
        /// included, are copied one for one.
        /// </summary>
        private static System.Drawing.Color ToDrawingColor(Color color)
        {
            return System.Drawing.Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        private static Color ToMediaColor(System.Drawing.Color color)
        {
            return Color.FromArgb(color.A, color.R, color.G, color.B);
        }

        private static HSVColor RGBToHSV(Color color)
        {
            // Value is the largest channel scaled to 0..1, and saturation is 1 - min/max: (200,
            // 100, 50) gives V = 200/255 ≈ 0.78 and S = 1 - 50/200 = 0.75. Black (max = 0) gets S
            // = 0 so nothing is divided by zero.
            int max = Math.Max(color.R, Math.Max(color.G, color.B));
            int min = Math.Min(color.R, Math.Min(color.G, color.B));

            HSVColor hsv = new HSVColor();
            hsv.Hue = ToDrawingColor(color).GetHue();
            hsv.Saturation = (max == 0) ? 0 : 1d - (1d * min / max);
            hsv.Value = max / 255d;
            return hsv;
        }

        private static System.Drawing.Color HSVToRGB(HSVColor hsvcolor)
        {
            // hi picks one of six 60° sectors and f is the position inside it: H = 90 gives hi = 1
            // and f = 0.5. The % 6 maps H = 360 onto sector 0.
            int hi = Convert.ToInt32(Math.Floor(hsvcolor.Hue / 60)) % 6;
            double f = hsvcolor.Hue / 60 - Math.Floor(hsvcolor.Hue / 60);

            // Value is rescaled to 0..255 on the passed object itself, so the caller's HSVColor
            // changes too, and v, p, q and t come out as channel values.
            hsvcolor.Value = hsvcolor.Value * 255;
            int v = Convert.ToInt32(hsvcolor.Value);
            int p = Convert.ToInt32(hsvcolor.Value * (1 - hsvcolor.Saturation));
            int q = Convert.ToInt32(hsvcolor.Value * (1 - f * hsvcolor.Saturation));
            int t = Convert.ToInt32(hsvcolor.Value * (1 - (1 - f) * hsvcolor.Saturation));

            // Each sector gives the full value v to its dominant channel and p (the minimum) to
            // the weakest. q or t goes to the channel that falls or rises across the sector.
            if (hi == 0)
                return System.Drawing.Color.FromArgb(255, v, t, p);
            else if (hi == 1)
                return System.Drawing.Color.FromArgb(255, q, v, p);
            else if (hi == 2)
                return System.Drawing.Color.FromArgb(255, p, v, t);
            else if (hi == 3)
                return System.Drawing.Color.FromArgb(255, p, q, v);
            else if (hi == 4)
                return System.Drawing.Color.FromArgb(255, t, p, v);
            else
                return System.Drawing.Color.FromArgb(255, v, p, q);
        }

        /// <summary>
        /// h is a fraction of a full turn in [0, 1], as RGB2HSL produces it, and sl and l are in
        /// [0, 1].
        /// </summary>
        private static Color HSL2RGB(double h, double sl, double l)
        {
            double v;
            double r, g, b;

            r = l;   // default to gray
            g = l;
            b = l;
            // v is the largest channel: l = 0.5 with sl = 1 gives 0.5 × 2 = 1. When v is 0 (l = 0)
            // the gray default stays and the result is black.
            v = (l <= 0.5f) ? (l * (1.0f + sl)) : (l + sl - l * sl);
            if (v > 0)
            {
                double m;
                double sv;
                int sextant;
                double fract, vsf, mid1, mid2;

                // m is the smallest channel (2l - v) and sv is the HSV-style saturation. h is then
                // scaled to sextants, and 6.0 is folded back to 0 because RGB2HSL reports pure red
                // as h = 1; without the fold that would reach the default case and stay gray.
                m = l + l - v;
                sv = (v - m) / v;
                h *= 6.0;
                if (h >= 6.0)
                {
                    h -= 6.0;
                }
                sextant = (int)h;
                // fract is how far into the sextant the hue lies. mid1 rises from m toward v and
                // mid2 falls from v toward m, so in sextant 0 green climbs from m to v as fract
                // grows.
                fract = h - sextant;
                vsf = v * sv * fract;
                mid1 = m + vsf;
                mid2 = v - vsf;

                switch (sextant)
                {
                    case 0:
                        r = v;
                        g = mid1;
                        b = m;
                        break;
                    case 1:
                        r = mid2;
                        g = v;
                        b = m;
                        break;
                    case 2:
                        r = m;
                        g = v;
                        b = mid1;
                        break;
                    case 3:
                        r = m;
                        g = mid2;
                        b = v;
                        break;
                    case 4:
                        r = mid1;
                        g = m;
                        b = v;
                        break;
                    case 5:
                        r = v;
                        g = m;
                        b = mid2;
                        break;
                    default:
                        break;
                }
            }

            Color color = new Color();
            color.A = 255;
            // Channels are scaled to 0..255, and Convert.ToByte rounds to the nearest value: 0.5 ×
            // 255 = 127.5 becomes 128.
            color.R = Convert.ToByte(r * 255.0f);
            color.G = Convert.ToByte(g * 255.0f);
            color.B = Convert.ToByte(b * 255.0f);
            return color;
        }

        private static void RGB2HSL(Color rgb, out double h, out double s, out double l)
        {
            // Produces h as a fraction of a turn in [0, 1], with s and l in [0, 1]. Black (l = 0)
            // and grays (delta = 0) return early with h = 0 and s = 0.
            double r = rgb.R / 255d;
            double g = rgb.G / 255d;
            double b = rgb.B / 255d;

            h = 0;
            s = 0;
            l = 0;
            double cmax = Math.Max(r, g);
            cmax = Math.Max(cmax, b);
            double cmin = Math.Min(r, g);
            cmin = Math.Min(cmin, b);

            l = (cmin + cmax) / 2.0;
            if (l <= 0)
            {
                return;
            }
            double delta = cmax - cmin;
            s = delta;
            if (s > 0)
            {
                // The spread is divided by cmax + cmin for darker colors and by 2 - cmax - cmin
                // for lighter ones: (255, 0, 0) has l = 0.5 and delta = 1, so s = 1 / (1 + 0) = 1.
                s = s / (l <= 0.5f ? cmax + cmin : 2 - cmax - cmin);
            }
            else
            {
                return;
            }
            // redc, greenc and bluec measure how far each channel lies below the maximum, relative
            // to the spread. The branch below is chosen by which channel is largest and which is
            // smallest.
            double redc = (cmax - r) / delta;
            double greenc = (cmax - g) / delta;
            double bluec = (cmax - b) / delta;
            if (r == cmax)
            {
                // For pure red, r = cmax and g = cmin, so h = 5 + bluec = 5 + 1 = 6, which the
                // division below makes 1.0; HSL2RGB wraps that back to sextant 0.
                h = g == cmin ? 5.0f + bluec : 1.0f - greenc;
            }
            else if (g == cmax)
            {
                h = b == cmin ? 1.0f + redc : 3.0f - bluec;
            }
            else
            {
                h = r == cmin ? 3.0f + greenc : 5.0f - redc;
            }
            // Turns the sextant position 0..6 into a fraction of a full turn.
            h /= 6.0f;
        }

        /// <summary>
        /// Describes the HSV color.
        /// </summary>
        class HSVColor
        {
            /// <summary>
            /// Backing field for Saturation, whose setter clamps incoming values to 0..100. Hue and
            /// Value are stored unclamped.
            /// </summary>
            private double _saturation;
            internal double Hue { get; set; }
            internal double Saturation
            {
                get
                {
                    return _saturation;
                }
                set
                {
                    if(value < 0)
                    {
                        _saturation = 0;
                    }
                    else if(value > 100)
                    {
                        _saturation = 100;
                    }
                    else
                    {
                        _saturation = value;
                    }
                }
            }
            /// <summary>
            /// Holds 0..1 from RGBToHSV until HSVToRGB rescales it to 0..255.
            /// </summary>
            internal double Value { get; set; }
        }
    }
}
