/*
 * Checks the row and stacked-row series wrappers: what a page sets reaches the engine series, and
 * Fetch through ISeries yields points in the order of Values. It also checks that the formatter
 * delegates shape the label and tooltip texts, and how the hover, hover-lost and pointer-down
 * commands run. RowWithPoint builds a one-value series and its single point, which the command
 * tests pass to the ISeries event methods. The shared view becomes the Sender of the command
 * parameters.
 */
using System.Collections.Generic;
using System.Linq;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.WinUI;
using Xunit;

namespace XamlWrappers.Tests;

using Row = XamlRowSeries<double, RoundedRectangleGeometry, LabelGeometry>;
using HoverParameter = CommandParameters<IChartView, ChartPoint<double, RoundedRectangleGeometry, LabelGeometry>>;

public class BarSeriesTests
{
    /// <summary>
    /// xUnit creates the class anew for each test, so every test has its own view, and Assert.Same
    /// against it shows which Sender a command got.
    /// </summary>
    private readonly ChartView _view = new();

    [Fact]
    public void RowSeriesCarriesWhatThePageSetsToItsEngineSeries()
    {
        var fill = new Paint();
        // The array is kept so the test can show that Values gives back this same instance rather
        // than a copy.
        var values = new[] { 2d, 5d, 3d };
        var series = new Row
        {
            Values = values, SeriesName = "Sales", Fill = fill, MaxBarWidth = 40, Rx = 4, SeriesProperties = SeriesProperties.Bar,
            DataLabelsPadding = new Padding(1, 2, 3, 4), DataLabelsFormatter = p => $"{p.Coordinate.PrimaryValue:0.0}"
        };

        var engine = ((IXamlWrapper<RowSeries<double, RoundedRectangleGeometry, LabelGeometry>>)series).WrappedObject;
        Assert.Equal(("Sales", 40d, 4d, SeriesProperties.Bar), (engine.Name, engine.MaxBarWidth, engine.Rx, engine.SeriesProperties));
        // ISeries.Name reads the value set as SeriesName.
        Assert.Equal("Sales", ((ISeries)series).Name);
        Assert.Same(fill, engine.Fill);
        Assert.Equal(("Sales", 40d, new Padding(1, 2, 3, 4)), (series.SeriesName, series.MaxBarWidth, series.DataLabelsPadding));
        ((ISeries)series).Name = "Revenue";
        // A name written through ISeries reaches the engine series, so the name passes through in
        // both directions.
        Assert.Equal("Revenue", engine.Name);

        // Fetch needs a chart built over the view, and it gives one point per value: 2, 5, 3 in
        // that order.
        var points = ((ISeries)series).Fetch(new Chart(_view)).ToList();
        Assert.Same(values, ((ISeries)series).Values);
        Assert.Equal(values, points.Select(p => p.Coordinate.PrimaryValue));
        // points[1] is the value 5, and the formatter above turns it into "5.0".
        Assert.Equal("5.0", series.GetDataLabelText(points[1]));
    }

    [Fact]
    public void StackedRowSeriesCarriesWhatThePageSetsToItsEngineSeries()
    {
        var stroke = new Paint();
        var values = new List<int> { 4, 1 };
        var series = new XamlStackedRowSeries<int, RoundedRectangleGeometry, LabelGeometry>
        {
            Values = values, SeriesName = "Stack", StackGroup = 2, Stroke = stroke, Ry = 3, IgnoresBarPosition = true, ShowError = true,
            SeriesProperties = SeriesProperties.Stacked,
            YToolTipLabelFormatter = p => $"y{p.Coordinate.PrimaryValue}"
        };

        var engine = ((IXamlWrapper<StackedRowSeries<int, RoundedRectangleGeometry, LabelGeometry>>)series).WrappedObject;
        // All five values reach the engine, and the int Ry 3 reads back as 3d.
        Assert.Equal((2, 3d, true, true, SeriesProperties.Stacked), (engine.StackGroup, engine.Ry, engine.IgnoresBarPosition, engine.ShowError, engine.SeriesProperties));
        Assert.Equal("Stack", ((ISeries)series).Name);
        Assert.Same(stroke, series.Stroke);
        // GetStackGroup gives the StackGroup set on the wrapper, here 2.
        Assert.Equal(2, series.GetStackGroup());

        var point = ((ISeries)series).Fetch(new Chart(_view)).First();
        Assert.Same(values, ((ISeries)series).Values);
        // The first point is the value 4, and the Y formatter serves the primary tooltip, so the
        // text is "y4".
        Assert.Equal("y4", series.GetPrimaryToolTipText(point));
    }

