using System;

namespace CustomColor
{
    /// <summary>
    /// Hands out one light background colour after another for the reservation chart, as hex
    /// RRGGBB without the leading '#'. Each hue is the last one turned by the golden angle, so
    /// neighbouring room types get clearly different colours and black text stays readable.
    /// </summary>
    public class ColourGenerator
    {
        private double _hue = 0;

        public string NextColour()
        {
            _hue = (_hue + 0.618033988749895) % 1.0;
            return HsvToHex(_hue * 6, 0.35, 0.95);
        }

        private static string HsvToHex(double h, double s, double v)
        {
            double c = v * s, x = c * (1 - Math.Abs(h % 2 - 1)), m = v - c;
            double[] rgb = h < 1 ? new[] { c, x, 0 } : h < 2 ? new[] { x, c, 0 } : h < 3 ? new[] { 0, c, x }
                         : h < 4 ? new[] { 0, x, c } : h < 5 ? new[] { x, 0, c } : new[] { c, 0, x };
            return string.Concat(Array.ConvertAll(rgb, d => ((int)Math.Round((d + m) * 255)).ToString("X2")));
        }
    }
}
