// Stand-ins for the tester's hardware libraries: QPSSplitLib (field/angle supply clsHardware, RIA inductance
// meter clsRIA2010), the HDWLib enums and the namespaces of ISI2010Lib that the plug-in imports.
// Plain devices: they keep what is set.
namespace QPSSplitLib
{
    public class clsHardware
    {
        private float field, angle;

        public double MinAngle => -180.0;
        public double MaxAngle => 180.0;

        public void SetField(ref float field) { this.field = field; }
        public float GetField() => field;
        public void SetFieldAngle(ref float angle, ref float amplitude) { this.angle = angle; field = amplitude; }
        public void GetFieldAngle(ref float angle, ref float amplitude) { angle = this.angle; amplitude = field; }
    }

    public class clsRIA2010
    {
        public float WriteCurrent { get; set; }
        public string QSTSerialNumber => "RIA2010-0001";
        public float MinBias() => -100f;
        public float MaxBias() => 100f;

        /// <summary>No head is attached to the stand-in: every reading is 0.</summary>
        public void Measure(ref short averages, ref float[] results)
        {
            for (int i = 0; i < results.Length; i++) results[i] = 0f;
        }

        public double CorFrequency(ref double f) => f;

        public float MeasureResistance(ref short mode) => 0f;
    }
}

namespace ISI2010Lib
{
    /// <summary>Only makes the namespace exist for the plug-in's `using ISI2010Lib;`.</summary>
    internal static class NamespacePlaceholder { }
}

namespace ISI2010Lib.PointProcessor
{
    /// <summary>Only makes the namespace exist for the plug-in's `using ISI2010Lib.PointProcessor;`.</summary>
    internal static class NamespacePlaceholder { }
}

namespace HDWLib
{
    /// <summary>Stages of a stress sequence, as the tests pass them to clsStress.RunStress.</summary>
    public enum STRESSACTION : short
    {
        PreConditionStressOnly = 1,
        PostConditionFieldOnOnly = 2,
        NoChange = 3
    }

    public enum LINETYPES
    {
        PointAndLines = 9
    }
}
