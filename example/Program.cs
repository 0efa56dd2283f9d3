// Builds in code what a WinUI page would declare, drives one pointer event and prints what
// reached the engine objects behind the wrappers.
using System;
using System.Linq;
using System.Windows.Input;
using LiveChartsCore;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.SkiaSharpView.WinUI;

// Three values give the row series three points at indexes 0, 1 and 2; the hover below targets the
// middle one.
var row = new XamlRowSeries<double, RoundedRectangleGeometry, LabelGeometry> { Values = new[] { 3d, 7d, 5d }, SeriesName = "Sales", MaxBarWidth = 30 };
var area = new XamlStackedAreaSeries<double, CircleGeometry, LabelGeometry> { Values = new[] { 1d, 2d }, SeriesName = "Stock", LineSmoothness = 0.5 };
var scatter = new XamlScatterSeries<double, CircleGeometry, LabelGeometry> { Values = new[] { 4d, 2d, 8d, 6d }, SeriesName = "Samples", GeometrySize = 14 };
var polar = new XamlPolarLineSeries<double, CircleGeometry, LabelGeometry> { Values = new[] { 9d, 4d, 6d }, SeriesName = "Radar", IsClosed = true };
var series = new SeriesCollection { row, area, scatter, polar };
var axes = new AxesCollection { new XamlAxis { AxisName = "Value", MinLimit = 0 }, new XamlDateTimeAxis { AxisName = "Day" } };
var polarAxes = new PolarAxesCollection { new XamlPolarAxis { PolarAxisName = "Angle", LabelsAngle = 90 } };
var visuals = new VisualsCollection
{
    new XamlNeedle { Value = 42, Fill = new Paint() },
    new XamlAngularTicks { TicksLength = 8 },
    new XamlDrawnLabelVisual { Text = "Total", TextSize = 16 }
};

// Command counts its runs and keeps the model of the last point it was given, so the last line of
// output shows whether the hover reached it.
var hovered = new Command();
row.ChartPointPointerHoverCommand = hovered;
// Fetch stamps each point with this chart's view, and OnPointerEnter passes that view on as the
// sender; ElementAt(1) picks the point whose model is 7.
var chart = new Chart(new PageChart());
((ISeries)row).OnPointerEnter(((ISeries)row).Fetch(chart).ElementAt(1));

foreach (var s in series)
{
    // ChartElementSource is cast to the engine ChartElement, so the name and value count printed
    // come from the engine series, not from the wrapper.
    var engine = (ChartElement)((IChartElement)s).ChartElementSource;
    Console.WriteLine($"{Name(engine)}: name {((ISeries)engine).Name}, {((ISeries)engine).Values!.Cast<object>().Count()} values");
}
// Cartesian and polar axes are read alike through IPlane; an unset MinLimit is null and prints as
// none, while the value axis prints 0.
foreach (var axis in axes.Cast<IPlane>().Concat(polarAxes)) Console.WriteLine($"{Name(axis.ChartElementSource)}: name {axis.Name}, min limit {axis.MinLimit?.ToString() ?? "none"}");
var needle = ((IXamlWrapper<NeedleVisual>)visuals[0]).WrappedObject;
var ticks = ((IXamlWrapper<AngularTicksVisual>)visuals[1]).WrappedObject;
var label = ((IXamlWrapper<DrawnLabelVisual>)visuals[2]).WrappedObject;
Console.WriteLine($"{Name(needle)}: value {needle.Value}, fill set {needle.Fill is not null}");
Console.WriteLine($"{Name(ticks)}: ticks length {ticks.TicksLength}");
Console.WriteLine($"{Name(label)}: text \"{label.Label.Text}\", size {label.Label.TextSize}");
Console.WriteLine($"hover command ran: {hovered.Runs} time(s), on the value {hovered.Value}");

// Generic type names end in a backtick and arity, so RowSeries`3 prints as RowSeries.
static string Name(object engine) => engine.GetType().Name.Split('`')[0];

sealed class PageChart : IChartView { }

sealed class Command : ICommand
{
    public int Runs { get; private set; }
    public double? Value { get; private set; }
    public event EventHandler? CanExecuteChanged { add { } remove { } }
    public bool CanExecute(object? parameter) => true;
    public void Execute(object? parameter)
    {
        Runs++;
        // The parameter must be CommandParameters whose Args is a point of the row series' type;
        // Model is its double value, 7 for the hovered point.
        Value = ((CommandParameters<IChartView, ChartPoint<double, RoundedRectangleGeometry, LabelGeometry>>)parameter!).Args!.Model;
    }
}
