using System;
using System.Drawing;

namespace ELVOLIN
{
    internal static class ColorTransform
    {
        /// <summary>
        /// Shade of the base colour for data column dataColIdx (1 .. colCount): the first is the base colour,
        /// the next ones move towards white (towards black when toDark) by up to two thirds
        /// </summary>
        public static Color CreateSubsetColor(Color baseColor, int colCount, int dataColIdx, bool toDark)
        {
            float f = colCount > 1 ? 2f / 3f * Math.Max(0, Math.Min(dataColIdx, colCount) - 1) / (colCount - 1) : 0f;
            Color t = toDark ? Color.Black : Color.White;
            return Color.FromArgb((int)(baseColor.R + (t.R - baseColor.R) * f), (int)(baseColor.G + (t.G - baseColor.G) * f), (int)(baseColor.B + (t.B - baseColor.B) * f));
        }
    }
}
