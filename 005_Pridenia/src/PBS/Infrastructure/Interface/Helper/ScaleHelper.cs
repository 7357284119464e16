/*
 * Scales pixel sizes by settable horizontal and vertical factors that start at 1.0, rounding up in
 * both directions.
 */
#region --- Using Directives ---

using System;

#endregion

namespace Pridenia.PBS.Infrastructure.Interface.Helper
{
    public class ScaleHelper
    {
        public const int DEFAULT_DPI = 96;

        public static float ScaleFactorX { get; set; }

        public static float ScaleFactorY { get; set; }


        static ScaleHelper()
        {
            ScaleFactorX = 1.0f;
            ScaleFactorY = 1.0f;
        }

        private static int ScaleUp(int value, float scaleFactor)
        {
            // Example: with factor 1.25, 10 becomes 12.5, which rounds up to 13.
            return (int)Math.Ceiling(scaleFactor * value);
        }

        private static int ScaleDown(int value, float scaleFactor)
        {
            // This also rounds up, so a round trip can grow: 13 / 1.25 = 10.4 gives 11, not 10.
            return (int)Math.Ceiling(value / scaleFactor);
        }

        public static int ScaleWidthUp(int value)
        {
            return ScaleUp(value, ScaleFactorX);
        }

        public static int ScaleWidthDown(int value)
        {
            return ScaleDown(value, ScaleFactorX);
        }

        public static int ScaleHeightUp(int value)
        {
            return ScaleUp(value, ScaleFactorY);
        }

        public static int ScaleHeightDown(int value)
        {
            return ScaleDown(value, ScaleFactorY);
        }
    }
}
