// Stand-in for the chart engine: the chart visuals. They keep what is set and raise PointerDown
// when the chart reports a press; they do not measure or draw.
using System;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;

namespace LiveChartsCore.VisualElements
{
    public abstract class VisualElement : ChartElement, IInternalInteractable
    {
        public event VisualElementHandler? PointerDown;

        public double X { get => Get(0d); set => Set(value); }
        public double Y { get => Get(0d); set => Set(value); }
        public double Rotation { get => Get(0d); set => Set(value); }
        public LvcPoint Translate { get => Get(default(LvcPoint)); set => Set(value); }
        public MeasureUnit LocationUnit { get => Get(MeasureUnit.Pixels); set => Set(value); }
        public int ScalesXAt { get => Get(0); set => Set(value); }
        public int ScalesYAt { get => Get(0); set => Set(value); }
        public int ZIndex { get => Get(0); set => Set(value); }

        /// <summary>
        /// Always returns a zero size, and GetHitBox below always returns an empty rectangle,
        /// whatever the chart holds; in LiveCharts the visuals work both out from their content and
        /// the chart.
        /// </summary>
        public LvcSize Measure(Chart chart) => default;
        public LvcRectangle GetHitBox() => default;
        public void InvokePointerDown(VisualElementEventArgs args) => PointerDown?.Invoke(this, args);
    }
}

namespace LiveChartsCore.SkiaSharpView.VisualElements
{
    using LiveChartsCore.VisualElements;

    public class NeedleVisual : VisualElement
    {
        public double Value { get => Get(0d); set => Set(value); }
        public double Width { get => Get(0d); set => Set(value); }
        public Paint? Fill { get => Get<Paint?>(null); set => Set(value); }
    }

    public class AngularTicksVisual : VisualElement
    {
        public Paint? LabelsPaint { get => Get<Paint?>(null); set => Set(value); }
        public Paint? Stroke { get => Get<Paint?>(null); set => Set(value); }
        public double OuterOffset { get => Get(0d); set => Set(value); }
        public double LabelsOuterOffset { get => Get(0d); set => Set(value); }
        public double TicksLength { get => Get(0d); set => Set(value); }
        public double LabelsSize { get => Get(0d); set => Set(value); }
        public Func<double, string>? Labeler { get => Get<Func<double, string>?>(null); set => Set(value); }
    }

    /// <summary>A visual that draws one label.</summary>
    public class DrawnLabelVisual : VisualElement
    {
        public Func<float, float>? Easing { get => Get<Func<float, float>?>(null); set => Set(value); }
        public TimeSpan AnimationSpeed { get => Get(TimeSpan.Zero); set => Set(value); }
        public LabelGeometry Label { get; } = new();
        public IDrawnElement DrawnElement => Label;
    }
}
