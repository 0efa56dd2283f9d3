// Stand-in for the chart engine: chart elements, points and the interfaces a chart drives them through.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;

namespace LiveChartsCore.Kernel
{
    /// <summary>The chart core that measures and draws the elements; here it only names its view.</summary>
    public class Chart(IChartView? view = null)
    {
        /// <summary>
        /// This stub's Chart only keeps its view; the library's chart core measures, lays out and
        /// draws the series, axes and visuals.
        /// </summary>
        public IChartView? View { get; } = view;
    }

    public record struct Coordinate(double SecondaryValue, double PrimaryValue);

    [Flags]
    public enum SeriesProperties { AllSeries = 0, Bar = 1, Line = 2, Scatter = 4, Stacked = 8, PrimaryAxisHorizontalOrientation = 16, Polar = 32 }

    public class Bounds
    {
        public double Min { get; set; }
        public double Max { get; set; }
    }

    public record struct AxisLimit(double Min, double Max);

    /// <summary>One data point of a series.</summary>
    public class ChartPoint(IChartView? chart, int index, object? model, Coordinate coordinate)
    {
        public IChartView? Chart { get; } = chart;
        public int Index { get; } = index;
        public object? Model { get; } = model;
        public Coordinate Coordinate { get; } = coordinate;
    }

    public class ChartPoint<TModel, TVisual, TLabel>(IChartView? chart, int index, TModel model, Coordinate coordinate)
        : ChartPoint(chart, index, model, coordinate)
    {
        public new TModel Model { get; } = model;
    }

    public interface IChartElement : INotifyPropertyChanged
    {
        object? Tag { get; set; }
        bool IsVisible { get; set; }
        ChartElement ChartElementSource { get; }
        void Invalidate(Chart chart);
        void RemoveOldPaints(IChartView chart);
        void RemoveFromUI(Chart chart);
    }

    public interface IInteractable
    {
        event VisualElementHandler? PointerDown;
    }

    public interface IInternalInteractable : IInteractable
    {
        void InvokePointerDown(VisualElementEventArgs args);
    }

    /// <summary>
    /// The base of every engine object: its properties keep what is set and raise PropertyChanged
    /// with their name.
    /// </summary>
    public abstract class ChartElement : IChartElement
    {
        private readonly Dictionary<string, object?> _values = [];

        public event PropertyChangedEventHandler? PropertyChanged;

        public object? Tag { get => Get<object?>(null); set => Set(value); }
        public bool IsVisible { get => Get(true); set => Set(value); }
        ChartElement IChartElement.ChartElementSource => this;

        /// <summary>
        /// These three do nothing by default here; in the library, elements use them to schedule
        /// their drawing and to remove their paints from the chart.
        /// </summary>
        public virtual void Invalidate(Chart chart) { }
        public virtual void RemoveOldPaints(IChartView chart) { }
        public virtual void RemoveFromUI(Chart chart) { }

        protected T Get<T>(T fallback, [CallerMemberName] string name = "")
            => _values.TryGetValue(name, out var value) ? (T)value! : fallback;

        protected void Set<T>(T value, [CallerMemberName] string name = "")
        {
            _values[name] = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }
}

namespace LiveChartsCore.Measure
{
    public class SeriesBounds { }
}

namespace LiveChartsCore.Kernel.Events
{
    public class VisualElementEventArgs : EventArgs { }
    public delegate void VisualElementHandler(IInteractable sender, VisualElementEventArgs args);
    public delegate void ChartPointHandler<TModel, TVisual, TLabel>(IChartView chart, ChartPoint<TModel, TVisual, TLabel>? point);
    public delegate void ChartPointsHandler<TModel, TVisual, TLabel>(IChartView chart, IEnumerable<ChartPoint<TModel, TVisual, TLabel>> points);
}

namespace LiveChartsCore.Kernel.Providers
{
    public class DataFactory<TModel> { }
}

namespace LiveChartsCore.VisualStates
{
    public class VisualStatesDictionary { }
}

namespace LiveChartsCore
{
    public interface ISeries : IChartElement
    {
        IEnumerable? Values { get; set; }
        string? Name { get; set; }
        int SeriesId { get; set; }
        bool RequiresFindClosestOnPointerDown { get; }
        Func<ChartPoint, string>? DataLabelsFormatter { get; set; }
        IEnumerable<ChartPoint> Fetch(Chart chart);
        IEnumerable<ChartPoint> FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor);
        void OnPointerEnter(ChartPoint point);
        void OnPointerLeft(ChartPoint point);
        void OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer);
        IDrawnElement GetMiniatureGeometry(ChartPoint point);
    }
}

