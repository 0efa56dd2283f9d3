/*
 * Checks that the collections a page fills in markup hold the wrappers as added and raise
 * CollectionChanged with the new item. It also checks that Set, SharedAxesPair and ChartPointState
 * derive from the engine base types.
 */
using System.Collections.Specialized;
using LiveChartsCore;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.WinUI;
using Xunit;

namespace XamlWrappers.Tests;

public class MarkupTests
{
    [Fact]
    public void CollectionsCarryTheItemsAChartReadsAndTheHelpersAreTheEngineTypes()
    {
        var series = new SeriesCollection();
        ISeries? added = null;
        // NewItems[0] is the item just added, and it is kept for the Assert.Same check after Add.
        series.CollectionChanged += (_, e) => added = (ISeries?)e.NewItems?[0];
        var row = new XamlRowSeries<double, RoundedRectangleGeometry, LabelGeometry>();
        series.Add(row);
        Assert.Same(row, added);

        var axis = new XamlAxis();
        var polarAxis = new XamlPolarAxis();
        var needle = new XamlNeedle();
        Assert.Same(axis, Assert.Single(new AxesCollection { axis }));
        Assert.Same(polarAxis, Assert.Single(new PolarAxesCollection { polarAxis }));
        Assert.Same(needle, Assert.Single(new VisualsCollection { needle }));
        // The same needle also goes into a SectionsCollection, so that collection accepts a needle
        // visual as well.
        Assert.Same(needle, Assert.Single(new SectionsCollection { needle }));

        Assert.IsAssignableFrom<BaseSet>(new Set());
        Assert.IsAssignableFrom<BaseSharedAxesPair>(new SharedAxesPair());
        Assert.IsAssignableFrom<BaseChartPointState>(new ChartPointState());
    }
}
