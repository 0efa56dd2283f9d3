// Stand-in for the chart engine: the axes. They keep what is set and raise their events; they do
// not measure or draw.
using System;
using System.Collections.Generic;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;

namespace LiveChartsCore
{
    /// <summary>What cartesian and polar axes share.</summary>
    public abstract class CorePlane : ChartElement, IPlane
    {
        public string? Name { get => Get<string?>(null); set => Set(value); }
        public double NameTextSize { get => Get(0d); set => Set(value); }
        public Padding NamePadding { get => Get(default(Padding)); set => Set(value); }
        public Func<double, string>? Labeler { get => Get<Func<double, string>?>(null); set => Set(value); }
        public double MinStep { get => Get(0d); set => Set(value); }
        public bool ForceStepToMin { get => Get(false); set => Set(value); }
        public int MinSeparators { get => Get(0); set => Set(value); }
        public double? MinLimit { get => Get<double?>(null); set => Set(value); }
        public double? MaxLimit { get => Get<double?>(null); set => Set(value); }
        public double UnitWidth { get => Get(0d); set => Set(value); }
        public double LabelsRotation { get => Get(0d); set => Set(value); }
        public double TextSize { get => Get(0d); set => Set(value); }
        public IList<string>? Labels { get => Get<IList<string>?>(null); set => Set(value); }
        public bool ShowSeparatorLines { get => Get(false); set => Set(value); }
        public IEnumerable<double>? CustomSeparators { get => Get<IEnumerable<double>?>(null); set => Set(value); }
        public bool IsInverted { get => Get(false); set => Set(value); }
        public Paint? NamePaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? LabelsPaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? SeparatorsPaint { get => Get<Paint?>(null); set => Set(value); }
        public TimeSpan? AnimationsSpeed { get => Get<TimeSpan?>(null); set => Set(value); }
        public Func<float, float>? EasingFunction { get => Get<Func<float, float>?>(null); set => Set(value); }
        public Bounds DataBounds { get; } = new();
        public Bounds VisibleDataBounds { get; } = new();
        public double MotionMinLimit => MinLimit ?? VisibleDataBounds.Min;
        public double MotionMaxLimit => MaxLimit ?? VisibleDataBounds.Max;

        /// <summary>
        /// GetNameLabelSize and GetPossibleSize return an empty size and Delete does nothing in
        /// this stub, while the library measures the axis name and labels and removes the axis's
        /// drawn parts from the chart.
        /// </summary>
        public LvcSize GetNameLabelSize(Chart chart) => default;
        public LvcSize GetPossibleSize(Chart chart) => default;
        public void Delete(Chart chart) { }
    }

    public abstract class CoreAxis<TTextGeometry, TLineGeometry> : CorePlane, ICartesianAxis
    {
        public event Action<Chart, ICartesianAxis>? MeasureStarted;

        public Align? LabelsAlignment { get => Get<Align?>(null); set => Set(value); }
        public Padding Padding { get => Get(default(Padding)); set => Set(value); }
        public float LabelsDensity { get => Get(0f); set => Set(value); }
        public AxisPosition Position { get => Get(AxisPosition.Start); set => Set(value); }
        public bool SeparatorsAtCenter { get => Get(false); set => Set(value); }
        public bool TicksAtCenter { get => Get(false); set => Set(value); }
        public Paint? SubseparatorsPaint { get => Get<Paint?>(null); set => Set(value); }
        public int SubseparatorsCount { get => Get(0); set => Set(value); }
        public bool DrawTicksPath { get => Get(false); set => Set(value); }
        public Paint? TicksPaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? SubticksPaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? ZeroPaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? CrosshairPaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? CrosshairLabelsPaint { get => Get<Paint?>(null); set => Set(value); }
        public LvcColor? CrosshairLabelsBackground { get => Get<LvcColor?>(null); set => Set(value); }
        public Padding CrosshairPadding { get => Get(default(Padding)); set => Set(value); }
        public bool CrosshairSnapEnabled { get => Get(false); set => Set(value); }
        public double? MinZoomDelta { get => Get<double?>(null); set => Set(value); }
        public double BouncingDistance { get => Get(0d); set => Set(value); }
        public bool InLineNamePlacement { get => Get(false); set => Set(value); }
        public IEnumerable<ICartesianAxis>? SharedWith { get => Get<IEnumerable<ICartesianAxis>?>(null); set => Set(value); }
        public AxisOrientation Orientation { get; private set; }
        public double LogBase { get; private set; } = 10;
        public float Xo { get; set; }
        public float Yo { get; set; }
        public LvcSize Size { get; set; }
        public LvcRectangle LabelsDesiredSize { get; set; }
        public LvcSize PossibleMaxLabelSize => default;
        public LvcRectangle NameDesiredSize { get; set; }

        /// <summary>Takes the orientation the chart measures this axis in and raises MeasureStarted.</summary>
        public void OnMeasureStarted(Chart chart, AxisOrientation orientation)
        {
            Orientation = orientation;
            MeasureStarted?.Invoke(chart, this);
        }

        public void SetLogBase(double newBase) => LogBase = newBase;
        public AxisLimit GetLimits() => new(MinLimit ?? DataBounds.Min, MaxLimit ?? DataBounds.Max);

        /// <summary>
        /// This stub only stores min and max and ignores step, propagateShared and notify, whereas
        /// the library also passes the limits on to shared axes when propagateShared is set.
        /// </summary>
        public void SetLimits(double min, double max, double step, bool propagateShared, bool notify)
        {
            MinLimit = min;
            MaxLimit = max;
        }

        /// <summary>
        /// Both crosshair methods are empty here; the library draws the crosshair line and label at
        /// the pointer and clears them.
        /// </summary>
        public void InvalidateCrosshair(Chart chart, LvcPoint pointerPosition) { }
        public void ClearCrosshair(Chart chart) { }
    }
}

namespace LiveChartsCore.SkiaSharpView
{
    using LiveChartsCore.SkiaSharpView.Drawing.Geometries;

    public class Axis : CoreAxis<LabelGeometry, LineGeometry> { }

    public class DateTimeAxis : Axis
    {
        public DateTimeAxis(TimeSpan unit, Func<DateTime, string> formatter)
        {
            UnitWidth = unit.Ticks;
            Labeler = value => formatter(new DateTime((long)value));
        }
    }

    public class TimeSpanAxis : Axis
    {
        public TimeSpanAxis(TimeSpan unit, Func<TimeSpan, string> formatter)
        {
            UnitWidth = unit.Ticks;
            Labeler = value => formatter(new TimeSpan((long)value));
        }
    }

    public class LogarithmicAxis : Axis
    {
        public LogarithmicAxis(double logBase) => SetLogBase(logBase);
    }

    public class PolarAxis : CorePlane, IPolarAxis
    {
        public event Action<IPolarAxis>? Initialized;

        public double LabelsAngle { get => Get(0d); set => Set(value); }
        public Padding LabelsPadding { get => Get(default(Padding)); set => Set(value); }
        public Align LabelsVerticalAlignment { get => Get(Align.Middle); set => Set(value); }
        public Align LabelsHorizontalAlignment { get => Get(Align.Middle); set => Set(value); }
        public LvcColor LabelsBackground { get => Get(default(LvcColor)); set => Set(value); }
        public PolarAxisOrientation Orientation { get; private set; }
        public float Ro { get; set; }

        /// <summary>Takes the orientation the chart gives this axis and raises Initialized.</summary>
        public void Initialize(PolarAxisOrientation orientation)
        {
            Orientation = orientation;
            Initialized?.Invoke(this);
        }
    }
}