namespace LiveChartsCore.Kernel.Sketches
{
    /// <summary>The chart control on the page.</summary>
    public interface IChartView { }

    public interface IInternalSeries
    {
        SeriesProperties SeriesProperties { get; set; }
        string? GetDataLabelText(ChartPoint point);
        string? GetPrimaryToolTipText(ChartPoint point);
        string? GetSecondaryToolTipText(ChartPoint point);
        int GetStackGroup();
        void RestartAnimations();
        void SoftDeleteOrDispose(IChartView chart);
    }

    public interface ICartesianSeries : ISeries
    {
        Func<ChartPoint, string>? XToolTipLabelFormatter { get; set; }
        Func<ChartPoint, string>? YToolTipLabelFormatter { get; set; }
        SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis);
    }

    public interface IStrokedAndFilled { }
    public interface IErrorSeries { }
    public interface IBarSeries : ICartesianSeries, IInternalSeries { }
    public interface ILineSeries : ICartesianSeries, IInternalSeries { }
    public interface IStepLineSeries : ICartesianSeries, IInternalSeries { }
    public interface IScatterSeries : ICartesianSeries, IInternalSeries { }
    public interface IPolarLineSeries : ISeries, IInternalSeries
    {
        Paint? Stroke { get; set; }
        Paint? Fill { get; set; }
        double GeometrySize { get; set; }
        int ScalesAngleAt { get; set; }
        int ScalesRadiusAt { get; set; }
        double LineSmoothness { get; set; }
        bool EnableNullSplitting { get; set; }
        Paint? GeometryFill { get; set; }
        Paint? GeometryStroke { get; set; }
        bool IsClosed { get; set; }
        PolarLabelsPosition DataLabelsPosition { get; set; }
        SeriesBounds GetBounds(Chart chart, IPolarAxis angleAxis, IPolarAxis radiusAxis);
    }

    public interface IPlane : IChartElement
    {
        string? Name { get; set; }
        double? MinLimit { get; set; }
        double? MaxLimit { get; set; }
        double MotionMinLimit { get; }
        double MotionMaxLimit { get; }
        Bounds DataBounds { get; }
        Bounds VisibleDataBounds { get; }
        LvcSize GetPossibleSize(Chart chart);
    }

    public interface ICartesianAxis : IPlane
    {
        float Xo { get; set; }
        float Yo { get; set; }
        LvcSize Size { get; set; }
        LvcRectangle LabelsDesiredSize { get; set; }
        LvcSize PossibleMaxLabelSize { get; }
        LvcRectangle NameDesiredSize { get; set; }
        void OnMeasureStarted(Chart chart, AxisOrientation orientation);
        void SetLogBase(double newBase);
        IEnumerable<ICartesianAxis>? SharedWith { get; set; }
        event Action<Chart, ICartesianAxis>? MeasureStarted;
        void InvalidateCrosshair(Chart chart, LvcPoint pointerPosition);
        void ClearCrosshair(Chart chart);
        LvcSize GetNameLabelSize(Chart chart);
        AxisLimit GetLimits();
        void SetLimits(double min, double max, double step, bool propagateShared, bool notify);
        void Delete(Chart chart);
    }

    public interface IPolarAxis : IPlane
    {
        float Ro { get; set; }
        void Initialize(PolarAxisOrientation orientation);
    }
}
