// Stand-in for the chart engine: the series classes. They keep what is set, turn Values into
// points and raise their events; they do not measure, animate or draw.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.VisualStates;

namespace LiveChartsCore
{
    public abstract class Series<TModel, TVisual, TLabel> : ChartElement, ISeries, IInternalSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        private readonly HashSet<int> _seen = [];

        public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointMeasured;
        public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointCreated;
        public event ChartPointsHandler<TModel, TVisual, TLabel>? DataPointerDown;
        public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHover;
        public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerHoverLost;
        public event ChartPointHandler<TModel, TVisual, TLabel>? ChartPointPointerDown;

        public IEnumerable? Values { get => Get<IEnumerable?>(null); set { _seen.Clear(); Set(value); } }
        public string? Name { get => Get<string?>(null); set => Set(value); }
        public int SeriesId { get; set; } = -1;
        public bool RequiresFindClosestOnPointerDown => false;
        public SeriesProperties SeriesProperties { get => Get(SeriesProperties.AllSeries); set => Set(value); }
        public double Pivot { get => Get(0d); set => Set(value); }
        public Func<TModel, int, Coordinate>? Mapping { get => Get<Func<TModel, int, Coordinate>?>(null); set => Set(value); }
        public string? GeometrySvg { get => Get<string?>(null); set => Set(value); }
        public int ZIndex { get => Get(0); set => Set(value); }
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? DataLabelsFormatter { get => Get<Func<ChartPoint<TModel, TVisual, TLabel>, string>?>(null); set => Set(value); }
        public bool IsHoverable { get => Get(true); set => Set(value); }
        public bool IsVisibleAtLegend { get => Get(true); set => Set(value); }
        public LvcPoint DataPadding { get => Get(default(LvcPoint)); set => Set(value); }
        public TimeSpan? AnimationsSpeed { get => Get<TimeSpan?>(null); set => Set(value); }
        public Func<float, float>? EasingFunction { get => Get<Func<float, float>?>(null); set => Set(value); }
        public double MiniatureShapeSize { get => Get(0d); set => Set(value); }
        public double MiniatureStrokeThickness { get => Get(0d); set => Set(value); }
        public bool ShowDataLabels { get => Get(false); set => Set(value); }
        public Paint? DataLabelsPaint { get => Get<Paint?>(null); set => Set(value); }
        public double DataLabelsSize { get => Get(0d); set => Set(value); }
        public double DataLabelsRotation { get => Get(0d); set => Set(value); }
        public Padding DataLabelsPadding { get => Get(default(Padding)); set => Set(value); }
        public double DataLabelsMaxWidth { get => Get(0d); set => Set(value); }
        public DataFactory<TModel> DataFactory { get; } = new();
        public VisualStatesDictionary VisualStates { get; } = new();

        Func<ChartPoint, string>? ISeries.DataLabelsFormatter
        {
            get => Untyped(DataLabelsFormatter);
            set => DataLabelsFormatter = value;
        }

        /// <summary>One point for each item of Values: through Mapping when it is set, else the item's index and its number.</summary>
        public IEnumerable<ChartPoint> Fetch(Chart chart)
        {
            var index = 0;
            foreach (var item in Values ?? Array.Empty<object>())
            {
                var i = index++;
                var coordinate = Mapping is null
                    ? new Coordinate(i, Convert.ToDouble(item, CultureInfo.InvariantCulture))
                    : Mapping((TModel)item!, i);
                yield return new ChartPoint<TModel, TVisual, TLabel>(chart.View, i, (TModel)item!, coordinate);
            }
        }

