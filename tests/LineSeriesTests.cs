/*
 * Checks the stacked area, stacked step area and step line series wrappers: what a page sets
 * reaches the engine series, and the point commands run for the points the series makes.
 * PointCreated and PointMeasured run during Invalidate, and hover-lost runs when OnPointerLeft is
 * called directly. Each test gets a fresh chart built over a ChartView, because xUnit creates the
 * class per test.
 */
using System.Linq;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.WinUI;
using Xunit;

namespace XamlWrappers.Tests;

public class LineSeriesTests
{
    /// <summary>
    /// Fetch and Invalidate both take this chart, and the commands need it to build their
    /// parameters.
    /// </summary>
    private readonly Chart _chart = new(new ChartView());

    [Fact]
    public void StackedAreaSeriesCarriesWhatThePageSetsAndRunsPointCreatedCommand()
    {
        var geometryFill = new Paint();
        var series = new XamlStackedAreaSeries<double, CircleGeometry, LabelGeometry>
        {
            Values = new[] { 1d, 4d }, SeriesName = "Area", LineSmoothness = 0.65, GeometrySize = 12,
            GeometryFill = geometryFill, EnableNullSplitting = true, SeriesProperties = SeriesProperties.Stacked
        };
        var created = new RecordingCommand();
        series.PointCreatedCommand = created;

        var engine = ((IXamlWrapper<StackedAreaSeries<double, CircleGeometry, LabelGeometry>>)series).WrappedObject;
        Assert.Equal(("Area", 0.65, 12d, true, SeriesProperties.Stacked), (engine.Name, engine.LineSmoothness, engine.GeometrySize, engine.EnableNullSplitting, engine.SeriesProperties));
        Assert.Equal("Area", ((ISeries)series).Name);
        Assert.Same(geometryFill, series.GeometryFill);

        ((ISeries)series).Invalidate(_chart);
        // Invalidate runs PointCreated once per point, in value order 1 then 4, and passes the
        // ChartPoint itself rather than a CommandParameters pair, or the Cast would throw.
        Assert.Equal([1d, 4d], created.Runs.Cast<ChartPoint>().Select(p => p.Coordinate.PrimaryValue));
    }

    [Fact]
    public void StackedStepAreaSeriesCarriesWhatThePageSetsAndRunsHoverLostCommand()
    {
        var stroke = new Paint();
        var series = new XamlStackedStepAreaSeries<double, CircleGeometry, LabelGeometry>
        {
            Values = new[] { 3d }, SeriesName = "Steps", Stroke = stroke, GeometryStroke = stroke, GeometrySize = 9,
            DataLabelsTranslate = new LvcPoint(2, 3), IsHoverable = false, SeriesProperties = SeriesProperties.Line
        };
        var hoverLost = new RecordingCommand();
        series.ChartPointPointerHoverLostCommand = hoverLost;

        var engine = ((IXamlWrapper<StackedStepAreaSeries<double, CircleGeometry, LabelGeometry>>)series).WrappedObject;
        // LvcPoint compares by value, so new LvcPoint(2, 3) matches the translate that was set.
        Assert.Equal(("Steps", 9d, new LvcPoint(2, 3), false, SeriesProperties.Line), (engine.Name, engine.GeometrySize, engine.DataLabelsTranslate, engine.IsHoverable, engine.SeriesProperties));
        Assert.Equal("Steps", ((ISeries)series).Name);
        Assert.Same(stroke, engine.GeometryStroke);
        Assert.Same(stroke, series.Stroke);

        // The one value 3 gives a single point, and the same point is passed to OnPointerLeft.
        var point = ((ISeries)series).Fetch(_chart).Single();
        ((ISeries)series).OnPointerLeft(point);
        // Hover-lost gets the view and the point, typed with this series' own model and
        // geometries.
        Assert.Same(point, Assert.IsType<CommandParameters<LiveChartsCore.Kernel.Sketches.IChartView, ChartPoint<double, CircleGeometry, LabelGeometry>>>(Assert.Single(hoverLost.Runs)).Args);
    }

    [Fact]
    public void StepLineSeriesCarriesWhatThePageSetsAndRunsPointMeasuredCommand()
    {
        var series = new XamlStepLineSeries<double, CircleGeometry, LabelGeometry>
        {
            Values = new[] { 5d, 6d }, SeriesName = "Step", EnableNullSplitting = true, ScalesYAt = 1, SeriesProperties = SeriesProperties.Line,
            XToolTipLabelFormatter = p => $"x{p.Coordinate.SecondaryValue}"
        };
        var measured = new RecordingCommand();
        series.PointMeasuredCommand = measured;

        var engine = ((IXamlWrapper<StepLineSeries<double, CircleGeometry, LabelGeometry>>)series).WrappedObject;
        Assert.Equal(("Step", true, 1, SeriesProperties.Line), (engine.Name, engine.EnableNullSplitting, engine.ScalesYAt, engine.SeriesProperties));
        Assert.Equal("Step", ((ISeries)series).Name);
        // The last point has index 1, so the secondary tooltip text is "x1".
        Assert.Equal("x1", series.GetSecondaryToolTipText(((ISeries)series).Fetch(_chart).Last()));

        // Invalidate is called on the wrapper itself here, and PointMeasured then runs once for
        // each of the two values.
        series.Invalidate(_chart);
        Assert.Equal(2, measured.Runs.Count);
    }
}
