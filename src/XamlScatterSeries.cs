/*
 * Exposes a core scatter series to WinUI XAML by wrapping one ScatterSeries instance and mirroring
 * its settings as dependency properties. A property setter stores its value with SetValue. The
 * registered change callback then calls MapChangeToBaseType with the property's name, which reads
 * the stored value back and assigns it to the wrapped series. The value getters read straight from
 * the wrapped series. Dependency property defaults are taken from a static default series, so an
 * untouched property matches the core default. Command properties are bridged lazily: the first
 * change of each one attaches a single handler to the matching wrapped event, and that handler
 * invokes whatever command is current when the event fires. Chart-engine calls made through
 * ISeries, ICartesianSeries and the other implemented interfaces are forwarded unchanged to the
 * wrapped series.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.SkiaSharpView.Drawing;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.UI.Xaml;
using LiveChartsCore.Painting;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a scatter series that can be declared in XAML.
/// </summary>
[XamlClass(typeof(ScatterSeries<,,>), TVisual = typeof(CircleGeometry))]
public partial class XamlScatterSeries<TModel, TVisual, TLabel> : XamlSeries, IScatterSeries, ICartesianSeries, ISeries, IChartElement, INotifyPropertyChanged, IStrokedAndFilled, IErrorSeries, IInternalSeries, IXamlWrapper<ScatterSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// Holds a core series created only to supply default values for the dependency property
    /// registrations below. Static fields of a generic class exist once per closed type, so each
    /// TModel/TVisual/TLabel combination gets its own instance. Static field initializers run in
    /// textual order, so this field must stay above the registrations that read it. Moved below
    /// them, it would still be null when the PropertyMetadata arguments are evaluated, and the
    /// type's static initialization would throw.
    /// </summary>
    private static readonly ScatterSeries<TModel, TVisual, TLabel> _defaultScatterSeries = new();
    /// <summary>
    /// The series this wrapper owns and drives. The value getters, forwarded interface members,
    /// event accessors and every MapChangeToBaseType write target it, and the base class reaches it
    /// through WrappedSeries. Because it is readonly, it is created with the wrapper and never
    /// replaced.
    /// </summary>
    private readonly ScatterSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Names of command properties whose bridging handler is already attached to the wrapped
    /// series. MapChangeToBaseType checks this set so that changing a command property again, e.g.
    /// from one ICommand to another and back, does not attach a second handler that would run the
    /// command twice per event. Entries are only ever added, never removed.
    /// </summary>
    private HashSet<string> _setCommands = new();

    /// <inheritdoc />
    protected override ISeries WrappedSeries => _baseType;

    /// <summary>
    /// Gives code that knows the IXamlWrapper interface direct access to the wrapped series,
    /// bypassing the dependency properties. Values changed there show up in this wrapper's value
    /// getters, but not in what GetValue returns.
    /// </summary>
    ScatterSeries<TModel, TVisual, TLabel> IXamlWrapper<ScatterSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;
    /// <inheritdoc cref="CoreScatterSeries{TModel, TVisual, TLabel, TPathGeometry}.IsWeighted"/>
    public bool IsWeighted => _baseType.IsWeighted;

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// Name through ISeries resolves to SeriesName, which writes the wrapped series' Name.
    /// </summary>
    string ISeries.Name { get => SeriesName; set => SeriesName = value; }

    /// <summary>
    /// Explicit ICartesianSeries members forward to the wrapped series' own interface
    /// implementation rather than to this class' public XToolTipLabelFormatter. A value set this
    /// way therefore reaches the series without passing through the dependency property store or
    /// its change callback.
    /// </summary>
    Func<ChartPoint, string>? ICartesianSeries.XToolTipLabelFormatter
        { get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }
    /// <summary>
    /// Forwards the same way as the X formatter above. A later change of the public
    /// YToolTipLabelFormatter dependency property value goes through MapChangeToBaseType and
    /// overwrites whatever was set here.
    /// </summary>
    Func<ChartPoint, string>? ICartesianSeries.YToolTipLabelFormatter 
        { get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }
    /// <summary>
    /// Goes through the IInternalSeries view of the wrapped series. The SeriesProperties case of
    /// MapChangeToBaseType writes through this same interface when the public dependency property
    /// changes.
    /// </summary>
    SeriesProperties IInternalSeries.SeriesProperties
        { get => ((IInternalSeries)_baseType).SeriesProperties; set => ((IInternalSeries)_baseType).SeriesProperties = value; }
    /// <summary>
    /// Point enumeration for the chart runs entirely on the wrapped series, so the points come from
    /// that series' data and state, not from anything held by this wrapper.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);
    /// <summary>
    /// Hit testing is delegated as is; the strategy and findPointFor arguments reach the wrapped
    /// series unchanged.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, Measure.FindingStrategy strategy, Measure.FindPointFor findPointFor) =>
        ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);
    /// <summary>
    /// Pointer enter and leave notifications from the chart are handed to the wrapped series
    /// unchanged.
    /// </summary>
    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);
    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);
    /// <summary>
    /// Pointer-down handling is delegated as well. The event handlers and command bridges added
    /// through this class are attached to the wrapped series' events, not to this wrapper.
    /// </summary>
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) => ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);
    /// <summary>
    /// Writes through ISeries.Values go straight to the wrapped series and skip both the Values
    /// dependency property and ValuesMap. Afterwards the public Values getter shows the new
    /// collection, while GetValue(ValuesProperty) still holds the earlier one.
    /// </summary>
    IEnumerable? ISeries.Values { get => ((ISeries)_baseType).Values; set => ((ISeries)_baseType).Values = value; }
    /// <summary>
    /// The id is kept only on the wrapped series; this wrapper stores no copy.
    /// </summary>
    int ISeries.SeriesId { get => ((ISeries)_baseType).SeriesId; set => ((ISeries)_baseType).SeriesId = value; }
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;
    /// <summary>
    /// Unlike the public DataLabelsFormatter, this explicit member reads and writes the wrapped
    /// series' interface property directly, with no dependency property involved.
    /// </summary>
    Func<ChartPoint, string>? ISeries.DataLabelsFormatter { get => ((ISeries)_baseType).DataLabelsFormatter; set => ((ISeries)_baseType).DataLabelsFormatter = value; }
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataFactory"/>
    public DataFactory<TModel>? DataFactory => _baseType.DataFactory;
    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.VisualStates"/>
    public VisualStates.VisualStatesDictionary VisualStates => _baseType.VisualStates;
    /// <summary>
    /// Reports the element source of the wrapped series, so chart code that resolves elements
    /// through this member gets the wrapped series' answer.
    /// </summary>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    #region Dependency Properties

    /// <summary>
    /// Identifies the <see cref="MinGeometrySize"/> property.
    /// </summary>
    public static readonly DependencyProperty MinGeometrySizeProperty =
        DependencyProperty.Register(
            "MinGeometrySize", typeof(double),
            typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.MinGeometrySize, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("MinGeometrySize");
            }));

    /// <inheritdoc cref="CoreScatterSeries{TModel, TVisual, TLabel, TPathGeometry}.MinGeometrySize"/>
    public double MinGeometrySize
    {
        // Reads the live value from the wrapped series, not from the dependency property store.
        // The setter only stores the value; the callback registered with MinGeometrySizeProperty
        // then copies it across through MapChangeToBaseType.
        get => _baseType.MinGeometrySize;
        // SetValue raises the change callback only when the value differs from the current one.
        // E.g. on a fresh wrapper, setting it to the default series' MinGeometrySize copies
        // nothing, and the wrapped series, built the same way, already holds that value.
        set => SetValue(MinGeometrySizeProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="GeometrySize"/> property.
    /// </summary>
    public static readonly DependencyProperty GeometrySizeProperty =
        DependencyProperty.Register(
            "GeometrySize", typeof(double),
            typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.GeometrySize, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("GeometrySize");
            }));

    /// <inheritdoc cref="CoreScatterSeries{TModel, TVisual, TLabel, TPathGeometry}.GeometrySize"/>
    public double GeometrySize
    {
        // Same read-from-series, write-to-store pattern as MinGeometrySize, with the default taken
        // from the static default series' GeometrySize.
        get => _baseType.GeometrySize;
        set => SetValue(GeometrySizeProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ShowError"/> property.
    /// </summary>
    public static readonly DependencyProperty ShowErrorProperty =
        DependencyProperty.Register(
            "ShowError", typeof(bool),
            typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ShowError, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ShowError");
            }));

    /// <inheritdoc cref="CoreScatterSeries{TModel, TVisual, TLabel, TPathGeometry}.ShowError"/>
    public bool ShowError
    {
        // The GeometrySize case of MapChangeToBaseType copies the stored value. Reading returns
        // the wrapped series' flag, so a change made directly on that series shows here too.
        get => _baseType.ShowError;
        set => SetValue(ShowErrorProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ErrorPaint"/> property.
    /// </summary>
    public static readonly DependencyProperty ErrorPaintProperty =
        DependencyProperty.Register(
            "ErrorPaint", typeof(Paint),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ErrorPaint, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ErrorPaint");
            }));

    /// <inheritdoc cref="CoreScatterSeries{TModel, TVisual, TLabel, TPathGeometry}.ErrorPaint"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? ErrorPaint
    {
        // HexToPaintTypeConverter lets XAML supply a colour string, which becomes a Paint. The
        // converted Paint reference is what MapChangeToBaseType passes to the wrapped series.
        get => _baseType.ErrorPaint;
        set => SetValue(ErrorPaintProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="StackGroup"/> property.
    /// </summary>
    public static readonly DependencyProperty StackGroupProperty =
        DependencyProperty.Register(
            "StackGroup", typeof(int),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.StackGroup, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("StackGroup");
            }));

    /// <inheritdoc cref="CoreScatterSeries{TModel, TVisual, TLabel, TPathGeometry}.StackGroup"/>
    public int? StackGroup
    {
        // Returns the wrapped series' nullable group. MapChangeToBaseType unboxes the stored value
        // to int? before assigning it, so both a number and null pass through.
        get => _baseType.StackGroup;
        set => SetValue(StackGroupProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Stroke"/> property.
    /// </summary>
    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(
            "Stroke", typeof(Paint),
            typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Stroke, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Stroke");
            }));

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Stroke
    {
        // Reads the paint currently set on the wrapped series. A null set here is stored and then
        // assigned to the series as null by the Stroke case.
        get => _baseType.Stroke;
        set => SetValue(StrokeProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Fill"/> property.
    /// </summary>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(
            "Fill", typeof(Paint),
            typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Fill, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Fill");
            }));

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Fill
    {
        // Same pattern as Stroke. The Fill case copies the stored Paint, which may be null, and
        // XAML can give it as a hex string.
        get => _baseType.Fill;
        set => SetValue(FillProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ScalesXAt"/> property.
    /// </summary>
    public static readonly DependencyProperty ScalesXAtProperty =
        DependencyProperty.Register(
            "ScalesXAt", typeof(int),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ScalesXAt, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ScalesXAt");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesXAt"/>
    public int ScalesXAt
    {
        // An axis index rather than an axis object. The stored int is copied unchanged, and this
        // class does no range check against the chart's axes.
        get => _baseType.ScalesXAt;
        set => SetValue(ScalesXAtProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ScalesYAt"/> property.
    /// </summary>
    public static readonly DependencyProperty ScalesYAtProperty =
        DependencyProperty.Register(
            "ScalesYAt", typeof(int),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ScalesYAt, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ScalesYAt");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesYAt"/>
    public int ScalesYAt
    {
        // Like ScalesXAt, this is copied as a plain int with no range check here.
        get => _baseType.ScalesYAt;
        set => SetValue(ScalesYAtProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsPosition"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPositionProperty =
        DependencyProperty.Register(
            "DataLabelsPosition", typeof(Measure.DataLabelsPosition),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsPosition, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsPosition");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsPosition"/>
    public Measure.DataLabelsPosition DataLabelsPosition
    {
        // The enum value is unboxed and copied as is by the DataLabelsPosition case.
        get => _baseType.DataLabelsPosition;
        set => SetValue(DataLabelsPositionProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsTranslate"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsTranslateProperty =
        DependencyProperty.Register(
            "DataLabelsTranslate", typeof(LvcPoint),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsTranslate, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsTranslate");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsTranslate"/>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate
    {
        // PointTypeConverter lets XAML give the offset as text. The stored value is assigned to
        // the wrapped series as a nullable LvcPoint.
        get => _baseType.DataLabelsTranslate;
        set => SetValue(DataLabelsTranslateProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="XToolTipLabelFormatter"/> property.
    /// </summary>
    public static readonly DependencyProperty XToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            "XToolTipLabelFormatter", typeof(Func<ChartPoint, string>),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.XToolTipLabelFormatter, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("XToolTipLabelFormatter");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter"/>
    public Func<ChartPoint, string>? XToolTipLabelFormatter
    {
        // The wrapped series holds a formatter typed on ChartPoint<TModel, TVisual, TLabel>. This
        // getter casts it to the untyped ChartPoint form exposed here, and MapChangeToBaseType
        // casts in the opposite direction when it copies the stored delegate in.
        get => (Func<ChartPoint, string>?)_baseType.XToolTipLabelFormatter;
        set => SetValue(XToolTipLabelFormatterProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="YToolTipLabelFormatter"/> property.
    /// </summary>
    public static readonly DependencyProperty YToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            "YToolTipLabelFormatter", typeof(Func<ChartPoint, string>),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.YToolTipLabelFormatter, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("YToolTipLabelFormatter");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter"/>
    public Func<ChartPoint, string>? YToolTipLabelFormatter
    {
        // Mirrors the X formatter, including the casts in both directions between the untyped and
        // typed delegate forms.
        get => (Func<ChartPoint, string>?)_baseType.YToolTipLabelFormatter;
        set => SetValue(YToolTipLabelFormatterProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ClippingMode"/> property.
    /// </summary>
    public static readonly DependencyProperty ClippingModeProperty =
        DependencyProperty.Register(
            "ClippingMode", typeof(Measure.ClipMode),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ClippingMode, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ClippingMode");
            }));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ClippingMode"/>
    public Measure.ClipMode ClippingMode
    {
        // The clip mode enum is unboxed and assigned unchanged by its case in MapChangeToBaseType.
        get => _baseType.ClippingMode;
        set => SetValue(ClippingModeProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="SeriesProperties"/> property.
    /// </summary>
    public static readonly DependencyProperty SeriesPropertiesProperty =
        DependencyProperty.Register(
            "SeriesProperties", typeof(SeriesProperties),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.SeriesProperties, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("SeriesProperties");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SeriesProperties"/>
    public SeriesProperties SeriesProperties
    {
        // The getter reads the wrapped series' public SeriesProperties, while the write path goes
        // through the IInternalSeries interface.
        get => _baseType.SeriesProperties;
        set => SetValue(SeriesPropertiesProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="SeriesName"/> property.
    /// </summary>
    public static readonly DependencyProperty SeriesNameProperty =
        DependencyProperty.Register(
            "SeriesName", typeof(string),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Name, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("SeriesName");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name"/>
    public string? SeriesName
    {
        // Backs both this property and the explicit ISeries.Name, so a name set through either
        // path travels through the dependency property and the SeriesName case into the wrapped
        // series' Name. The default comes from the default series' Name.
        get => _baseType.Name;
        set => SetValue(SeriesNameProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Values"/> property.
    /// </summary>
    public static readonly DependencyProperty ValuesProperty =
        DependencyProperty.Register(
            "Values", typeof(object),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Values, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Values");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Values"/>
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object? Values
    {
        // Typed as object so XAML can bind any collection or use ValuesTypeConverter. The Values
        // case hands the stored object to ValuesMap from the base class instead of assigning it to
        // the series directly.
        get => _baseType.Values;
        set => SetValue(ValuesProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Pivot"/> property.
    /// </summary>
    public static readonly DependencyProperty PivotProperty =
        DependencyProperty.Register(
            "Pivot", typeof(double),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Pivot, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Pivot");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Pivot"/>
    public double Pivot
    {
        // A plain double copied by the Pivot case; no bounds are applied here.
        get => _baseType.Pivot;
        set => SetValue(PivotProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Mapping"/> property.
    /// </summary>
    public static readonly DependencyProperty MappingProperty =
        DependencyProperty.Register(
            "Mapping", typeof(Func<TModel, int, Coordinate>),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Mapping, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Mapping");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Mapping"/>
    public Func<TModel, int, Coordinate>? Mapping
    {
        // A delegate that maps a model and its index to a Coordinate. Null is stored and passed on
        // to the wrapped series unchanged.
        get => _baseType.Mapping;
        set => SetValue(MappingProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="GeometrySvg"/> property.
    /// </summary>
    public static readonly DependencyProperty GeometrySvgProperty =
        DependencyProperty.Register(
            "GeometrySvg", typeof(string),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.GeometrySvg, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("GeometrySvg");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GeometrySvg"/>
    public string? GeometrySvg
    {
        // The SVG text is stored as a string and assigned as is; this class does no parsing or
        // validation of it.
        get => _baseType.GeometrySvg;
        set => SetValue(GeometrySvgProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ZIndex"/> property.
    /// </summary>
    public static readonly DependencyProperty ZIndexProperty =
        DependencyProperty.Register(
            "ZIndex", typeof(int),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ZIndex, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ZIndex");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ZIndex"/>
    public int ZIndex
    {
        // Copied as an int by the ZIndex case; ordering among series is left to the wrapped series
        // and the chart.
        get => _baseType.ZIndex;
        set => SetValue(ZIndexProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsFormatter"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsFormatterProperty =
        DependencyProperty.Register(
            "DataLabelsFormatter", typeof(Func<ChartPoint, string>),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsFormatter, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsFormatter");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsFormatter"/>
    public Func<ChartPoint, string>? DataLabelsFormatter
    {
        // Same untyped/typed delegate casting as the tooltip formatters: this getter casts the
        // wrapped series' formatter to the untyped form exposed here.
        get => (Func<ChartPoint, string>?)_baseType.DataLabelsFormatter;
        set => SetValue(DataLabelsFormatterProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="IsHoverable"/> property.
    /// </summary>
    public static readonly DependencyProperty IsHoverableProperty =
        DependencyProperty.Register(
            "IsHoverable", typeof(bool),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.IsHoverable, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("IsHoverable");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsHoverable"/>
    public bool IsHoverable
    {
        // The boolean is unboxed and copied by the IsHoverable case.
        get => _baseType.IsHoverable;
        set => SetValue(IsHoverableProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="IsVisibleAtLegend"/> property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleAtLegendProperty =
        DependencyProperty.Register(
            "IsVisibleAtLegend", typeof(bool),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.IsVisibleAtLegend, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("IsVisibleAtLegend");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisibleAtLegend"/>
    public bool IsVisibleAtLegend
    {
        // Copied by the IsVisibleAtLegend case. Reading returns the wrapped series' current flag.
        get => _baseType.IsVisibleAtLegend;
        set => SetValue(IsVisibleAtLegendProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataPadding"/> property.
    /// </summary>
    public static readonly DependencyProperty DataPaddingProperty =
        DependencyProperty.Register(
            "DataPadding", typeof(LvcPoint),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataPadding, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataPadding");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPadding"/>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding
    {
        // A non-nullable LvcPoint that XAML can give as text through PointTypeConverter. The
        // DataPadding case unboxes it with a direct cast.
        get => _baseType.DataPadding;
        set => SetValue(DataPaddingProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="AnimationsSpeed"/> property.
    /// </summary>
    public static readonly DependencyProperty AnimationsSpeedProperty =
        DependencyProperty.Register(
            "AnimationsSpeed", typeof(TimeSpan),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.AnimationsSpeed, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("AnimationsSpeed");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.AnimationsSpeed"/>
    public TimeSpan? AnimationsSpeed
    {
        // Nullable TimeSpan. The AnimationsSpeed case unboxes the stored value to TimeSpan?, so
        // null reaches the series as null.
        get => _baseType.AnimationsSpeed;
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="EasingFunction"/> property.
    /// </summary>
    public static readonly DependencyProperty EasingFunctionProperty =
        DependencyProperty.Register(
            "EasingFunction", typeof(Func<float, float>),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.EasingFunction, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("EasingFunction");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.EasingFunction"/>
    public Func<float, float>? EasingFunction
    {
        // A Func<float, float> delegate passed by reference to the wrapped series; null is
        // allowed.
        get => _baseType.EasingFunction;
        set => SetValue(EasingFunctionProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="MiniatureShapeSize"/> property.
    /// </summary>
    public static readonly DependencyProperty MiniatureShapeSizeProperty =
        DependencyProperty.Register(
            "MiniatureShapeSize", typeof(double),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.MiniatureShapeSize, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("MiniatureShapeSize");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureShapeSize"/>
    public double MiniatureShapeSize
    {
        // A double copied unchanged by the MiniatureShapeSize case.
        get => _baseType.MiniatureShapeSize;
        set => SetValue(MiniatureShapeSizeProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="MiniatureStrokeThickness"/> property.
    /// </summary>
    public static readonly DependencyProperty MiniatureStrokeThicknessProperty =
        DependencyProperty.Register(
            "MiniatureStrokeThickness", typeof(double),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.MiniatureStrokeThickness, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("MiniatureStrokeThickness");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureStrokeThickness"/>
    public double MiniatureStrokeThickness
    {
        // Copied the same way as MiniatureShapeSize.
        get => _baseType.MiniatureStrokeThickness;
        set => SetValue(MiniatureStrokeThicknessProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ShowDataLabels"/> property.
    /// </summary>
    public static readonly DependencyProperty ShowDataLabelsProperty =
        DependencyProperty.Register(
            "ShowDataLabels", typeof(bool),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.ShowDataLabels, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ShowDataLabels");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ShowDataLabels"/>
    public bool ShowDataLabels
    {
        // The flag is copied by the ShowDataLabels case. The wrapped series decides what showing
        // labels means.
        get => _baseType.ShowDataLabels;
        set => SetValue(ShowDataLabelsProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsPaint"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaintProperty =
        DependencyProperty.Register(
            "DataLabelsPaint", typeof(Paint),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsPaint, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsPaint");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPaint"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? DataLabelsPaint
    {
        // Accepts a hex colour from XAML through HexToPaintTypeConverter. The resulting Paint, or
        // null, is assigned to the series.
        get => _baseType.DataLabelsPaint;
        set => SetValue(DataLabelsPaintProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsSize"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsSizeProperty =
        DependencyProperty.Register(
            "DataLabelsSize", typeof(double),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsSize, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsSize");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsSize"/>
    public double DataLabelsSize
    {
        // A double copied unchanged; this class applies no minimum.
        get => _baseType.DataLabelsSize;
        set => SetValue(DataLabelsSizeProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsRotation"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsRotationProperty =
        DependencyProperty.Register(
            "DataLabelsRotation", typeof(double),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsRotation, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsRotation");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsRotation"/>
    public double DataLabelsRotation
    {
        // The rotation value is copied as is by its case.
        get => _baseType.DataLabelsRotation;
        set => SetValue(DataLabelsRotationProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsPadding"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaddingProperty =
        DependencyProperty.Register(
            "DataLabelsPadding", typeof(Padding),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsPadding, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsPadding");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPadding"/>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding DataLabelsPadding
    {
        // PaddingTypeConverter turns XAML text into a Padding, which the DataLabelsPadding case
        // unboxes and assigns.
        get => _baseType.DataLabelsPadding;
        set => SetValue(DataLabelsPaddingProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataLabelsMaxWidth"/> property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsMaxWidthProperty =
        DependencyProperty.Register(
            "DataLabelsMaxWidth", typeof(double),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.DataLabelsMaxWidth, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsMaxWidth");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsMaxWidth"/>
    public double DataLabelsMaxWidth
    {
        // The width limit is copied as a double with no adjustment.
        get => _baseType.DataLabelsMaxWidth;
        set => SetValue(DataLabelsMaxWidthProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="Tag"/> property.
    /// </summary>
    public static readonly DependencyProperty TagProperty =
        DependencyProperty.Register(
            "Tag", typeof(object),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.Tag, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Tag");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Tag"/>
    public object? Tag
    {
        // An arbitrary user object. MapChangeToBaseType assigns it with no cast, so any value,
        // including null, reaches the series.
        get => _baseType.Tag;
        set => SetValue(TagProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="IsVisible"/> property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleProperty =
        DependencyProperty.Register(
            "IsVisible", typeof(bool),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultScatterSeries.IsVisible, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("IsVisible");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisible"/>
    public bool IsVisible
    {
        // Visibility is copied by the IsVisible case. The getter returns the wrapped series' flag,
        // which also reflects changes made on that series directly.
        get => _baseType.IsVisible;
        set => SetValue(IsVisibleProperty, value);
    }

    #endregion

    #region Events for simple toolkit usage



    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointMeasured"/>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointMeasured
    {
        // Handlers are attached directly to the wrapped series' event, so that series invokes
        // them. Removal must pass the same delegate instance, because this wrapper keeps no list
        // of its own.
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointMeasured"/>
    public ICommand? PointMeasuredCommand
    {
        // Unlike the value properties, command getters read the dependency property store, because
        // the wrapped series has no command members. The bridge handler re-reads this property
        // every time the event fires.
        get => (ICommand)GetValue(PointMeasuredCommandProperty);
        // The first change that reaches the callback attaches the bridge in MapChangeToBaseType.
        // Later changes only replace the command that the existing bridge looks up.
        set => SetValue(PointMeasuredCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="PointMeasuredCommandProperty"/> property.
    /// </summary>
    public static readonly DependencyProperty PointMeasuredCommandProperty =
        DependencyProperty.Register(
            "PointMeasuredCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("PointMeasuredCommand");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointCreated"/>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointCreated
    {
        // Forwarded to the wrapped series' PointCreated event, like PointMeasured.
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointCreated"/>
    public ICommand? PointCreatedCommand
    {
        // Read from the store by the PointCreated bridge each time a point is created, so the
        // command in place at that moment is the one used.
        get => (ICommand)GetValue(PointCreatedCommandProperty);
        set => SetValue(PointCreatedCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="PointCreatedCommandProperty"/> property.
    /// </summary>
    public static readonly DependencyProperty PointCreatedCommandProperty =
        DependencyProperty.Register(
            "PointCreatedCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("PointCreatedCommand");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPointerDown"/>
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        // Handlers go to the wrapped series' DataPointerDown and receive the chart and the points
        // the series reports.
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPointerDown"/>
    public ICommand? DataPointerDownCommand
    {
        // The DataPointerDown bridge packs the chart and points into one CommandParameters object
        // before calling this command.
        get => (ICommand)GetValue(DataPointerDownCommandProperty);
        set => SetValue(DataPointerDownCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="DataPointerDownCommandProperty"/> property.
    /// </summary>
    public static readonly DependencyProperty DataPointerDownCommandProperty =
        DependencyProperty.Register(
            "DataPointerDownCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataPointerDownCommand");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHover"/>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        // Forwarded to the wrapped series' hover event.
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHover"/>
    public ICommand? ChartPointPointerHoverCommand
    {
        // Read by the hover bridge at event time; setting it to null silences the bridge without
        // detaching it.
        get => (ICommand)GetValue(ChartPointPointerHoverCommandProperty);
        set => SetValue(ChartPointPointerHoverCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ChartPointPointerHoverCommandProperty"/> property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverCommandProperty =
        DependencyProperty.Register(
            "ChartPointPointerHoverCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ChartPointPointerHoverCommand");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverLost"/>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        // Forwarded to the wrapped series' hover-lost event.
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverLost"/>
    public ICommand? ChartPointPointerHoverLostCommand
    {
        // Used by the hover-lost bridge, which passes the chart and the single point wrapped in
        // CommandParameters.
        get => (ICommand)GetValue(ChartPointPointerHoverLostCommandProperty);
        set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ChartPointPointerHoverLostCommandProperty"/> property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverLostCommandProperty =
        DependencyProperty.Register(
            "ChartPointPointerHoverLostCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ChartPointPointerHoverLostCommand");
            }));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerDown"/>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        // Forwarded to the wrapped series' per-point pointer-down event.
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerDown"/>
    public ICommand? ChartPointPointerDownCommand
    {
        // Used by the ChartPointPointerDown bridge with chart and point parameters, in the same
        // way as the hover commands.
        get => (ICommand)GetValue(ChartPointPointerDownCommandProperty);
        set => SetValue(ChartPointPointerDownCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="ChartPointPointerDownCommandProperty"/> property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerDownCommandProperty =
        DependencyProperty.Register(
            "ChartPointPointerDownCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ChartPointPointerDownCommand");
            }));



    #endregion

    /// <inheritdoc cref="ChartElement.PropertyChanged"/>
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // Subscribers attach to the wrapped series' PropertyChanged, so the notifications they
        // receive come from that series' own property changes.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <inheritdoc cref="ChartElement.PropertyChanged"/>
    public ICommand? PropertyChangedCommand
    {
        // The PropertyChanged bridge passes the sender and the event args together as one
        // CommandParameters object.
        get => (ICommand)GetValue(PropertyChangedCommandProperty);
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    /// <summary>
    /// Identifies the <see cref="PropertyChangedCommand"/> property.
    /// </summary>
    public static readonly DependencyProperty PropertyChangedCommandProperty =
        DependencyProperty.Register(
            "PropertyChangedCommand", typeof(ICommand),
                typeof(XamlScatterSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
            {
                ((XamlScatterSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("PropertyChangedCommand");
            }));

#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
    /// <summary>
    /// These members complete the series contract and forward straight to the wrapped series with
    /// their arguments unchanged. None of them reads or writes the dependency properties.
    /// </summary>
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);
    /// <summary>
    /// Axis bounds are computed by the wrapped series from its own values and settings, i.e. those
    /// already copied in by MapChangeToBaseType.
    /// </summary>
    public Measure.SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) => _baseType.GetBounds(chart, secondaryAxis, primaryAxis);
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);
    public string? GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);
    public string? GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);
    public int GetStackGroup() => _baseType.GetStackGroup();
    public void RestartAnimations() => _baseType.RestartAnimations();
    public string GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member

    /// <summary>
    /// Copies one dependency property's current value into the wrapped series, choosing the
    /// property by the name each change callback passes. Each value case re-reads the store with
    /// GetValue instead of using the callback's NewValue. A null or unrecognised name matches no
    /// case and does nothing, so a newly registered dependency property needs its own case here, or
    /// its value never reaches the series.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        // Each case returns right after its work, so exactly one property is handled per call.
        switch (propertyName)
        {
            // Value-typed cases unbox with a direct cast, which in C# requires the stored object
            // to be of exactly that type.
            case "MinGeometrySize":
                _baseType.MinGeometrySize = (double)GetValue(MinGeometrySizeProperty);
                return;
            case "GeometrySize":
                _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
                return;
            case "ShowError":
                _baseType.ShowError = (bool)GetValue(ShowErrorProperty);
                return;
            case "ErrorPaint":
                // Reference-typed cases cast to a nullable type, so a cleared property assigns
                // null to the series.
                _baseType.ErrorPaint = (Paint?)GetValue(ErrorPaintProperty);
                return;
            case "StackGroup":
                // Unboxing to int? accepts either a boxed int or null.
                _baseType.StackGroup = (int?)GetValue(StackGroupProperty);
                return;
            case "Stroke":
                _baseType.Stroke = (Paint?)GetValue(StrokeProperty);
                return;
            case "Fill":
                _baseType.Fill = (Paint?)GetValue(FillProperty);
                return;
            case "ScalesXAt":
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                return;
            case "ScalesYAt":
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                return;
            case "DataLabelsPosition":
                _baseType.DataLabelsPosition = (Measure.DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                return;
            case "DataLabelsTranslate":
                // As with StackGroup, unboxing to LvcPoint? lets a null stored value pass through
                // as null.
                _baseType.DataLabelsTranslate = (LvcPoint?)GetValue(DataLabelsTranslateProperty);
                return;
            case "XToolTipLabelFormatter":
                // The stored untyped formatter is cast to the point-typed delegate that the
                // wrapped series holds.
                _baseType.XToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty);
                return;
            case "YToolTipLabelFormatter":
                _baseType.YToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty);
                return;
            case "ClippingMode":
                _baseType.ClippingMode = (Measure.ClipMode)GetValue(ClippingModeProperty);
                return;
            case "SeriesName":
                // The dependency property is named SeriesName, but the wrapped member it feeds is
                // Name.
                _baseType.Name = (string?)GetValue(SeriesNameProperty);
                return;
            // Written through IInternalSeries, the same path used by the explicit
            // IInternalSeries.SeriesProperties member.
            case "SeriesProperties":
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty);
                return;
            case "Values":
                // The raw stored object, whatever its type, is handed to ValuesMap rather than
                // cast and assigned here.
                ValuesMap(GetValue(ValuesProperty));
                return;
            case "Pivot":
                _baseType.Pivot = (double)GetValue(PivotProperty);
                return;
            case "Mapping":
                _baseType.Mapping = (Func<TModel, int, Coordinate>?)GetValue(MappingProperty);
                return;
            case "GeometrySvg":
                _baseType.GeometrySvg = (string?)GetValue(GeometrySvgProperty);
                return;
            case "ZIndex":
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                return;
            case "DataLabelsFormatter":
                // Same delegate cast as the tooltip formatters, from the untyped stored form to
                // the point-typed one.
                _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty);
                return;
            case "IsHoverable":
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                return;
            case "IsVisibleAtLegend":
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                return;
            case "DataPadding":
                // Direct unboxing to LvcPoint; the typed public setter only stores non-null
                // points.
                _baseType.DataPadding = (LvcPoint)GetValue(DataPaddingProperty);
                return;
            case "AnimationsSpeed":
                // Nullable unboxing, so a null AnimationsSpeed reaches the series unchanged.
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                return;
            case "EasingFunction":
                _baseType.EasingFunction = (Func<float, float>?)GetValue(EasingFunctionProperty);
                return;
            case "MiniatureShapeSize":
                _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
                return;
            case "MiniatureStrokeThickness":
                _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
                return;
            case "ShowDataLabels":
                _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
                return;
            case "DataLabelsPaint":
                _baseType.DataLabelsPaint = (Paint?)GetValue(DataLabelsPaintProperty);
                return;
            case "DataLabelsSize":
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                return;
            case "DataLabelsRotation":
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                return;
            case "DataLabelsPadding":
                _baseType.DataLabelsPadding = (Padding)GetValue(DataLabelsPaddingProperty);
                return;
            case "DataLabelsMaxWidth":
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                return;
            case "Tag":
                // No cast is needed because Tag is object on both sides.
                _baseType.Tag = GetValue(TagProperty);
                return;
            case "IsVisible":
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                return;
            // Command cases copy no value. The first time each command property changes, a handler
            // is attached to the matching wrapped event and the name is recorded in _setCommands.
            // Later changes, including setting the command to null, stop at the Contains check.
            // The handler is never detached, and because it reads the command property when the
            // event fires, it uses the current command and does nothing while that command is
            // null.
            case "PointMeasuredCommand":
                if (_setCommands.Contains("PointMeasuredCommand")) return;
                _setCommands.Add("PointMeasuredCommand");
                // PointMeasured passes the point itself as the command parameter, with no
                // CommandParameters wrapper.
                _baseType.PointMeasured += point =>
                {
                    // CanExecute is asked with the same argument that Execute then receives. A
                    // false result drops this event for the command, and the event's other
                    // handlers are unaffected.
                    if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point)) return;
                    PointMeasuredCommand.Execute(point);
                };
                return;
            case "PointCreatedCommand":
                if (_setCommands.Contains("PointCreatedCommand")) return;
                _setCommands.Add("PointCreatedCommand");
                // Like PointMeasured, the created point is the command parameter as is.
                _baseType.PointCreated += point =>
                {
                    if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point)) return;
                    PointCreatedCommand.Execute(point);
                };
                return;
            case "DataPointerDownCommand":
                if (_setCommands.Contains("DataPointerDownCommand")) return;
                _setCommands.Add("DataPointerDownCommand");
                // DataPointerDown supplies the chart and a collection of points. Both are packed
                // into one CommandParameters object so that a single ICommand parameter carries
                // them.
                _baseType.DataPointerDown += (chart, points) =>
                {
                    // The parameters object is built before the null check, so one is created on
                    // every event even when no command is set.
                    var parameters = CommandParameters.Create(chart, points);
                    if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(parameters)) return;
                    DataPointerDownCommand.Execute(parameters);
                };
                return;
            case "ChartPointPointerHoverCommand":
                if (_setCommands.Contains("ChartPointPointerHoverCommand")) return;
                _setCommands.Add("ChartPointPointerHoverCommand");
                // Hover events carry the chart and one point, which are combined into a single
                // parameter object.
                _baseType.ChartPointPointerHover += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(parameters)) return;
                    ChartPointPointerHoverCommand.Execute(parameters);
                };
                return;
            case "ChartPointPointerHoverLostCommand":
                if (_setCommands.Contains("ChartPointPointerHoverLostCommand")) return;
                _setCommands.Add("ChartPointPointerHoverLostCommand");
                // Same shape as the hover bridge, driven by the wrapped series' hover-lost event.
                _baseType.ChartPointPointerHoverLost += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(parameters)) return;
                    ChartPointPointerHoverLostCommand.Execute(parameters);
                };
                return;
            case "ChartPointPointerDownCommand":
                if (_setCommands.Contains("ChartPointPointerDownCommand")) return;
                _setCommands.Add("ChartPointPointerDownCommand");
                // Per-point pointer-down follows the same chart-and-point parameter pattern.
                _baseType.ChartPointPointerDown += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(parameters)) return;
                    ChartPointPointerDownCommand.Execute(parameters);
                };
                return;
            case "PropertyChangedCommand":
                if (_setCommands.Contains("PropertyChangedCommand")) return;
                _setCommands.Add("PropertyChangedCommand");
                // Driven by the wrapped series' PropertyChanged. The sender is whatever that
                // series raises the event with.
                _baseType.PropertyChanged += (sender, e) =>
                {
                    // The null-forgiving operator only silences the compiler, so a null sender
                    // would still be passed on to CommandParameters.Create with the event args.
                    var parameters = CommandParameters.Create<object, PropertyChangedEventArgs>(sender!, e);
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(parameters)) return;
                    PropertyChangedCommand.Execute(parameters);
                };
                return;
        }
    }
}
