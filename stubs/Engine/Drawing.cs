// Stand-in for the chart engine: plain drawing values, paints and measure enums; nothing is drawn.
namespace LiveChartsCore.Drawing
{
    public record struct LvcPoint(float X, float Y);
    public record struct LvcSize(float Width, float Height);
    public record struct LvcRectangle(LvcPoint Location, LvcSize Size);
    public record struct LvcColor(byte R, byte G, byte B, byte A = 255);
    public record struct LvcDropShadow(float Dx, float Dy, float SigmaX, float SigmaY, LvcColor Color);
    public record struct Padding(float Left, float Top, float Right, float Bottom);
    public enum Align { Start, Middle, End }

    /// <summary>Something the engine can draw.</summary>
    public interface IDrawnElement { }
    public class BoundedDrawnGeometry : IDrawnElement { }
    public class BaseLabelGeometry : IDrawnElement { }
}

namespace LiveChartsCore.Painting
{
    /// <summary>
    /// Paint has no members in this stub; the library's Paint holds the color, stroke and other
    /// settings it draws with.
    /// </summary>
    public class Paint { }
}

namespace LiveChartsCore.Measure
{
    public enum DataLabelsPosition { End, Start, Middle, Top, Bottom, Left, Right }
    public enum PolarLabelsPosition { End, Start, Middle, ChartCenter, Outer }
    public enum ClipMode { XY, X, Y, None }
    public enum FindingStrategy { Automatic, CompareAll, CompareOnlyX, CompareOnlyY, ExactMatch }
    public enum FindPointFor { HoverEvent, PointerDownEvent }
    public enum AxisPosition { Start, End }
    public enum AxisOrientation { Unknown, X, Y }
    public enum PolarAxisOrientation { Angle, Radius }
    public enum MeasureUnit { Pixels, ChartValues }
}

namespace LiveChartsCore.SkiaSharpView.Drawing.Geometries
{
    using LiveChartsCore.Drawing;
    using LiveChartsCore.Painting;

    public class RoundedRectangleGeometry : BoundedDrawnGeometry { }
    public class CircleGeometry : BoundedDrawnGeometry { }
    public class LineGeometry : BoundedDrawnGeometry { }
    public class CubicBezierAreaGeometry : BoundedDrawnGeometry { }
    public class StepLineAreaGeometry : BoundedDrawnGeometry { }

    public class LabelGeometry : BaseLabelGeometry
    {
        public float Opacity { get; set; }
        public LvcPoint TransformOrigin { get; set; }
        public LvcPoint TranslateTransform { get; set; }
        public float RotateTransform { get; set; }
        public LvcPoint ScaleTransform { get; set; }
        public LvcPoint SkewTransform { get; set; }
        public LvcDropShadow DropShadow { get; set; }
        public float TextSize { get; set; }
        public LvcColor Background { get; set; }
        public Padding Padding { get; set; }
        public float MaxWidth { get; set; }
        public bool HasTransform { get; set; }
        public LvcRectangle ClippingBounds { get; set; }
        public Align VerticalAlign { get; set; } = Align.Start;
        public Align HorizontalAlign { get; set; } = Align.Start;
        public string? Text { get; set; }
        public float X { get; set; }
        public float Y { get; set; }
        public Paint? Paint { get; set; }
        public bool IsValid { get; set; }
        public bool RemoveOnCompleted { get; set; }
    }
}

namespace LiveChartsCore.SkiaSharpView.TypeConverters
{
    using System.ComponentModel;

    /// <summary>
    /// These converters override nothing, so they turn no markup strings into values; the library's
    /// converters parse text such as hex colors into paints and colors.
    /// </summary>
    public class HexToPaintTypeConverter : TypeConverter { }
    public class HexToLvcColorTypeConverter : TypeConverter { }
    public class PointTypeConverter : TypeConverter { }
    public class PaddingTypeConverter : TypeConverter { }
    public class ValuesTypeConverter : TypeConverter { }
    public class StringArrayTypeConverter : TypeConverter { }
    public class StringToDoubleArrayTypeConverter : TypeConverter { }
}
