/*
 * Checks the scatter and polar line series wrappers: what a page sets reaches the engine series,
 * and Fetch gives the expected coordinates. Int values with no mapping give their index as the
 * secondary value. Models of PolarModel go through the Mapping delegate set on the series, and the
 * angle formatter fills the secondary tooltip.
 */
using System.Linq;
using LiveChartsCore;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.WinUI;
using Xunit;

namespace XamlWrappers.Tests;

/// <summary>
/// A plain record, which the polar test turns into coordinates with its own Mapping delegate.
/// </summary>
public record PolarModel(double Angle, double Radius);

public class ScatterPolarSeriesTests
{
    /// <summary>
    /// Built over a ChartView so that Fetch can produce points, and made anew for each test by
    /// xUnit.
    /// </summary>
    private readonly Chart _chart = new(new ChartView());

    [Fact]
    public void ScatterSeriesCarriesWhatThePageSetsAndGivesItsPoints()
    {
        var errorPaint = new Paint();
        var series = new XamlScatterSeries<int, CircleGeometry, LabelGeometry>
        {
            Values = new[] { 8, 9 }, SeriesName = "Dots", MinGeometrySize = 4, GeometrySize = 20, StackGroup = 3,
            ErrorPaint = errorPaint, ScalesXAt = 1, ClippingMode = ClipMode.None, SeriesProperties = SeriesProperties.Scatter
        };

        var engine = ((IXamlWrapper<ScatterSeries<int, CircleGeometry, LabelGeometry>>)series).WrappedObject;
        Assert.Equal(("Dots", 4d, 20d, 3, 1, ClipMode.None, SeriesProperties.Scatter),
            (engine.Name, engine.MinGeometrySize, engine.GeometrySize, engine.StackGroup, engine.ScalesXAt, engine.ClippingMode, engine.SeriesProperties));
        Assert.Equal("Dots", ((ISeries)series).Name);
        Assert.Same(errorPaint, series.ErrorPaint);
        // GetStackGroup gives the StackGroup 3 that was set on the wrapper.
        Assert.Equal(3, series.GetStackGroup());

        var points = ((ISeries)series).Fetch(_chart).ToList();
        // The values 8 and 9 become (0, 8) and (1, 9): the index is the secondary value and the
        // value is the primary one.
        Assert.Equal([(0d, 8d), (1d, 9d)], points.Select(p => (p.Coordinate.SecondaryValue, p.Coordinate.PrimaryValue)));
    }

    [Fact]
    public void PolarLineSeriesCarriesWhatThePageSetsAndGivesItsPointsThroughMapping()
    {
        var geometryFill = new Paint();
        var series = new XamlPolarLineSeries<PolarModel, CircleGeometry, LabelGeometry>
        {
            Values = new[] { new PolarModel(90, 2) }, SeriesName = "Radar", ScalesAngleAt = 1, ScalesRadiusAt = 2,
            IsClosed = true, LineSmoothness = 0.5, SeriesProperties = SeriesProperties.Polar, GeometryFill = geometryFill, DataLabelsPosition = PolarLabelsPosition.Outer,
            Mapping = (model, index) => new Coordinate(model.Angle, model.Radius),
            AngleToolTipLabelFormatter = p => $"{p.Model.Angle} deg"
        };

        var engine = ((IXamlWrapper<PolarLineSeries<PolarModel, CircleGeometry, LabelGeometry>>)series).WrappedObject;
        Assert.Equal(("Radar", 1, 2, true, 0.5, PolarLabelsPosition.Outer, SeriesProperties.Polar),
            (engine.Name, engine.ScalesAngleAt, engine.ScalesRadiusAt, engine.IsClosed, engine.LineSmoothness, engine.DataLabelsPosition, engine.SeriesProperties));
        Assert.Equal("Radar", ((ISeries)series).Name);
        Assert.Same(geometryFill, series.GeometryFill);

        // One model gives exactly one point, and Assert.Single returns it for the checks below.
        var point = Assert.Single(((ISeries)series).Fetch(_chart));
        Assert.Equal(new Coordinate(90, 2), point.Coordinate);
        Assert.Equal("90 deg", series.GetSecondaryToolTipText(point));
    }
}
