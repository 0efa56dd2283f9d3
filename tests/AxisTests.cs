/*
 * Checks that the XAML axis wrappers pass what a page sets to the engine axis they hold, which is
 * read back as WrappedObject through IXamlWrapper. It also checks that their commands run once per
 * engine event, which the test raises by calling the chart-facing interface (ICartesianAxis or
 * IPolarAxis) and reads from the RecordingCommand's Runs. A wrapper over an axis type outside the
 * four handled ones fails when its generic type is first initialised.
 */
using System;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.WinUI;
using Xunit;

namespace XamlWrappers.Tests;

/// <summary>
/// Derives from Axis without being one of the four concrete engine axes, so wrapping it in
/// XamlOtherAxis exposes the type-initialisation failure.
/// </summary>
public class OtherAxis : Axis { }
public class XamlOtherAxis : BaseXamlAxis<OtherAxis> { }

public class AxisTests
{
    [Fact]
    public void CartesianAxisCarriesWhatThePageSetsAndRunsMeasureStartedOncePerEvent()
    {
        var separators = new Paint();
        var axis = new XamlAxis
        {
            AxisName = "Month", Labels = ["Jan", "Feb"], Labeler = v => $"{v}%", MinStep = 1,
            Position = AxisPosition.End, SeparatorsPaint = separators, MaxLimit = 10, MinLimit = 5
        };
        var measureStarted = new RecordingCommand();
        axis.MeasureStartedCommand = new RecordingCommand();
        // The first command is replaced before any event, and the Single assertion below shows
        // that the latest command runs exactly once for one measure.
        axis.MeasureStartedCommand = measureStarted;

        // The wrapper is read through IXamlWrapper<Axis>, and the cast to Axis gives the engine
        // object whose properties are compared.
        var engine = (Axis)((IXamlWrapper<Axis>)axis).WrappedObject;
        // One tuple compares all five values at once, and the int MinStep 1 set on the wrapper
        // reads back as 1d on the engine.
        Assert.Equal(("Month", 1d, AxisPosition.End, 5d, 10d), (engine.Name, engine.MinStep, engine.Position, engine.MinLimit, engine.MaxLimit));
        Assert.Equal(["Jan", "Feb"], axis.Labels);
        // The labeler v => $"{v}%" turns 3 into "3%", which shows the wrapper hands back the
        // delegate the page gave it.
        Assert.Equal("3%", axis.Labeler!(3));
        Assert.Same(separators, engine.SeparatorsPaint);

        axis.MinLimit = null;
        // Clearing the nullable limit on the wrapper clears it on the engine too, so null passes
        // through rather than being kept as the old 5.
        Assert.Null(engine.MinLimit);
        ICartesianAxis chartAxis = axis;
        // The ICartesianAxis view gives "Month", the value set as AxisName, and reflects the
        // MinLimit that was just cleared.
        Assert.Equal(("Month", null, 10d), (chartAxis.Name, chartAxis.MinLimit, chartAxis.MaxLimit));

        var chart = new Chart();
        chartAxis.OnMeasureStarted(chart, AxisOrientation.X);
        // The parameter pairs the chart as Sender with the engine axis as Args, not with the
        // wrapper.
        var parameter = Assert.IsType<CommandParameters<Chart, ICartesianAxis>>(Assert.Single(measureStarted.Runs));
        Assert.Same(chart, parameter.Sender);
        Assert.Same(engine, parameter.Args);
    }

    [Fact]
    public void EachConcreteAxisCarriesItsOwnEngineAxis()
    {
        // Assert.IsType needs the exact type, so each wrapper holds precisely its own engine axis
        // and not a subclass.
        Assert.IsType<Axis>(((IXamlWrapper<Axis>)new XamlAxis()).WrappedObject);
        Assert.IsType<DateTimeAxis>(((IXamlWrapper<Axis>)new XamlDateTimeAxis()).WrappedObject);
        Assert.IsType<TimeSpanAxis>(((IXamlWrapper<Axis>)new XamlTimeSpanAxis()).WrappedObject);
        Assert.IsType<LogarithmicAxis>(((IXamlWrapper<Axis>)new XamlLogarithmicAxis()).WrappedObject);
    }

    [Fact]
    public void AnAxisTypeOutsideTheFourFailsAtTypeInitialisation()
    {
        // TypeInitializationException means the error comes from the static initialiser of
        // XamlOtherAxis's generic base, and its inner KeyNotFoundException shows a keyed lookup
        // has no entry for OtherAxis.
        var error = Assert.Throws<TypeInitializationException>(() => new XamlOtherAxis());
        Assert.IsType<System.Collections.Generic.KeyNotFoundException>(error.InnerException);
    }

    [Fact]
    public void PolarAxisCarriesWhatThePageSetsAndRunsInitializedOncePerEvent()
    {
        var labelsPaint = new Paint();
        var axis = new XamlPolarAxis
        {
            PolarAxisName = "Angle", LabelsAngle = 45, LabelsPaint = labelsPaint, MinLimit = 0, MaxLimit = 360, TextSize = 11
        };
        var initialized = new RecordingCommand();
        axis.InitializedCommand = new RecordingCommand();
        axis.InitializedCommand = initialized;

        var engine = ((IXamlWrapper<PolarAxis>)axis).WrappedObject;
        // PolarAxisName reaches the engine as Name, and the int values 45, 0, 360 and 11 read back
        // as doubles.
        Assert.Equal(("Angle", 45d, 0d, 360d, 11d), (engine.Name, engine.LabelsAngle, engine.MinLimit, engine.MaxLimit, engine.TextSize));
        Assert.Same(labelsPaint, axis.LabelsPaint);
        Assert.Equal("Angle", ((IPlane)axis).Name);

        ((IPolarAxis)axis).Initialize(PolarAxisOrientation.Angle);
        // After Initialize, the wrapper reports the orientation it was given.
        Assert.Equal(PolarAxisOrientation.Angle, axis.Orientation);
        // Unlike MeasureStarted, the Initialized command gets the engine axis itself as its
        // parameter, with no CommandParameters pair around it.
        Assert.Same(engine, Assert.Single(initialized.Runs));
    }
}
