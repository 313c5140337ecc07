// Stand-in for the Gigasoft ProEssentials chart control (Pesgo, its Api and enums), which cannot be had here.
// A plain Control that keeps what is set on it; it draws only the title and the data that it is given.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Gigasoft.ProEssentials.Enums;

namespace Gigasoft.ProEssentials
{
    /// <summary>A property indexed by one number (setting index -1 sets every element set so far).</summary>
    public class PeIndexed<T>
    {
        private readonly Dictionary<int, T> Items = new Dictionary<int, T>();
        public T this[int i]
        {
            get { return Items.TryGetValue(i, out T v) ? v : default(T); }
            set
            {
                if (i < 0) { foreach (var k in Items.Keys.ToList()) Items[k] = value; }
                else Items[i] = value;
            }
        }
    }

    /// <summary>X or Y data of a chart by subset and point, kept in one flat array of Subsets * Points values.</summary>
    public class PeDataArray
    {
        internal float[] Values = new float[0];
        private readonly PeDataClass owner;
        internal PeDataArray(PeDataClass owner) { this.owner = owner; }

        internal void Set(int start, float[] data, int count)
        {
            if (Values.Length < start + count) Array.Resize(ref Values, start + count);
            Array.Copy(data, 0, Values, start, count);
        }

        public float this[int subset, int point]
        {
            get { return Values[subset * owner.Points + point]; }
            set
            {
                if (point < 0) { for (int i = 0; i < Values.Length; i++) Values[i] = value; return; }
                Set(subset * owner.Points + point, new[] { value }, 1);
            }
        }
    }

    public class PeDataClass
    {
        public int Points { get; set; } = 1;
        public int Subsets { get; set; } = 1;
        public double NullDataValue { get; set; }
        public double NullDataValueX { get; set; }
        public bool AutoScaleData { get; set; }
        public bool SubsetByPoint { get; set; }
        public int ScaleForXData { get; set; }
        public int ScaleForYData { get; set; }
        public PeIndexed<int> RandomSubsetsToGraph { get; } = new PeIndexed<int>();
        public PeDataArray X { get; }
        public PeDataArray Y { get; }
        public PeDataClass() { X = new PeDataArray(this); Y = new PeDataArray(this); }
    }

    public class PeGridConfigure
    {
        public int AutoMinMaxPadding { get; set; }
        public double ManualMaxX { get; set; }
        public double ManualMinX { get; set; }
        public double ManualMaxY { get; set; }
        public double ManualMinY { get; set; }
        public ManualScaleControl ManualScaleControlX { get; set; }
        public ManualScaleControl ManualScaleControlY { get; set; }
        public ScaleControl XAxisScaleControl { get; set; }
        public ScaleControl YAxisScaleControl { get; set; }
    }

    public class PeGridOption
    {
        public MultiAxesSeparators MultiAxesSeparators { get; set; }
    }

    public class PeGridClass
    {
        public PeGridConfigure Configure { get; } = new PeGridConfigure();
        public PeGridOption Option { get; } = new PeGridOption();
    }

    public class PeStringClass
    {
        public string MainTitle { get; set; } = "";
        public string XAxisLabel { get; set; } = "";
        public string YAxisLabel { get; set; } = "";
        public string RYAxisLabel { get; set; } = "";
    }

    public class PePlotOption
    {
        public bool NullDataGaps { get; set; }
        public CurveGranularity CurveGranularity { get; set; }
    }

    public class PePlotClass
    {
        public SGraphPlottingMethod Method { get; set; }
        public PointSize PointSize { get; set; }
        public DataShadows DataShadows { get; set; }
        public int RYAxisComparisonSubsets { get; set; }
        public PePlotOption Option { get; } = new PePlotOption();
    }

    public class PeLegendClass
    {
        public PeIndexed<int> SubsetsToLegend { get; } = new PeIndexed<int>();
        public PeIndexed<string> AnnotationText { get; } = new PeIndexed<string>();
        public PeIndexed<Color> AnnotationColor { get; } = new PeIndexed<Color>();
        public PeIndexed<int> AnnotationType { get; } = new PeIndexed<int>();
        public LegendLocation Location { get; set; }
    }

    public class PeSpecialClass
    {
        public IntPtr HObject { get; internal set; }
    }

    public class PeAllow
    {
        public AllowZooming Zooming { get; set; }
    }

    public class PeCursor
    {
        public bool PromptTracking { get; set; }
        public CursorPromptStyle PromptStyle { get; set; }
    }

    public class PeUserInterfaceClass
    {
        public PeAllow Allow { get; } = new PeAllow();
        public PeCursor Cursor { get; } = new PeCursor();
    }