        /// <summary>
        /// No point is ever hit here; the library returns the points near the pointer position by
        /// the given strategy.
        /// </summary>
        public IEnumerable<ChartPoint> FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) => [];

        /// <summary>Raises PointCreated the first time a point is seen and PointMeasured for each point.</summary>
        public override void Invalidate(Chart chart)
        {
            // This stub only raises PointCreated once per index and PointMeasured every time,
            // while the library also measures and places each point's geometry and label; setting
            // Values clears the seen indexes, so the next Invalidate raises PointCreated again for
            // every point.
            foreach (var point in Fetch(chart).Select(ConvertToTypedChartPoint))
            {
                if (_seen.Add(point.Index)) PointCreated?.Invoke(point);
                PointMeasured?.Invoke(point);
            }
        }

        public void OnPointerEnter(ChartPoint point) => ChartPointPointerHover?.Invoke(point.Chart!, ConvertToTypedChartPoint(point));
        public void OnPointerLeft(ChartPoint point) => ChartPointPointerHoverLost?.Invoke(point.Chart!, ConvertToTypedChartPoint(point));

        public void OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer)
        {
            var typed = points.Select(ConvertToTypedChartPoint).ToList();
            DataPointerDown?.Invoke(chart, typed);
            ChartPointPointerDown?.Invoke(chart, typed.FirstOrDefault());
        }

        public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => (ChartPoint<TModel, TVisual, TLabel>)point;
        public IDrawnElement GetMiniatureGeometry(ChartPoint point) => new TVisual();
        public string? GetDataLabelText(ChartPoint point) => DataLabelsFormatter?.Invoke(ConvertToTypedChartPoint(point));
        public virtual string? GetPrimaryToolTipText(ChartPoint point) => null;
        public virtual string? GetSecondaryToolTipText(ChartPoint point) => null;
        public virtual int GetStackGroup() => 0;
        /// <summary>
        /// Both are empty in this stub; the library removes the series' drawn parts from the chart
        /// and restarts its animations.
        /// </summary>
        public void SoftDeleteOrDispose(IChartView chart) { }
        public void RestartAnimations() { }

        protected Func<ChartPoint, string>? Untyped(Func<ChartPoint<TModel, TVisual, TLabel>, string>? formatter)
            => formatter is null ? null : point => formatter(ConvertToTypedChartPoint(point));
    }

    public abstract class CartesianSeries<TModel, TVisual, TLabel> : Series<TModel, TVisual, TLabel>, ICartesianSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public int ScalesXAt { get => Get(0); set => Set(value); }
        public int ScalesYAt { get => Get(0); set => Set(value); }
        public DataLabelsPosition DataLabelsPosition { get => Get(DataLabelsPosition.End); set => Set(value); }
        public LvcPoint? DataLabelsTranslate { get => Get<LvcPoint?>(null); set => Set(value); }
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? XToolTipLabelFormatter { get => Get<Func<ChartPoint<TModel, TVisual, TLabel>, string>?>(null); set => Set(value); }
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? YToolTipLabelFormatter { get => Get<Func<ChartPoint<TModel, TVisual, TLabel>, string>?>(null); set => Set(value); }
        public ClipMode ClippingMode { get => Get(ClipMode.XY); set => Set(value); }
        public bool ShowError { get => Get(false); set => Set(value); }
        public Paint? ErrorPaint { get => Get<Paint?>(null); set => Set(value); }

        Func<ChartPoint, string>? ICartesianSeries.XToolTipLabelFormatter { get => Untyped(XToolTipLabelFormatter); set => XToolTipLabelFormatter = value; }
        Func<ChartPoint, string>? ICartesianSeries.YToolTipLabelFormatter { get => Untyped(YToolTipLabelFormatter); set => YToolTipLabelFormatter = value; }

        /// <summary>
        /// An empty SeriesBounds here; the library computes the series' data bounds against the
        /// given axes.
        /// </summary>
        public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) => new();
        public override string? GetPrimaryToolTipText(ChartPoint point) => YToolTipLabelFormatter?.Invoke(ConvertToTypedChartPoint(point));
        public override string? GetSecondaryToolTipText(ChartPoint point) => XToolTipLabelFormatter?.Invoke(ConvertToTypedChartPoint(point));
    }

    public abstract class StrokeAndFillCartesianSeries<TModel, TVisual, TLabel> : CartesianSeries<TModel, TVisual, TLabel>, IStrokedAndFilled
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public Paint? Stroke { get => Get<Paint?>(null); set => Set(value); }
        public Paint? Fill { get => Get<Paint?>(null); set => Set(value); }
    }

    public abstract class BarSeries<TModel, TVisual, TLabel> : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>, IBarSeries, IErrorSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public double Padding { get => Get(0d); set => Set(value); }
        public double MaxBarWidth { get => Get(0d); set => Set(value); }
        public bool IgnoresBarPosition { get => Get(false); set => Set(value); }
        public double Rx { get => Get(0d); set => Set(value); }
        public double Ry { get => Get(0d); set => Set(value); }
    }

    /// <summary>The line-like series: geometry at each point, the path between them.</summary>
    public abstract class CoreLineSeries<TModel, TVisual, TLabel, TPathGeometry, TLineGeometry>
        : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>, ILineSeries, IErrorSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public double GeometrySize { get => Get(0d); set => Set(value); }
        public double LineSmoothness { get => Get(0d); set => Set(value); }
        public bool EnableNullSplitting { get => Get(false); set => Set(value); }
        public Paint? GeometryFill { get => Get<Paint?>(null); set => Set(value); }
        public Paint? GeometryStroke { get => Get<Paint?>(null); set => Set(value); }
    }

    public abstract class CoreStepLineSeries<TModel, TVisual, TLabel, TPathGeometry, TLineGeometry>
        : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>, IStepLineSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public double GeometrySize { get => Get(0d); set => Set(value); }
        public bool EnableNullSplitting { get => Get(false); set => Set(value); }
        public Paint? GeometryFill { get => Get<Paint?>(null); set => Set(value); }
        public Paint? GeometryStroke { get => Get<Paint?>(null); set => Set(value); }
    }
}

