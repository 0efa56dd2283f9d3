/*
 * Exposes a LiveCharts axis of type T to WinUI XAML as a FrameworkElement by keeping one wrapped
 * axis per element and forwarding to it. Each styleable setting is a dependency property whose
 * change callback calls MapChangeToBaseType, which reads the new value with GetValue and writes it
 * onto the wrapped axis. The CLR getters read back from the wrapped axis, not from the dependency
 * property. Chart-facing members of ICartesianAxis, IPlane and IChartElement go straight to the
 * wrapped axis, including events, layout state and limit handling. Two command properties turn the
 * wrapped axis's MeasureStarted and PropertyChanged events into ICommand calls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using Microsoft.UI.Xaml;
namespace LiveChartsCore.SkiaSharpView.WinUI;
/// <summary>
/// The property change map pairs MinLimit with MinLimitMap and MaxLimit with MaxLimitMap. These are
/// the same two methods MapChangeToBaseType calls for those names. Generation of the base type
/// declaration is switched off for this class.
/// </summary>
[XamlClass(typeof(Axis),
    GenerateBaseTypeDeclaration = false,
    PropertyChangeMap = @"MinLimit{=}MinLimitMap{,}MaxLimit{=}MaxLimitMap")]
public abstract class BaseXamlAxis<T> : FrameworkElement, ICartesianAxis, IXamlWrapper<Axis>
    where T : Axis
{
    /// <summary>
    /// Factories for the four axis types this wrapper can hold, used both for the shared template
    /// axis and for each instance's own wrapped axis. T must be one of these exact keys, because
    /// both lookups use the dictionary indexer. Any other T, a subclass included, throws
    /// KeyNotFoundException, which during static construction surfaces as a
    /// TypeInitializationException. The date axis steps by one day and uses the short date pattern.
    /// The time span axis steps by one millisecond and prints the milliseconds field, so 250 ms
    /// becomes "250ms". The logarithmic axis uses base 10.
    /// </summary>
    private static readonly Dictionary<Type, Func<object>> _defaults = new()
    {
        [typeof(Axis)] = () => new Axis(),
        [typeof(DateTimeAxis)] = () => new DateTimeAxis(TimeSpan.FromDays(1), date => date.ToString("d")),
        [typeof(TimeSpanAxis)] = () => new TimeSpanAxis(TimeSpan.FromMilliseconds(1), span => $"{span:fff}ms"),
        [typeof(LogarithmicAxis)] = () => new LogarithmicAxis(10)
    };

    /// <summary>
    /// Template axis shared by all elements of one closed type T; as with any static on a generic
    /// type, each T has its own copy. Its property values become the default values of the
    /// dependency properties registered below.
    /// </summary>
    internal static T _defaultAxis;

    /// <summary>
    /// Each of these is registered once per closed type in the static constructor, with owner type
    /// BaseXamlAxis&lt;T&gt; and a default value taken from _defaultAxis.
    /// </summary>
    public static readonly DependencyProperty AxisNameProperty;
    public static readonly DependencyProperty NameTextSizeProperty;
    public static readonly DependencyProperty NamePaddingProperty;
    public static readonly DependencyProperty LabelsAlignmentProperty;
    public static readonly DependencyProperty PaddingProperty;
    public static readonly DependencyProperty LabelsDensityProperty;
    public static readonly DependencyProperty LabelerProperty;
    public static readonly DependencyProperty MinStepProperty;
    public static readonly DependencyProperty ForceStepToMinProperty;
    public static readonly DependencyProperty MinSeparatorsProperty;
    public static readonly DependencyProperty MinLimitProperty;
    public static readonly DependencyProperty MaxLimitProperty;
    public static readonly DependencyProperty UnitWidthProperty;
    public static readonly DependencyProperty PositionProperty;
    public static readonly DependencyProperty LabelsRotationProperty;
    public static readonly DependencyProperty TextSizeProperty;
    public static readonly DependencyProperty LabelsProperty;
    public static readonly DependencyProperty ShowSeparatorLinesProperty;
    public static readonly DependencyProperty CustomSeparatorsProperty;
    public static readonly DependencyProperty IsInvertedProperty;
    public static readonly DependencyProperty SeparatorsAtCenterProperty;
    public static readonly DependencyProperty TicksAtCenterProperty;
    public static readonly DependencyProperty NamePaintProperty;
    public static readonly DependencyProperty LabelsPaintProperty;
    public static readonly DependencyProperty SeparatorsPaintProperty;
    public static readonly DependencyProperty SubseparatorsPaintProperty;
    public static readonly DependencyProperty SubseparatorsCountProperty;
    public static readonly DependencyProperty DrawTicksPathProperty;
    public static readonly DependencyProperty TicksPaintProperty;
    public static readonly DependencyProperty SubticksPaintProperty;
    public static readonly DependencyProperty ZeroPaintProperty;
    public static readonly DependencyProperty CrosshairPaintProperty;
    public static readonly DependencyProperty CrosshairLabelsPaintProperty;
    public static readonly DependencyProperty CrosshairLabelsBackgroundProperty;
    public static readonly DependencyProperty CrosshairPaddingProperty;
    public static readonly DependencyProperty CrosshairSnapEnabledProperty;
    public static readonly DependencyProperty AnimationsSpeedProperty;
    public static readonly DependencyProperty EasingFunctionProperty;
    public static readonly DependencyProperty MinZoomDeltaProperty;
    public static readonly DependencyProperty BouncingDistanceProperty;
    public static readonly DependencyProperty InLineNamePlacementProperty;
    public static readonly DependencyProperty SharedWithProperty;
    public static readonly DependencyProperty TagProperty;
    public static readonly DependencyProperty IsVisibleProperty;
    public static readonly DependencyProperty MeasureStartedCommandProperty;
    public static readonly DependencyProperty PropertyChangedCommandProperty;

    // Props for the axes are defined here.
    private readonly T _baseType = (T)_defaults[typeof(T)]();
    /// <summary>
    /// Runs once per closed type before the first instance is made. This guarantees _defaultAxis
    /// exists before any registration reads it and before the per-instance wrapped axis is built.
    /// Each callback passes the property name as a literal string, overriding the CallerMemberName
    /// default. Without the literal, the supplied name would be that of the enclosing member, which
    /// matches no case.
    /// </summary>
    static BaseXamlAxis()
    {
        // Must be built before any registration below, since every default value is read from it.
        // It is a separate object from each instance's wrapped axis, though both come from the
        // same factory.
        _defaultAxis = (T)_defaults[typeof(T)]();

        // The two command properties default to null and are not stored on the wrapped axis. Their
        // CLR getters read the dependency property itself. Their change callback only subscribes a
        // forwarding handler, as described in the command cases of MapChangeToBaseType.
        MeasureStartedCommandProperty = DependencyProperty.Register(
            "MeasureStartedCommand", typeof(ICommand),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(null,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("MeasureStartedCommand")));

        PropertyChangedCommandProperty = DependencyProperty.Register(
            "PropertyChangedCommand", typeof(ICommand),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(null,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("PropertyChangedCommand")));

        // Registered as AxisName because FrameworkElement already has a Name property. Changes are
        // copied onto the wrapped axis's Name.
        AxisNameProperty = DependencyProperty.Register(
            "AxisName", typeof(string),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.Name,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("AxisName")));

        NameTextSizeProperty = DependencyProperty.Register(
            "NameTextSize", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.NameTextSize,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("NameTextSize")));

        NamePaddingProperty = DependencyProperty.Register(
            "NamePadding", typeof(Padding),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.NamePadding,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("NamePadding")));

        LabelsAlignmentProperty = DependencyProperty.Register(
            "LabelsAlignment", typeof(Align),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.LabelsAlignment,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("LabelsAlignment")));

        PaddingProperty = DependencyProperty.Register(
            "Padding", typeof(Padding),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.Padding,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("Padding")));

        LabelsDensityProperty = DependencyProperty.Register(
            "LabelsDensity", typeof(float),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.LabelsDensity,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("LabelsDensity")));

        LabelerProperty = DependencyProperty.Register(
            "Labeler", typeof(Func<double, string>),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.Labeler,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("Labeler")));

        MinStepProperty = DependencyProperty.Register(
            "MinStep", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.MinStep,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("MinStep")));

        ForceStepToMinProperty = DependencyProperty.Register(
            "ForceStepToMin", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.ForceStepToMin,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("ForceStepToMin")));

        MinSeparatorsProperty = DependencyProperty.Register(
            "MinSeparators", typeof(int),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.MinSeparators,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("MinSeparators")));

        // Registered with type double, while the default comes from the template axis's nullable
        // MinLimit. The change callback routes through MinLimitMap, whose cast accepts a boxed
        // double or null.
        MinLimitProperty = DependencyProperty.Register(
            "MinLimit", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.MinLimit,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("MinLimit")));

        MaxLimitProperty = DependencyProperty.Register(
            "MaxLimit", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.MaxLimit,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("MaxLimit")));

        UnitWidthProperty = DependencyProperty.Register(
            "UnitWidth", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.UnitWidth,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("UnitWidth")));

        PositionProperty = DependencyProperty.Register(
            "Position", typeof(AxisPosition),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.Position,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("Position")));

        LabelsRotationProperty = DependencyProperty.Register(
            "LabelsRotation", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.LabelsRotation,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("LabelsRotation")));

        TextSizeProperty = DependencyProperty.Register(
            "TextSize", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.TextSize,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("TextSize")));

        // The default metadata holds the template axis's own reference. The wrapped axis keeps the
        // value its own factory call gave it until this property actually changes.
        LabelsProperty = DependencyProperty.Register(
            "Labels", typeof(IList<string>),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.Labels,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("Labels")));

        ShowSeparatorLinesProperty = DependencyProperty.Register(
            "ShowSeparatorLines", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.ShowSeparatorLines,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("ShowSeparatorLines")));

        CustomSeparatorsProperty = DependencyProperty.Register(
            "CustomSeparators", typeof(IEnumerable<double>),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.CustomSeparators,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("CustomSeparators")));

        IsInvertedProperty = DependencyProperty.Register(
            "IsInverted", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.IsInverted,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("IsInverted")));

        SeparatorsAtCenterProperty = DependencyProperty.Register(
            "SeparatorsAtCenter", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.SeparatorsAtCenter,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("SeparatorsAtCenter")));

        TicksAtCenterProperty = DependencyProperty.Register(
            "TicksAtCenter", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.TicksAtCenter,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("TicksAtCenter")));

        // Until a paint is set through XAML or the setter, the wrapped axis keeps the paint from
        // its own factory call. This is because the change callback fires only when the dependency
        // value changes.
        NamePaintProperty = DependencyProperty.Register(
            "NamePaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.NamePaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("NamePaint")));

        LabelsPaintProperty = DependencyProperty.Register(
            "LabelsPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.LabelsPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("LabelsPaint")));

        SeparatorsPaintProperty = DependencyProperty.Register(
            "SeparatorsPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.SeparatorsPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("SeparatorsPaint")));

        SubseparatorsPaintProperty = DependencyProperty.Register(
            "SubseparatorsPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.SubseparatorsPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("SubseparatorsPaint")));

        SubseparatorsCountProperty = DependencyProperty.Register(
            "SubseparatorsCount", typeof(int),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.SubseparatorsCount,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("SubseparatorsCount")));

        DrawTicksPathProperty = DependencyProperty.Register(
            "DrawTicksPath", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.DrawTicksPath,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("DrawTicksPath")));

        TicksPaintProperty = DependencyProperty.Register(
            "TicksPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.TicksPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("TicksPaint")));

        SubticksPaintProperty = DependencyProperty.Register(
            "SubticksPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.SubticksPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("SubticksPaint")));

        ZeroPaintProperty = DependencyProperty.Register(
            "ZeroPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.ZeroPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("ZeroPaint")));

        CrosshairPaintProperty = DependencyProperty.Register(
            "CrosshairPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.CrosshairPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("CrosshairPaint")));

        CrosshairLabelsPaintProperty = DependencyProperty.Register(
            "CrosshairLabelsPaint", typeof(Paint),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.CrosshairLabelsPaint,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("CrosshairLabelsPaint")));

        // Registered as LvcColor while the CLR property is LvcColor?. The mapping case casts the
        // stored value to LvcColor?, which accepts a boxed LvcColor or null.
        CrosshairLabelsBackgroundProperty = DependencyProperty.Register(
            "CrosshairLabelsBackground", typeof(LvcColor),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.CrosshairLabelsBackground,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("CrosshairLabelsBackground")));

        CrosshairPaddingProperty = DependencyProperty.Register(
            "CrosshairPadding", typeof(Padding),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.CrosshairPadding,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("CrosshairPadding")));

        CrosshairSnapEnabledProperty = DependencyProperty.Register(
            "CrosshairSnapEnabled", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.CrosshairSnapEnabled,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("CrosshairSnapEnabled")));

        // Registered as TimeSpan while the CLR property is TimeSpan?. The mapping case casts to
        // TimeSpan?, so a boxed TimeSpan or null both reach the wrapped axis.
        AnimationsSpeedProperty = DependencyProperty.Register(
            "AnimationsSpeed", typeof(TimeSpan),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.AnimationsSpeed,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("AnimationsSpeed")));

        EasingFunctionProperty = DependencyProperty.Register(
            "EasingFunction", typeof(Func<float, float>),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.EasingFunction,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("EasingFunction")));

        MinZoomDeltaProperty = DependencyProperty.Register(
            "MinZoomDelta", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.MinZoomDelta,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("MinZoomDelta")));

        BouncingDistanceProperty = DependencyProperty.Register(
            "BouncingDistance", typeof(double),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.BouncingDistance,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("BouncingDistance")));

        InLineNamePlacementProperty = DependencyProperty.Register(
            "InLineNamePlacement", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.InLineNamePlacement,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("InLineNamePlacement")));

        // The sequence is handed to the wrapped axis as given; this wrapper does not inspect what
        // it contains.
        SharedWithProperty = DependencyProperty.Register(
            "SharedWith", typeof(IEnumerable<ICartesianAxis>),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.SharedWith,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("SharedWith")));

        TagProperty = DependencyProperty.Register(
            "Tag", typeof(object),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.Tag,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("Tag")));

        IsVisibleProperty = DependencyProperty.Register(
            "IsVisible", typeof(bool),
            typeof(BaseXamlAxis<T>), new PropertyMetadata(_defaultAxis.IsVisible,
                (o, args) => ((BaseXamlAxis<T>)o).MapChangeToBaseType("IsVisible")));

    }

    /// <summary>
    /// Hands chart code the wrapped axis itself. Anything changed through that reference bypasses
    /// the dependency properties and is not reflected by GetValue.
    /// </summary>
    Axis IXamlWrapper<Axis>.WrappedObject => _baseType;
    /// <summary>
    /// Names of command properties whose forwarding handler is already attached to the wrapped
    /// axis. MapChangeToBaseType checks and fills this set, so each handler is attached at most
    /// once per element.
    /// </summary>
    private HashSet<string> _setCommands = new();

    // ICartesianAxis properties implementation

    string IPlane.Name
    {
        // Reads and writes here go directly to the wrapped axis. A write does not update
        // AxisNameProperty, so the stored dependency value and the AxisName getter can then
        // differ.
        get => _baseType.Name;
        set => _baseType.Name = value;
    }
    /// <summary>
    /// Limits set through IPlane go straight to the wrapped axis and leave MinLimitProperty and
    /// MaxLimitProperty untouched. The public MinLimit and MaxLimit getters read the wrapped axis,
    /// so they do show such changes.
    /// </summary>
    double? IPlane.MinLimit
    {
        get => _baseType.MinLimit;
        set => _baseType.MinLimit = value;
    }
    double? IPlane.MaxLimit
    {
        get => _baseType.MaxLimit;
        set => _baseType.MaxLimit = value;
    }
    /// <summary>
    /// Target named in the class attribute's change map and called by MapChangeToBaseType. The cast
    /// unboxes a boxed double into double?, so a boxed 5.0 sets MinLimit to 5.0 and null sets it to
    /// null.
    /// </summary>
    private void MinLimitMap(object? value)
    {
        _baseType.MinLimit = (double?)value;
    }
    /// <summary>
    /// Same as MinLimitMap, applied to the upper limit.
    /// </summary>
    private void MaxLimitMap(object? value)
    {
        _baseType.MaxLimit = (double?)value;
    }
    /// <summary>
    /// The layout members from here down to NameDesiredSize have no dependency property. They are
    /// read and written on the wrapped axis only, so each value exists once, on that object.
    /// </summary>
    float ICartesianAxis.Xo
    {
        get => ((ICartesianAxis)_baseType).Xo;
        set => ((ICartesianAxis)_baseType).Xo = value;
    }
    float ICartesianAxis.Yo
    {
        get => ((ICartesianAxis)_baseType).Yo;
        set => ((ICartesianAxis)_baseType).Yo = value;
    }
    LvcSize ICartesianAxis.Size
    {
        get => ((ICartesianAxis)_baseType).Size;
        set => ((ICartesianAxis)_baseType).Size = value;
    }
    LvcRectangle ICartesianAxis.LabelsDesiredSize
    {
        get => ((ICartesianAxis)_baseType).LabelsDesiredSize;
        set => ((ICartesianAxis)_baseType).LabelsDesiredSize = value;
    }
    /// <summary>
    /// Read-only forward; this interface member has no setter.
    /// </summary>
    LvcSize ICartesianAxis.PossibleMaxLabelSize => ((ICartesianAxis)_baseType).PossibleMaxLabelSize;
    LvcRectangle ICartesianAxis.NameDesiredSize
    {
        get => ((ICartesianAxis)_baseType).NameDesiredSize;
        set => ((ICartesianAxis)_baseType).NameDesiredSize = value;
    }
    /// <summary>
    /// Bounds are returned as the wrapped axis exposes them; this wrapper keeps no copy.
    /// </summary>
    public Bounds DataBounds => _baseType.DataBounds;
    public Bounds VisibleDataBounds => _baseType.VisibleDataBounds;
    double IPlane.MotionMinLimit => ((IPlane)_baseType).MotionMinLimit;
    double IPlane.MotionMaxLimit => ((IPlane)_baseType).MotionMaxLimit;
    public AxisOrientation Orientation => _baseType.Orientation;
    /// <summary>
    /// Returns whatever element source the wrapped axis reports, not this FrameworkElement.
    /// </summary>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    // ICartesianAxis Props

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.Name" />
    public string AxisName
    {
        // Every public setting in this region follows one pattern: the getter reads the wrapped
        // axis and the setter calls SetValue. The setter reaches the wrapped axis only through the
        // property's change callback, which runs only when the new value differs from the stored
        // dependency value. Setting the same value twice leaves the wrapped axis as it is. So does
        // setting a value equal to the stored one after chart code changed the wrapped axis
        // directly.
        get => _baseType.Name;
        set => SetValue(AxisNameProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.NameTextSize" />
    public double NameTextSize
    {
        get => _baseType.NameTextSize;
        set => SetValue(NameTextSizeProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.NamePadding" />
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding NamePadding
    {
        // The type converter turns a XAML string into a Padding before SetValue receives it.
        get => _baseType.NamePadding;
        set => SetValue(NamePaddingProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.LabelsAlignment" />
    public Align? LabelsAlignment
    {
        get => _baseType.LabelsAlignment;
        set => SetValue(LabelsAlignmentProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.Padding" />
    [System.ComponentModel.TypeConverter(typeof(PaddingTypeConverter))]
    public Padding Padding
    {
        get => _baseType.Padding;
        set => SetValue(PaddingProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.LabelsDensity" />
    public float LabelsDensity
    {
        get => _baseType.LabelsDensity;
        set => SetValue(LabelsDensityProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.Labeler" />
    public Func<double, string>? Labeler
    {
        get => _baseType.Labeler;
        set => SetValue(LabelerProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.MinStep" />
    public double MinStep
    {
        get => _baseType.MinStep;
        set => SetValue(MinStepProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.ForceStepToMin" />
    public bool ForceStepToMin
    {
        get => _baseType.ForceStepToMin;
        set => SetValue(ForceStepToMinProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.MinSeparators" />
    public int MinSeparators
    {
        get => _baseType.MinSeparators;
        set => SetValue(MinSeparatorsProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.MinLimit" />
    public double? MinLimit
    {
        // Shows the wrapped axis's current MinLimit, including limits written through IPlane or
        // SetLimits rather than through this property.
        get => _baseType.MinLimit;
        set => SetValue(MinLimitProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.MaxLimit" />
    public double? MaxLimit
    {
        get => _baseType.MaxLimit;
        set => SetValue(MaxLimitProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.UnitWidth" />
    public double UnitWidth
    {
        get => _baseType.UnitWidth;
        set => SetValue(UnitWidthProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.Position" />
    public AxisPosition Position
    {
        get => _baseType.Position;
        set => SetValue(PositionProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.LabelsRotation" />
    public double LabelsRotation
    {
        get => _baseType.LabelsRotation;
        set => SetValue(LabelsRotationProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.TextSize" />
    public double TextSize
    {
        get => _baseType.TextSize;
        set => SetValue(TextSizeProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.Labels" />
    [TypeConverter(typeof(StringArrayTypeConverter))]
    public IList<string>? Labels
    {
        // The string array converter lets XAML give all labels as one string. How the string is
        // split is up to that converter.
        get => _baseType.Labels;
        set => SetValue(LabelsProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.ShowSeparatorLines" />
    public bool ShowSeparatorLines
    {
        get => _baseType.ShowSeparatorLines;
        set => SetValue(ShowSeparatorLinesProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.CustomSeparators" />
    [TypeConverter(typeof(StringToDoubleArrayTypeConverter))]
    public IEnumerable<double>? CustomSeparators
    {
        get => _baseType.CustomSeparators;
        set => SetValue(CustomSeparatorsProperty, value);
    }
    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.IsInverted" />
    public bool IsInverted
    {
        get => _baseType.IsInverted;
        set => SetValue(IsInvertedProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.SeparatorsAtCenter" />
    public bool SeparatorsAtCenter
    {
        get => _baseType.SeparatorsAtCenter;
        set => SetValue(SeparatorsAtCenterProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.TicksAtCenter" />
    public bool TicksAtCenter
    {
        get => _baseType.TicksAtCenter;
        set => SetValue(TicksAtCenterProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.NamePaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? NamePaint
    {
        // The hex converter turns a XAML colour string into a Paint. A null paint passes through
        // the callback to the wrapped axis as null.
        get => _baseType.NamePaint;
        set => SetValue(NamePaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.LabelsPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? LabelsPaint
    {
        get => _baseType.LabelsPaint;
        set => SetValue(LabelsPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.SeparatorsPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? SeparatorsPaint
    {
        get => _baseType.SeparatorsPaint;
        set => SetValue(SeparatorsPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.SubseparatorsPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? SubseparatorsPaint
    {
        get => _baseType.SubseparatorsPaint;
        set => SetValue(SubseparatorsPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.SubseparatorsCount" />
    public int SubseparatorsCount
    {
        get => _baseType.SubseparatorsCount;
        set => SetValue(SubseparatorsCountProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.DrawTicksPath" />
    public bool DrawTicksPath
    {
        get => _baseType.DrawTicksPath;
        set => SetValue(DrawTicksPathProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.TicksPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? TicksPaint
    {
        get => _baseType.TicksPaint;
        set => SetValue(TicksPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.SubticksPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? SubticksPaint
    {
        get => _baseType.SubticksPaint;
        set => SetValue(SubticksPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.ZeroPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? ZeroPaint
    {
        get => _baseType.ZeroPaint;
        set => SetValue(ZeroPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.CrosshairPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? CrosshairPaint
    {
        get => _baseType.CrosshairPaint;
        set => SetValue(CrosshairPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.CrosshairLabelsPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? CrosshairLabelsPaint
    {
        get => _baseType.CrosshairLabelsPaint;
        set => SetValue(CrosshairLabelsPaintProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.CrosshairLabelsBackground" />
    [TypeConverter(typeof(HexToLvcColorTypeConverter))]
    public LvcColor? CrosshairLabelsBackground
    {
        // A hex string in XAML becomes an LvcColor through its own converter rather than the Paint
        // converter.
        get => _baseType.CrosshairLabelsBackground;
        set => SetValue(CrosshairLabelsBackgroundProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.CrosshairPadding" />
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding CrosshairPadding
    {
        get => _baseType.CrosshairPadding;
        set => SetValue(CrosshairPaddingProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.CrosshairSnapEnabled" />
    public bool CrosshairSnapEnabled
    {
        get => _baseType.CrosshairSnapEnabled;
        set => SetValue(CrosshairSnapEnabledProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.AnimationsSpeed" />
    public TimeSpan? AnimationsSpeed
    {
        get => _baseType.AnimationsSpeed;
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.EasingFunction" />
    public Func<float, float>? EasingFunction
    {
        get => _baseType.EasingFunction;
        set => SetValue(EasingFunctionProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.MinZoomDelta" />
    public double? MinZoomDelta
    {
        get => _baseType.MinZoomDelta;
        set => SetValue(MinZoomDeltaProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.BouncingDistance" />
    public double BouncingDistance
    {
        get => _baseType.BouncingDistance;
        set => SetValue(BouncingDistanceProperty, value);
    }

    /// <inheritdoc cref="CoreAxis{TDrawingContext, TLineGeometry}.InLineNamePlacement" />
    public bool InLineNamePlacement
    {
        get => _baseType.InLineNamePlacement;
        set => SetValue(InLineNamePlacementProperty, value);
    }

    /// <inheritdoc cref="ICartesianAxis.SharedWith" />
    public IEnumerable<ICartesianAxis>? SharedWith
    {
        // Whatever is set here goes onto the wrapped axis only. The wrapper adds no link back from
        // the listed axes to this one.
        get => _baseType.SharedWith;
        set => SetValue(SharedWithProperty, value);
    }

    /// <inheritdoc cref="IChartElement.Tag" />
    public object? Tag
    {
        // This Tag hides the Tag inherited from FrameworkElement. Reads return the wrapped axis's
        // Tag and writes go to the TagProperty registered above. The inherited FrameworkElement
        // Tag is not touched by either.
        get => _baseType.Tag;
        set => SetValue(TagProperty, value);
    }

    /// <inheritdoc cref="IChartElement.IsVisible" />
    public bool IsVisible
    {
        get => _baseType.IsVisible;
        set => SetValue(IsVisibleProperty, value);
    }

    /// <summary>
    /// Implemented explicitly, so it is reachable only through ICartesianAxis; like SetLogBase
    /// below, it only delegates.
    /// </summary>
    void ICartesianAxis.OnMeasureStarted(Chart chart, AxisOrientation orientation)
    {
        ((ICartesianAxis)_baseType).OnMeasureStarted(chart, orientation);
    }

    void ICartesianAxis.SetLogBase(double newBase)
    {
        ((ICartesianAxis)_baseType).SetLogBase(newBase);
    }

    /// <inheritdoc cref="ICartesianAxis.MeasureStarted" />
    public event Action<Chart,ICartesianAxis> MeasureStarted
    {
        // Handlers are stored on the wrapped axis, next to any handler attached by the
        // MeasureStartedCommand case. Removing one here removes it from the wrapped axis.
        add => _baseType.MeasureStarted += value;
        remove => _baseType.MeasureStarted -= value;
    }

    /// <inheritdoc cref="ICartesianAxis.MeasureStarted" />
    public ICommand MeasureStartedCommand
    {
        // Unlike the axis settings, this getter reads the dependency property, because the command
        // itself is never stored on the wrapped axis.
        get => (ICommand)GetValue(MeasureStartedCommandProperty);
        set => SetValue(MeasureStartedCommandProperty, value);
    }
    /// <inheritdoc cref="IChartElement.PropertyChanged" />
    public event PropertyChangedEventHandler PropertyChanged
    {
        // Subscribers receive the notifications the wrapped axis raises. This element raises none
        // of its own when its dependency properties change.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }
    /// <inheritdoc cref="IChartElement.PropertyChanged" />
    public ICommand PropertyChangedCommand
    {
        get => (ICommand)GetValue(PropertyChangedCommandProperty);
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    /// <inheritdoc cref="IChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart)
    {
        // Each method from here to the end of the public API forwards one call to the wrapped axis
        // with the same arguments and result. The wrapper adds no state or checks of its own.
        _baseType.Invalidate(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.InvalidateCrosshair(Chart, LvcPoint)" />
    public void InvalidateCrosshair(Chart chart, LvcPoint pointerPosition)
    {
        _baseType.InvalidateCrosshair(chart, pointerPosition);
    }

    /// <inheritdoc cref="ICartesianAxis.ClearCrosshair(Chart)" />
    public void ClearCrosshair(Chart chart)
    {
        _baseType.ClearCrosshair(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.GetNameLabelSize(Chart)" />
    public LvcSize GetNameLabelSize(Chart chart)
    {
        return _baseType.GetNameLabelSize(chart);
    }

    /// <inheritdoc cref="IPlane.GetPossibleSize(Chart)" />
    public LvcSize GetPossibleSize(Chart chart)
    {
        return _baseType.GetPossibleSize(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.GetLimits" />
    public AxisLimit GetLimits()
    {
        return _baseType.GetLimits();
    }

    /// <inheritdoc cref="ICartesianAxis.SetLimits(double, double, double, bool, bool)" />
    public void SetLimits(double min, double max, double step, bool propagateShared, bool notify)
    {
        // All five arguments pass through unchanged, including propagateShared and notify, so the
        // wrapped axis alone decides how shared axes and listeners are updated.
        _baseType.SetLimits(
            min, max, step, propagateShared, notify);
    }

    /// <inheritdoc cref="IChartElement.RemoveFromUI(Chart)" />
    public void RemoveFromUI(Chart chart)
    {
        _baseType.RemoveFromUI(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.Delete(Chart)" />
    public void Delete(Chart chart)
    {
        _baseType.Delete(chart);
    }

    /// <inheritdoc cref="ICartesianAxis.RemoveOldPaints(IChartView)" />
    public void RemoveOldPaints(IChartView chart)
    {
        _baseType.RemoveOldPaints(chart);
    }

    /// <summary>
    /// Single sink for every dependency property change callback. Given a property name, it reads
    /// the current dependency value and writes it onto the wrapped axis, cast to that axis member's
    /// type. A name with no matching case falls through to the final return and changes nothing.
    /// </summary>
    private void MapChangeToBaseType([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        switch (propertyName)
        {
            // Example: setting AxisName to "Sales" in XAML runs the AxisName callback. That
            // callback lands here, reads "Sales" back with GetValue and assigns it to the wrapped
            // axis's Name.
            case "AxisName":
                _baseType.Name = (string)GetValue(AxisNameProperty);
                return;

            case "NameTextSize":
                _baseType.NameTextSize = (double)GetValue(NameTextSizeProperty);
                return;

            case "NamePadding":
                _baseType.NamePadding = (Padding)GetValue(NamePaddingProperty);
                return;

            case "LabelsAlignment":
                _baseType.LabelsAlignment = (Align?)GetValue(LabelsAlignmentProperty);
                return;

            case "Padding":
                _baseType.Padding = (Padding)GetValue(PaddingProperty);
                return;

            case "LabelsDensity":
                _baseType.LabelsDensity = (float)GetValue(LabelsDensityProperty);
                return;

            case "Labeler":
                _baseType.Labeler = (Func<double, string>)GetValue(LabelerProperty);
                return;

            case "MinStep":
                _baseType.MinStep = (double)GetValue(MinStepProperty);
                return;

            case "ForceStepToMin":
                _baseType.ForceStepToMin = (bool)GetValue(ForceStepToMinProperty);
                return;

            case "MinSeparators":
                _baseType.MinSeparators = (int)GetValue(MinSeparatorsProperty);
                return;

            // The two limits go through the map methods rather than an inline cast, matching the
            // pairs in the class attribute's change map.
            case "MinLimit":
                MinLimitMap(GetValue(MinLimitProperty));
                return;

            case "MaxLimit":
                MaxLimitMap(GetValue(MaxLimitProperty));
                return;

            case "UnitWidth":
                _baseType.UnitWidth = (double)GetValue(UnitWidthProperty);
                return;

            case "Position":
                _baseType.Position = (AxisPosition)GetValue(PositionProperty);
                return;

            case "LabelsRotation":
                _baseType.LabelsRotation = (double)GetValue(LabelsRotationProperty);
                return;

            case "TextSize":
                _baseType.TextSize = (double)GetValue(TextSizeProperty);
                return;

            case "Labels":
                _baseType.Labels = (IList<string>?)GetValue(LabelsProperty);
                return;

            case "ShowSeparatorLines":
                _baseType.ShowSeparatorLines = (bool)GetValue(ShowSeparatorLinesProperty);
                return;

            case "CustomSeparators":
                _baseType.CustomSeparators = (IEnumerable<double>?)GetValue(CustomSeparatorsProperty);
                return;

            case "IsInverted":
                _baseType.IsInverted = (bool)GetValue(IsInvertedProperty);
                return;

            case "SeparatorsAtCenter":
                _baseType.SeparatorsAtCenter = (bool)GetValue(SeparatorsAtCenterProperty);
                return;

            case "TicksAtCenter":
                _baseType.TicksAtCenter = (bool)GetValue(TicksAtCenterProperty);
                return;

            case "NamePaint":
                _baseType.NamePaint = (Paint?)GetValue(NamePaintProperty);
                return;

            case "LabelsPaint":
                _baseType.LabelsPaint = (Paint?)GetValue(LabelsPaintProperty);
                return;

            case "SeparatorsPaint":
                _baseType.SeparatorsPaint = (Paint?)GetValue(SeparatorsPaintProperty);
                return;

            case "SubseparatorsPaint":
                _baseType.SubseparatorsPaint = (Paint?)GetValue(SubseparatorsPaintProperty);
                return;

            case "SubseparatorsCount":
                _baseType.SubseparatorsCount = (int)GetValue(SubseparatorsCountProperty);
                return;

            case "DrawTicksPath":
                _baseType.DrawTicksPath = (bool)GetValue(DrawTicksPathProperty);
                return;

            case "TicksPaint":
                _baseType.TicksPaint = (Paint?)GetValue(TicksPaintProperty);
                return;

            case "SubticksPaint":
                _baseType.SubticksPaint = (Paint?)GetValue(SubticksPaintProperty);
                return;

            case "ZeroPaint":
                _baseType.ZeroPaint = (Paint?)GetValue(ZeroPaintProperty);
                return;

            case "CrosshairPaint":
                _baseType.CrosshairPaint = (Paint?)GetValue(CrosshairPaintProperty);
                return;

            case "CrosshairLabelsPaint":
                _baseType.CrosshairLabelsPaint = (Paint?)GetValue(CrosshairLabelsPaintProperty);
                return;

            case "CrosshairLabelsBackground":
                _baseType.CrosshairLabelsBackground = (LvcColor?)GetValue(CrosshairLabelsBackgroundProperty);
                return;

            case "CrosshairPadding":
                _baseType.CrosshairPadding = (Padding)GetValue(CrosshairPaddingProperty);
                return;

            case "CrosshairSnapEnabled":
                _baseType.CrosshairSnapEnabled = (bool)GetValue(CrosshairSnapEnabledProperty);
                return;

            case "AnimationsSpeed":
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                return;

            // Like Labeler, this is a delegate, so the wrapped axis receives the same delegate
            // instance that was set on the element.
            case "EasingFunction":
                _baseType.EasingFunction = (Func<float, float>)GetValue(EasingFunctionProperty);
                return;

            case "MinZoomDelta":
                _baseType.MinZoomDelta = (double?)GetValue(MinZoomDeltaProperty);
                return;

            case "BouncingDistance":
                _baseType.BouncingDistance = (double)GetValue(BouncingDistanceProperty);
                return;

            case "InLineNamePlacement":
                _baseType.InLineNamePlacement = (bool)GetValue(InLineNamePlacementProperty);
                return;

            case "SharedWith":
                _baseType.SharedWith = (IEnumerable<ICartesianAxis>?)GetValue(SharedWithProperty);
                return;

            // No cast is needed here, because both sides are typed as object.
            case "Tag":
                _baseType.Tag = GetValue(TagProperty);
                return;

            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                return;

            // The first change of this command attaches one handler to MeasureStarted and records
            // the name. Later changes hit the break and attach nothing more. One handler is
            // enough, because it reads MeasureStartedCommand each time the event fires and so
            // always uses the newest command.
            case "MeasureStartedCommand":
                if (_setCommands.Contains("MeasureStartedCommand"))
                    break;

                _setCommands.Add("MeasureStartedCommand");
                _baseType.MeasureStarted +=
                    (chart, axis) =>
                    {
                        // The chart and axis from the event are combined by
                        // CommandParameters.Create into one parameter. That same parameter is
                        // passed to both CanExecute and Execute.
                        var parameter = CommandParameters.Create(chart,axis);
                        // When the command is null, the null-conditional gives null, which is not
                        // true, so the handler returns. It also returns when CanExecute is false.
                        // Clearing the command therefore silences the handler without detaching
                        // it.
                        if (MeasureStartedCommand?.CanExecute(parameter) != true) return;
                        MeasureStartedCommand.Execute(parameter);
                    };
                return;

            // Same once-only subscription as MeasureStartedCommand, here on the wrapped axis's
            // PropertyChanged event.
            case "PropertyChangedCommand":
                if (_setCommands.Contains("PropertyChangedCommand"))
                    break;

                _setCommands.Add("PropertyChangedCommand");
                _baseType.PropertyChanged +=
                    (sender, e) =>
                    {
                        // Here the parameter combines the event's sender and its
                        // PropertyChangedEventArgs. The same CanExecute-then-Execute check as
                        // above follows.
                        var parameter = CommandParameters.Create(sender,e);
                        if (PropertyChangedCommand?.CanExecute(parameter) != true) return;
                        PropertyChangedCommand.Execute(parameter);
                    };
                return;

        }

        // Reached by names without a case and by command cases whose handler was already attached;
        // in either case nothing is written to the wrapped axis.
        return;
    }
}
