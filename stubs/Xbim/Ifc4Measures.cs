// Stand-in for xbim (IFC toolkit, not available): the IFC4 defined types (labels, measures) that BIMToolkit uses.
using System;
using System.Globalization;
using Xbim.IO;
using Xbim.Ifc4.Interfaces;

namespace Xbim.Ifc4.MeasureResource
{
    public struct IfcLabel : IIfcValue, IStepValue
    {
        private readonly string v; public IfcLabel(string v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v;
        public static implicit operator IfcLabel(string v) => new IfcLabel(v); public static implicit operator string(IfcLabel m) => m.v;
    }
    public struct IfcText : IIfcValue, IStepValue
    {
        private readonly string v; public IfcText(string v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v;
        public static implicit operator IfcText(string v) => new IfcText(v); public static implicit operator string(IfcText m) => m.v;
    }
    public struct IfcIdentifier : IIfcValue, IStepValue
    {
        private readonly string v; public IfcIdentifier(string v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v;
        public static implicit operator IfcIdentifier(string v) => new IfcIdentifier(v); public static implicit operator string(IfcIdentifier m) => m.v;
    }
    public struct IfcPositiveInteger : IIfcValue, IStepValue
    {
        private readonly long v; public IfcPositiveInteger(long v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString(CultureInfo.InvariantCulture);
        public static implicit operator IfcPositiveInteger(long v) => new IfcPositiveInteger(v); public static implicit operator long(IfcPositiveInteger m) => m.v;
    }
    public struct IfcLengthMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcLengthMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcLengthMeasure(double v) => new IfcLengthMeasure(v); public static implicit operator double(IfcLengthMeasure m) => m.v;
    }
    public struct IfcReal : IIfcValue, IStepValue
    {
        private readonly double v; public IfcReal(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcReal(double v) => new IfcReal(v); public static implicit operator double(IfcReal m) => m.v;
    }
    public struct IfcNormalisedRatioMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcNormalisedRatioMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcNormalisedRatioMeasure(double v) => new IfcNormalisedRatioMeasure(v); public static implicit operator double(IfcNormalisedRatioMeasure m) => m.v;
    }
    public struct IfcAreaMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcAreaMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcAreaMeasure(double v) => new IfcAreaMeasure(v); public static implicit operator double(IfcAreaMeasure m) => m.v;
    }
    public struct IfcVolumeMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcVolumeMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcVolumeMeasure(double v) => new IfcVolumeMeasure(v); public static implicit operator double(IfcVolumeMeasure m) => m.v;
    }
    public struct IfcMassMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcMassMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcMassMeasure(double v) => new IfcMassMeasure(v); public static implicit operator double(IfcMassMeasure m) => m.v;
    }
    public struct IfcTimeMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcTimeMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcTimeMeasure(double v) => new IfcTimeMeasure(v); public static implicit operator double(IfcTimeMeasure m) => m.v;
    }
    public struct IfcCountMeasure : IIfcValue, IStepValue
    {
        private readonly double v; public IfcCountMeasure(double v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v.ToString("R", CultureInfo.InvariantCulture);
        public static implicit operator IfcCountMeasure(double v) => new IfcCountMeasure(v); public static implicit operator double(IfcCountMeasure m) => m.v;
    }
}

namespace Xbim.Ifc4.UtilityResource
{
    public struct IfcGloballyUniqueId : IStepValue
    {
        private const string Digits = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz_$";
        private readonly string v; public IfcGloballyUniqueId(string v) { this.v = v; } object IStepValue.Value => v; public override string ToString() => v;
        /// <summary>
        /// Unlike xbim, there is no implicit conversion from string to IfcGloballyUniqueId here.
        /// </summary>
        public static implicit operator string(IfcGloballyUniqueId m) => m.v;

        /// <summary>A new GUID in the 22-character IFC form: its 128 bits, after 4 zero bits, as base-64 digits.</summary>
        internal static IfcGloballyUniqueId NewId()
        {
            var b = Guid.NewGuid().ToByteArray();
            var c = new char[22];
            for (int i = 0, bit = -4; i < 22; i++)
            {
                int d = 0;
                for (int k = 0; k < 6; k++, bit++) d = d * 2 + (bit < 0 ? 0 : (b[bit / 8] >> (7 - bit % 8)) & 1);
                c[i] = Digits[d];
            }
            return new IfcGloballyUniqueId(new string(c));
        }
    }
}