namespace LiveChartsCore.SkiaSharpView
{
    using LiveChartsCore.SkiaSharpView.Drawing.Geometries;

    public class RowSeries<TModel, TVisual, TLabel> : BarSeries<TModel, TVisual, TLabel>
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    { }

    public class StackedRowSeries<TModel, TVisual, TLabel> : RowSeries<TModel, TVisual, TLabel>
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public int StackGroup { get => Get(0); set => Set(value); }
        public override int GetStackGroup() => StackGroup;
    }

    public class StackedAreaSeries<TModel, TVisual, TLabel> : CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    { }

    public class StepLineSeries<TModel, TVisual, TLabel> : CoreStepLineSeries<TModel, TVisual, TLabel, StepLineAreaGeometry, LineGeometry>
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    { }

    public class StackedStepAreaSeries<TModel, TVisual, TLabel> : CoreStepLineSeries<TModel, TVisual, TLabel, StepLineAreaGeometry, LineGeometry>
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    { }

    public class ScatterSeries<TModel, TVisual, TLabel> : StrokeAndFillCartesianSeries<TModel, TVisual, TLabel>, IScatterSeries, IErrorSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public double MinGeometrySize { get => Get(0d); set => Set(value); }
        public double GeometrySize { get => Get(0d); set => Set(value); }
        public int? StackGroup { get => Get<int?>(null); set => Set(value); }
        public bool IsWeighted => false;
        public override int GetStackGroup() => StackGroup ?? 0;
    }

    public class PolarLineSeries<TModel, TVisual, TLabel> : Series<TModel, TVisual, TLabel>, IPolarLineSeries
        where TVisual : BoundedDrawnGeometry, new()
        where TLabel : BaseLabelGeometry, new()
    {
        public Paint? Stroke { get => Get<Paint?>(null); set => Set(value); }
        public Paint? Fill { get => Get<Paint?>(null); set => Set(value); }
        public double GeometrySize { get => Get(0d); set => Set(value); }
        public int ScalesAngleAt { get => Get(0); set => Set(value); }
        public int ScalesRadiusAt { get => Get(0); set => Set(value); }
        public double LineSmoothness { get => Get(0d); set => Set(value); }
        public bool EnableNullSplitting { get => Get(false); set => Set(value); }
        public Paint? GeometryFill { get => Get<Paint?>(null); set => Set(value); }
        public Paint? GeometryStroke { get => Get<Paint?>(null); set => Set(value); }
        public bool IsClosed { get => Get(false); set => Set(value); }
        public PolarLabelsPosition DataLabelsPosition { get => Get(PolarLabelsPosition.End); set => Set(value); }
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? AngleToolTipLabelFormatter { get => Get<Func<ChartPoint<TModel, TVisual, TLabel>, string>?>(null); set => Set(value); }
        public Func<ChartPoint<TModel, TVisual, TLabel>, string>? RadiusToolTipLabelFormatter { get => Get<Func<ChartPoint<TModel, TVisual, TLabel>, string>?>(null); set => Set(value); }

        public SeriesBounds GetBounds(Chart chart, IPolarAxis angleAxis, IPolarAxis radiusAxis) => new();
        public override string? GetPrimaryToolTipText(ChartPoint point) => RadiusToolTipLabelFormatter?.Invoke(ConvertToTypedChartPoint(point));
        public override string? GetSecondaryToolTipText(ChartPoint point) => AngleToolTipLabelFormatter?.Invoke(ConvertToTypedChartPoint(point));
    }
}