    public class PeAnnotationClass
    {
        public bool Show { get; set; }
    }

    public class PeConfigureClass
    {
        public bool PrepareImages { get; set; }
    }

    public class PeFunctionClass
    {
        private readonly Pesgo owner;
        internal PeFunctionClass(Pesgo owner) { this.owner = owner; }
        public void ReinitializeResetImage() { owner.Invalidate(); }
    }

    public class Pesgo : Control
    {
        private static readonly Dictionary<IntPtr, Pesgo> charts = new Dictionary<IntPtr, Pesgo>();
        private static int lastHandle;

        public PeDataClass PeData { get; } = new PeDataClass();
        public PeGridClass PeGrid { get; } = new PeGridClass();
        public PeStringClass PeString { get; } = new PeStringClass();
        public PePlotClass PePlot { get; } = new PePlotClass();
        public PeLegendClass PeLegend { get; } = new PeLegendClass();
        public PeSpecialClass PeSpecial { get; } = new PeSpecialClass();
        public PeUserInterfaceClass PeUserInterface { get; } = new PeUserInterfaceClass();
        public PeConfigureClass PeConfigure { get; } = new PeConfigureClass();
        public PeAnnotationClass PeAnnotation { get; } = new PeAnnotationClass();
        public PeFunctionClass PeFunction { get; }

        public Pesgo()
        {
            PeFunction = new PeFunctionClass(this);
            lock (charts)
            {
                PeSpecial.HObject = new IntPtr(++lastHandle);
                charts[PeSpecial.HObject] = this;
            }
            BackColor = Color.White;
        }

        internal static Pesgo ChartFromHandle(IntPtr h) { lock (charts) return charts[h]; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawString(PeString.MainTitle, Font, Brushes.Black, 4, 4);
            int n = PeData.Points;
            if (n < 1) return;
            var xs = PeData.X.Values; var ys = PeData.Y.Values;
            int count = Math.Min(xs.Length, ys.Length);
            if (count == 0) return;
            float x0 = xs.Take(count).Min(), x1 = xs.Take(count).Max(), y0 = ys.Take(count).Min(), y1 = ys.Take(count).Max();
            var area = new RectangleF(30, 24, Width - 40, Height - 40);
            for (int i = 0; i < count; i++)
            {
                float px = area.Left + (x1 > x0 ? (xs[i] - x0) / (x1 - x0) : 0.5f) * area.Width;
                float py = area.Bottom - (y1 > y0 ? (ys[i] - y0) / (y1 - y0) : 0.5f) * area.Height;
                e.Graphics.FillEllipse(Brushes.Blue, px - 2, py - 2, 4, 4);
            }
        }
    }

    /// <summary>The chart's low-level property interface: property 2135 is the X data, 2140 the Y data.</summary>
    public static class Api
    {
        private static PeDataArray Property(IntPtr hObject, int nProperty)
        {
            var data = Pesgo.ChartFromHandle(hObject).PeData;
            return nProperty == 2135 ? data.X : data.Y;
        }

        public static int PEvsetEx(IntPtr hObject, int nProperty, int nStartIndex, int nCount, float[] lpData, ref float lpNullData)
        {
            Property(hObject, nProperty).Set(nStartIndex, lpData, nCount);
            return 1;
        }

        public static int PEvsetEx(IntPtr hObject, int nProperty, int nStartIndex, int nCount, int nData, ref double lpNullData)
        {
            Property(hObject, nProperty).Set(nStartIndex, Enumerable.Repeat((float)lpNullData, nCount).ToArray(), nCount);
            return 1;
        }

        public static int PEvgetW(IntPtr hObject, int nProperty, float[] lpData)
        {
            var values = Property(hObject, nProperty).Values;
            Array.Copy(values, lpData, Math.Min(values.Length, lpData.Length));
            return 1;
        }
    }
}

namespace Gigasoft.ProEssentials.Enums
{
    public enum ManualScaleControl { None, MinMax }
    public enum ScaleControl { Normal }
    public enum SGraphPlottingMethod { Line }
    public enum PointSize { Micro, Large }
    public enum DataShadows { None }
    public enum CurveGranularity { Medium }
    public enum AllowZooming { HorzAndVert }
    public enum CursorPromptStyle { XYValues }
    public enum MultiAxesSeparators { ThinPlusTick, ThinPlusAxis }
    public enum LegendLocation { Top }
}

namespace Gigasoft.ProEssentials.EventArg
{
    /// <summary>Only makes the namespace exist for the plug-in's `using Gigasoft.ProEssentials.EventArg;`.</summary>
    internal static class NamespacePlaceholder { }
}