    [Fact]
    public void ACommandSetTwiceRunsOncePerEventWithTheLatestCommand()
    {
        var (series, point) = RowWithPoint();
        var first = new RecordingCommand();
        var second = new RecordingCommand();
        series.ChartPointPointerHoverCommand = first;
        // Replacing the hover command before any event must leave only the second one hooked.
        series.ChartPointPointerHoverCommand = second;

        ((ISeries)series).OnPointerEnter(point);

        // The replaced command got nothing, and the latest one got exactly one parameter for the
        // single enter.
        Assert.Empty(first.Runs);
        var parameter = Assert.IsType<HoverParameter>(Assert.Single(second.Runs));
        // The Sender is the view the chart was built over, and the Args are the point that was
        // entered.
        Assert.Same(_view, parameter.Sender);
        Assert.Same(point, parameter.Args);
    }

    [Fact]
    public void ACommandClearedToNullOrThatCannotExecuteRunsNothing()
    {
        var (series, point) = RowWithPoint();
        var cleared = new RecordingCommand();
        var refusing = new RecordingCommand(canExecute: false);
        series.ChartPointPointerHoverLostCommand = cleared;
        // Clearing the hover-lost command to null must leave nothing that runs on OnPointerLeft.
        series.ChartPointPointerHoverLostCommand = null;
        series.ChartPointPointerHoverCommand = refusing;

        ((ISeries)series).OnPointerLeft(point);
        ((ISeries)series).OnPointerEnter(point);

        Assert.Empty(cleared.Runs);
        // The refusing command reports CanExecute false, so OnPointerEnter skips Execute and its
        // Runs stay empty.
        Assert.Empty(refusing.Runs);
    }

    [Fact]
    public void PointerDownCommandsGetTheChartWithAllPointsOrTheFirstPoint()
    {
        var (series, point) = RowWithPoint();
        var data = new RecordingCommand();
        var first = new RecordingCommand();
        series.DataPointerDownCommand = data;
        // Both pointer-down commands are set, so one press reaches both of them.
        series.ChartPointPointerDownCommand = first;

        ((ISeries)series).OnDataPointerDown(_view, [point], new LvcPoint(1, 1));

        // The data command gets every pressed point as an IEnumerable, paired with the view.
        var all = Assert.IsType<CommandParameters<IChartView, IEnumerable<ChartPoint<double, RoundedRectangleGeometry, LabelGeometry>>>>(Assert.Single(data.Runs));
        Assert.Same(_view, all.Sender);
        Assert.Same(point, Assert.Single(all.Args));
        // The chart-point command gets only the first pressed point, which here is the only one,
        // in the same parameter shape as hover.
        Assert.Same(point, Assert.IsType<HoverParameter>(Assert.Single(first.Runs)).Args);
    }

    /// <summary>
    /// Gives a series with the single value 7 and the one point Fetch makes from it, and Single
    /// fails if there is not exactly one point.
    /// </summary>
    private (Row, ChartPoint) RowWithPoint()
    {
        var series = new Row { Values = new[] { 7d } };
        return (series, ((ISeries)series).Fetch(new Chart(_view)).Single());
    }
}
