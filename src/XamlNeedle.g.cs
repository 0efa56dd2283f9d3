using System.ComponentModel;
using System.Windows.Input;
using LiveChartsCore;
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.SkiaSharpView.VisualElements;
using Microsoft.UI.Xaml;

namespace LiveChartsCore.SkiaSharpView.WinUI;

public partial class XamlNeedle
{
    /// <summary>
    /// Supplies the default metadata for each dependency property, so markup defaults match those
    /// of a needle built in code. It is shared by all instances and never drawn.
    /// </summary>
    private static readonly NeedleVisual _defaultNeedleVisual = new();

    /// <summary>Identifies the <see cref = "Value" /> Dependency Property.</summary>
    public static readonly DependencyProperty ValueProperty =
        DependencyProperty.Register(nameof(Value), typeof(double), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Value, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Value))));
    /// <summary>
    /// Gets or sets the value.
    /// </summary>
    public double Value
    {
        get => _baseType.Value;
        set { SetValue(ValueProperty, value); }
    }

    /// <summary>Identifies the <see cref = "Width" /> Dependency Property.</summary>
    public static readonly DependencyProperty WidthProperty =
        DependencyProperty.Register(nameof(Width), typeof(double), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Width, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Width))));
    /// <summary>
    /// Gets or sets the width.
    /// </summary>
    public new double Width
    {
        get => _baseType.Width;
        set { SetValue(WidthProperty, value); }
    }

    /// <summary>Identifies the <see cref = "Fill" /> Dependency Property.</summary>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(nameof(Fill), typeof(Paint), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Fill, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Fill))));
    /// <summary>
    /// Gets or sets the fill.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Fill
    {
        get => _baseType.Fill;
        set { SetValue(FillProperty, value); }
    }

    /// <summary>Identifies the <see cref = "X" /> Dependency Property.</summary>
    public static readonly DependencyProperty XProperty =
        DependencyProperty.Register(nameof(X), typeof(double), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.X, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(X))));
    /// <summary>
    /// Gets or sets horizontal position for this control.
    /// </summary>
    public double X
    {
        get => _baseType.X;
        set { SetValue(XProperty, value); }
    }

    /// <summary>Identifies the <see cref = "Y" /> Dependency Property.</summary>
    public static readonly DependencyProperty YProperty =
        DependencyProperty.Register(nameof(Y), typeof(double), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Y, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Y))));
    /// <summary>
    /// Gets or sets vertical position for this control.
    /// </summary>
    public double Y
    {
        get => _baseType.Y;
        set { SetValue(YProperty, value); }
    }

    /// <summary>Identifies the <see cref = "Rotation" /> Dependency Property.</summary>
    public static readonly DependencyProperty RotationProperty =
        DependencyProperty.Register(nameof(Rotation), typeof(double), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Rotation, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Rotation))));
    /// <summary>
    /// Gets or sets the rotation.
    /// </summary>
    public new double Rotation
    {
        get => _baseType.Rotation;
        set { SetValue(RotationProperty, value); }
    }

    /// <summary>Identifies the <see cref = "Translate" /> Dependency Property.</summary>
    public static readonly DependencyProperty TranslateProperty =
        DependencyProperty.Register(nameof(Translate), typeof(LvcPoint), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Translate, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Translate))));
    /// <summary>
    /// Gets or sets translate transformation to apply.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint Translate
    {
        get => _baseType.Translate;
        set { SetValue(TranslateProperty, value); }
    }

    /// <summary>Identifies the <see cref = "LocationUnit" /> Dependency Property.</summary>
    public static readonly DependencyProperty LocationUnitProperty =
        DependencyProperty.Register(nameof(LocationUnit), typeof(MeasureUnit), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.LocationUnit, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(LocationUnit))));
    /// <summary>
    /// Gets or sets the location unit.
    /// </summary>
    public MeasureUnit LocationUnit
    {
        get => _baseType.LocationUnit;
        set { SetValue(LocationUnitProperty, value); }
    }

    /// <summary>Identifies the <see cref = "ScalesXAt" /> Dependency Property.</summary>
    public static readonly DependencyProperty ScalesXAtProperty =
        DependencyProperty.Register(nameof(ScalesXAt), typeof(int), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.ScalesXAt, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(ScalesXAt))));
    /// <summary>
    /// Gets or sets the index of the axis that scales x.
    /// </summary>
    public int ScalesXAt
    {
        get => _baseType.ScalesXAt;
        set { SetValue(ScalesXAtProperty, value); }
    }

    /// <summary>Identifies the <see cref = "ScalesYAt" /> Dependency Property.</summary>
    public static readonly DependencyProperty ScalesYAtProperty =
        DependencyProperty.Register(nameof(ScalesYAt), typeof(int), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.ScalesYAt, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(ScalesYAt))));
    /// <summary>
    /// Gets or sets the index of the axis that scales y.
    /// </summary>
    public int ScalesYAt
    {
        get => _baseType.ScalesYAt;
        set { SetValue(ScalesYAtProperty, value); }
    }

    /// <summary>Identifies the <see cref = "ZIndex" /> Dependency Property.</summary>
    public static readonly DependencyProperty ZIndexProperty =
        DependencyProperty.Register(nameof(ZIndex), typeof(int), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.ZIndex, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(ZIndex))));
    /// <summary>
    /// Gets or sets the Z index.
    /// </summary>
    public int ZIndex
    {
        get => _baseType.ZIndex;
        set { SetValue(ZIndexProperty, value); }
    }

    /// <summary>Identifies the <see cref = "Tag" /> Dependency Property.</summary>
    public static readonly DependencyProperty TagProperty =
        DependencyProperty.Register(nameof(Tag), typeof(object), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.Tag, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(Tag))));
    /// <summary>
    /// Gets or sets an arbitrary object value that can be used to store custom information about this control.
    /// </summary>
    public new object? Tag
    {
        get => _baseType.Tag;
        set { SetValue(TagProperty, value); }
    }

    /// <summary>Identifies the <see cref = "IsVisible" /> Dependency Property.</summary>
    public static readonly DependencyProperty IsVisibleProperty =
        DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(XamlNeedle),
        new PropertyMetadata(_defaultNeedleVisual.IsVisible, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(IsVisible))));
    /// <summary>
    /// Gets or sets a visibility value.
    /// </summary>
    public bool IsVisible
    {
        get => _baseType.IsVisible;
        set { SetValue(IsVisibleProperty, value); }
    }

    /// <summary>Identifies the <see cref = "PointerDownCommand" /> Dependency Property.</summary>
    public static readonly DependencyProperty PointerDownCommandProperty =
        DependencyProperty.Register(nameof(PointerDownCommand), typeof(ICommand), typeof(XamlNeedle),
        new PropertyMetadata(null, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(PointerDownCommand))));
    /// <summary>
    /// Executes a command when a pointer goes down on this control.
    /// 
    /// <para>
    /// Requires the visual to be interactive.
    /// </para>
    /// 
    /// 
    /// Parameters:
    /// <br/>
    /// - Interactable visual.
    /// <br/>
    /// - <see cref="VisualElementEventArgs"/>
    /// </summary>
    public ICommand? PointerDownCommand
    {
        get => (ICommand)GetValue(PointerDownCommandProperty);
        set { SetValue(PointerDownCommandProperty, value); }
    }

    /// <summary>Identifies the <see cref = "PropertyChangedCommand" /> Dependency Property.</summary>
    public static readonly DependencyProperty PropertyChangedCommandProperty =
        DependencyProperty.Register(nameof(PropertyChangedCommand), typeof(ICommand), typeof(XamlNeedle),
        new PropertyMetadata(null, (o, args) => ((XamlNeedle)o).MapChangeToBaseType(nameof(PropertyChangedCommand))));
    /// <summary>
    /// Executes a command when a property changes.
    /// 
    /// Parameters:
    /// <br/>
    /// - The object that triggered the event.
    /// <br/>
    /// - <see cref="System.ComponentModel.PropertyChangedEventArgs"/>
    /// </summary>
    public ICommand? PropertyChangedCommand
    {
        get => (ICommand)GetValue(PropertyChangedCommandProperty);
        set { SetValue(PropertyChangedCommandProperty, value); }
    }

}
