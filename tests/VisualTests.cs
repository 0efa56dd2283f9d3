/*
 * Checks the needle, angular-ticks and drawn-label wrappers: what a page sets reaches the engine
 * visual, and the commands run. A pointer press on the wrapper runs PointerDownCommand with the
 * engine visual as Sender. A property set after the command is assigned runs
 * PropertyChangedCommand with that property's name. The drawn label's text settings land on the
 * engine visual's Label rather than on the visual itself.
 */
using System.ComponentModel;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.SkiaSharpView.WinUI;
using Xunit;

namespace XamlWrappers.Tests;

public class VisualTests
{
    [Fact]
    public void NeedleCarriesWhatThePageSetsAndRunsPointerDownCommandOncePerPress()
    {
        var fill = new Paint();
        var needle = new XamlNeedle { Value = 42, Width = 6, Fill = fill, LocationUnit = MeasureUnit.ChartValues, ScalesXAt = 1 };
        var pointerDown = new RecordingCommand();
        needle.PointerDownCommand = new RecordingCommand();
        // The first command is replaced before any press, and the single run below shows the
        // latest one runs once per press.
        needle.PointerDownCommand = pointerDown;

        var engine = ((IXamlWrapper<NeedleVisual>)needle).WrappedObject;
        // The int Value 42 and Width 6 read back as doubles, and LocationUnit and ScalesXAt reach
        // the engine unchanged.
        Assert.Equal((42d, 6d, MeasureUnit.ChartValues, 1), (engine.Value, engine.Width, engine.LocationUnit, engine.ScalesXAt));
        Assert.Same(fill, needle.Fill);

        var args = new VisualElementEventArgs();
        ((IInternalInteractable)needle).InvokePointerDown(args);
        // The Sender is the engine NeedleVisual, not the wrapper, and the Args are the very event
        // arguments that were raised.
        var parameter = Assert.IsType<CommandParameters<IInteractable, VisualElementEventArgs>>(Assert.Single(pointerDown.Runs));
        Assert.Same(engine, parameter.Sender);
        Assert.Same(args, parameter.Args);
    }

    [Fact]
    public void AngularTicksCarryWhatThePageSetsAndRunPropertyChangedCommand()
    {
        var stroke = new Paint();
        // The "{v:0}" format rounds, so 7.2 is labelled "7".
        var ticks = new XamlAngularTicks { Stroke = stroke, OuterOffset = 3, LabelsOuterOffset = 5, LabelsSize = 10, Labeler = v => $"{v:0}" };
        var changed = new RecordingCommand();
        ticks.PropertyChangedCommand = changed;
        // The command is assigned before TicksLength is set, so the values from the initializer
        // are not recorded and this one change is.
        ticks.TicksLength = 8;

        var engine = ((IXamlWrapper<AngularTicksVisual>)ticks).WrappedObject;
        // OuterOffset 3, LabelsOuterOffset 5, LabelsSize 10 and TicksLength 8 all read back from
        // the engine as doubles.
        Assert.Equal((3d, 5d, 10d, 8d), (engine.OuterOffset, engine.LabelsOuterOffset, engine.LabelsSize, engine.TicksLength));
        Assert.Same(stroke, ticks.Stroke);
        Assert.Equal("7", ticks.Labeler!(7.2));
        // Exactly one change is recorded, as a CommandParameters<object,
        // PropertyChangedEventArgs>.
        var parameter = Assert.IsType<CommandParameters<object, PropertyChangedEventArgs>>(Assert.Single(changed.Runs));
        // The recorded change names the property that was set after the command was assigned.
        Assert.Equal(nameof(ticks.TicksLength), parameter.Args.PropertyName);
    }

    [Fact]
    public void DrawnLabelCarriesWhatThePageSetsToItsLabelAndRunsPointerDownCommand()
    {
        var paint = new Paint();
        var label = new XamlDrawnLabelVisual
        {
            Text = "Total", TextSize = 14, Paint = paint, Padding = new Padding(2, 2, 2, 2), HasTransform = true,
            HorizontalAlign = Align.End, RotateTransform = 30, ZIndex = 4
        };
        var pointerDown = new RecordingCommand();
        label.PointerDownCommand = pointerDown;

        var engine = ((IXamlWrapper<DrawnLabelVisual>)label).WrappedObject;
        // TextSize 14 and RotateTransform 30 read back as floats, and VerticalAlign, which was
        // never set, reads as Align.Start.
        Assert.Equal(("Total", 14f, true, Align.End, Align.Start, 30f), (engine.Label.Text, engine.Label.TextSize,
            engine.Label.HasTransform, engine.Label.HorizontalAlign, engine.Label.VerticalAlign, engine.Label.RotateTransform));
        // ZIndex is on the engine visual itself, while Padding and HasTransform are read back from
        // the wrapper.
        Assert.Equal((4, new Padding(2, 2, 2, 2), true), (engine.ZIndex, label.Padding, label.HasTransform));
        Assert.Same(paint, label.Paint);

        ((IInternalInteractable)label).InvokePointerDown(new VisualElementEventArgs());
        // A press on the label's wrapper reports the engine DrawnLabelVisual as Sender, in the
        // same shape as the needle.
        Assert.Same(engine, Assert.IsType<CommandParameters<IInteractable, VisualElementEventArgs>>(Assert.Single(pointerDown.Runs)).Sender);
    }
}
