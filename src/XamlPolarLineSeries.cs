/*
 * Exposes a polar line series to WinUI XAML by wrapping one private series instance and routing
 * every settable member through dependency properties. A setter calls SetValue, and the change
 * callback registered for that property calls MapChangeToBaseType with the property's name. That
 * method reads the stored value back with GetValue, casts it and writes it onto the wrapped
 * series, so bindings, styles and XAML attributes all reach the series through one path. Ordinary
 * getters read the wrapped series, not the dependency property, while command getters read the
 * dependency property because the series has no matching member. Events, explicit interface
 * members and methods forward to the same wrapped instance, and setting a command subscribes one
 * relay handler to the matching series event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Input;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.VisualStates;
using Microsoft.UI.Xaml;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a polar line series.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The type of the visual.</typeparam>
/// <typeparam name="TLabel">The type of the label.</typeparam>
[XamlClass(typeof(PolarLineSeries<,,>), TVisual = typeof(CircleGeometry))]
public class XamlPolarLineSeries<TModel, TVisual, TLabel> : XamlSeries, IPolarLineSeries, IXamlWrapper<PolarLineSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// Supplies the default value for every non-command dependency property registered below, so an
    /// unset property reports the same value a fresh series starts with. Static field initializers
    /// run in textual order, so this field must stay above the DependencyProperty fields: if it
    /// moved below them it would still be null when the Register calls read its members, and type
    /// initialization would throw. Each closed generic type of this class gets its own default
    /// instance.
    /// </summary>
    private static readonly PolarLineSeries<TModel, TVisual, TLabel> _defaultPolarLineSeries = new();

    /// <summary>
    /// Initializes a new instance of the <see cref="XamlPolarLineSeries{TModel, TVisual, TLabel}"/> class.
    /// </summary>
    public XamlPolarLineSeries()
    {
    }

    /// <summary>
    /// The single series instance that does all measuring and drawing. Property getters, event
    /// accessors, explicit interface members and forwarding methods all use it, and it is returned
    /// as WrappedObject and WrappedSeries, so callers that reach it directly see the same object
    /// this wrapper changes.
    /// </summary>
    private readonly PolarLineSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Holds the names of command properties whose relay handler is already subscribed to the
    /// wrapped series. Names are added and never removed, so each command property subscribes at
    /// most one handler for the life of the instance. For example, setting PointMeasuredCommand
    /// three times adds only one PointMeasured handler, and that handler reads whichever command is
    /// current when the event fires.
    /// </summary>
    private HashSet<string> _setCommands = new();

    /// <inheritdoc cref="IPolarLineSeries.Stroke"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint Stroke
    {
        // The getter reads the wrapped series rather than GetValue, so a change made straight on
        // the wrapped object shows here even though StrokeProperty still holds the old value. The
        // setter goes through SetValue so that XAML bindings and styles can drive it, and the
        // change callback then copies the value across.
        get => _baseType.Stroke;
        set => SetValue(StrokeProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.Fill"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint Fill
    {
        // XAML can supply this as a string because the HexToPaintTypeConverter attribute on the
        // property turns it into a Paint before SetValue receives it. The stored Paint is then
        // copied to the wrapped series by the Fill case in MapChangeToBaseType.
        get => _baseType.Fill;
        set => SetValue(FillProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.GeometrySize"/>
    public double GeometrySize
    {
        // The value reaches the wrapped series only through the GeometrySize case in
        // MapChangeToBaseType, which unboxes it as a double; a boxed value of another numeric type
        // would fail that unboxing.
        get => _baseType.GeometrySize;
        set => SetValue(GeometrySizeProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.ScalesAngleAt"/>
    public int ScalesAngleAt
    {
        // The int passes through unchanged: no range check happens here, and whatever value is set
        // is written straight to the wrapped series by the matching case below.
        get => _baseType.ScalesAngleAt;
        set => SetValue(ScalesAngleAtProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.ScalesRadiusAt"/>
    public int ScalesRadiusAt
    {
        get => _baseType.ScalesRadiusAt;
        set => SetValue(ScalesRadiusAtProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.LineSmoothness" />
    public double LineSmoothness
    {
        // The getter and setter follow the same split as the other properties: the read comes from
        // the wrapped series and the write travels through LineSmoothnessProperty and its
        // callback.
        get => _baseType.LineSmoothness;
        set => SetValue(LineSmoothnessProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.EnableNullSplitting" />
    public bool EnableNullSplitting
    {
        get => _baseType.EnableNullSplitting;
        set => SetValue(EnableNullSplittingProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.GeometryFill" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint GeometryFill
    {
        // Like Stroke and Fill, this paint can be written in XAML as a string thanks to the
        // converter attribute. The cast in MapChangeToBaseType accepts null, so clearing the
        // property in XAML passes null on to the wrapped series.
        get => _baseType.GeometryFill;
        set => SetValue(GeometryFillProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.GeometryStroke" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint GeometryStroke
    {
        get => _baseType.GeometryStroke;
        set => SetValue(GeometryStrokeProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.IsClosed" />
    public bool IsClosed
    {
        // The setter writes a boxed bool into IsClosedProperty, and the IsClosed case unboxes it
        // with a plain bool cast before assigning it to the wrapped series.
        get => _baseType.IsClosed;
        set => SetValue(IsClosedProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.DataLabelsPosition" />
    public PolarLabelsPosition DataLabelsPosition
    {
        get => _baseType.DataLabelsPosition;
        set => SetValue(DataLabelsPositionProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.AngleToolTipLabelFormatter" />
    public Func<ChartPoint<TModel, TVisual, TLabel>, string> AngleToolTipLabelFormatter
    {
        // The formatter receives the typed chart point of this series. The dependency property is
        // registered with exactly this delegate type, so the cast in MapChangeToBaseType matches
        // what SetValue stored.
        get => _baseType.AngleToolTipLabelFormatter;
        set => SetValue(AngleToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="IPolarLineSeries.RadiusToolTipLabelFormatter" />
    public Func<ChartPoint<TModel, TVisual, TLabel>, string> RadiusToolTipLabelFormatter
    {
        get => _baseType.RadiusToolTipLabelFormatter;
        set => SetValue(RadiusToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.SeriesProperties" />
    public SeriesProperties SeriesProperties
    {
        // Reads the wrapped series' flags. Writes go through SeriesPropertiesProperty, and the
        // callback assigns them through the IInternalSeries view of the wrapped series rather than
        // through this public property.
        get { return _baseType.SeriesProperties; }
        set => SetValue(SeriesPropertiesProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.SeriesName" />
    public string SeriesName
    {
        // Reads the wrapped series' Name, so the value shown here and the value ISeries.Name
        // returns are always the same.
        get { return _baseType.Name; }
        set => SetValue(SeriesNameProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.Values" />
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object Values
    {
        // The property is typed as object, and the ValuesTypeConverter attribute lets XAML supply
        // it in text form. The value is not cast when it is stored: the Values case hands the raw
        // object to ValuesMap, which is what places it on the wrapped series.
        get { return _baseType.Values; }
        set => SetValue(ValuesProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.Pivot" />
    public double Pivot
    {
        // Read from the wrapped series; writes travel through PivotProperty and the Pivot case,
        // which unboxes the stored value as a double.
        get { return _baseType.Pivot; }
        set => SetValue(PivotProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.Mapping" />
    public Func<TModel, int, Coordinate> Mapping
    {
        // The mapping delegate receives a model and its int index and returns a Coordinate. A null
        // assigned here is cast and passed on unchanged.
        get { return _baseType.Mapping; }
        set => SetValue(MappingProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.GeometrySvg" />
    public string GeometrySvg
    {
        // GeometrySvg is held as a string and copied to the wrapped series as is; this class does
        // not parse or check it.
        get { return _baseType.GeometrySvg; }
        set => SetValue(GeometrySvgProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.ZIndex" />
    public int ZIndex
    {
        // ZIndex is an int copied straight across through the ZIndex case, with no clamping or
        // ordering checks in this class.
        get { return _baseType.ZIndex; }
        set => SetValue(ZIndexProperty, value);
    }

    #region ISeries

    /// <inheritdoc cref="XamlSeries.DataLabelsFormatter" />
    public Func<ChartPoint, string> DataLabelsFormatter
    {
        // The wrapped series stores a formatter typed on its own chart point. The cast goes
        // through object because the compiler rejects a direct cast between these two delegate
        // types. A null formatter converts to null.
        get => (Func<ChartPoint, string>)(object)_baseType.DataLabelsFormatter;
        set => SetValue(DataLabelsFormatterProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.IsHoverable" />
    public bool IsHoverable
    {
        get { return _baseType.IsHoverable; }
        set => SetValue(IsHoverableProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.IsVisibleAtLegend" />
    public bool IsVisibleAtLegend
    {
        get { return _baseType.IsVisibleAtLegend; }
        set => SetValue(IsVisibleAtLegendProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.DataFactory" />
    public DataFactory<TModel> DataFactory
    {
        // Read-only and backed by no dependency property, so XAML cannot set it; it always returns
        // the wrapped series' factory.
        get { return _baseType.DataFactory; }
    }

    /// <inheritdoc cref="XamlSeries.DataPadding" />
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding
    {
        // The PointTypeConverter attribute lets XAML write the padding as text. The DataPadding
        // case unboxes the stored value as an LvcPoint.
        get { return _baseType.DataPadding; }
        set => SetValue(DataPaddingProperty, value);
    }

    /// <inheritdoc cref="IChartElement.AnimationsSpeed" />
    public TimeSpan? AnimationsSpeed
    {
        // The value is nullable, and the AnimationsSpeed case casts it to TimeSpan?, so a null
        // written here reaches the wrapped series as null.
        get { return _baseType.AnimationsSpeed; }
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <inheritdoc cref="IChartElement.EasingFunction" />
    public Func<float, float> EasingFunction
    {
        // The nullable cast in the EasingFunction case lets a null easing function pass through to
        // the wrapped series.
        get { return _baseType.EasingFunction; }
        set => SetValue(EasingFunctionProperty, value);
    }

    /// <inheritdoc cref="IChartElement.VisualStates" />
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <inheritdoc cref="XamlSeries.MiniatureShapeSize" />
    public double MiniatureShapeSize
    {
        // Like the other size and thickness properties, this is a double read from the wrapped
        // series and written back through its own dependency property.
        get { return _baseType.MiniatureShapeSize; }
        set => SetValue(MiniatureShapeSizeProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.MiniatureStrokeThickness" />
    public double MiniatureStrokeThickness
    {
        get { return _baseType.MiniatureStrokeThickness; }
        set => SetValue(MiniatureStrokeThicknessProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.ShowDataLabels" />
    public bool ShowDataLabels
    {
        // The getter reads the wrapped series' flag. The setter stores a boxed bool that the
        // ShowDataLabels case unboxes and assigns.
        get { return _baseType.ShowDataLabels; }
        set => SetValue(ShowDataLabelsProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.DataLabelsPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint DataLabelsPaint
    {
        // The hex converter applies here as on the other paint properties. The nullable Paint cast
        // in MapChangeToBaseType lets a cleared label paint reach the wrapped series as null.
        get { return _baseType.DataLabelsPaint; }
        set => SetValue(DataLabelsPaintProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.DataLabelsSize" />
    public double DataLabelsSize
    {
        get { return _baseType.DataLabelsSize; }
        set => SetValue(DataLabelsSizeProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.DataLabelsRotation" />
    public double DataLabelsRotation
    {
        get { return _baseType.DataLabelsRotation; }
        set => SetValue(DataLabelsRotationProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.DataLabelsPadding" />
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding DataLabelsPadding
    {
        // The PaddingTypeConverter attribute lets XAML write the padding as text. The stored
        // Padding is unboxed in the DataLabelsPadding case.
        get { return _baseType.DataLabelsPadding; }
        set => SetValue(DataLabelsPaddingProperty, value);
    }

    /// <inheritdoc cref="XamlSeries.DataLabelsMaxWidth" />
    public double DataLabelsMaxWidth
    {
        get { return _baseType.DataLabelsMaxWidth; }
        set => SetValue(DataLabelsMaxWidthProperty, value);
    }

    /// <inheritdoc cref="ChartElement.Tag" />
    public object Tag
    {
        // Tag is copied as a plain object with no cast, so any value, including null, passes
        // through to the wrapped series untouched.
        get { return _baseType.Tag; }
        set => SetValue(TagProperty, value);
    }

    /// <inheritdoc cref="ISeries.IsVisible" />
    public bool IsVisible
    {
        // The visibility flag reads the wrapped series. A write reaches the series only after the
        // IsVisible case in MapChangeToBaseType runs.
        get => _baseType.IsVisible;
        set => SetValue(IsVisibleProperty, value);
    }

    #region PointerChanged

    /// <inheritdoc cref="ISeries.PointMeasured" />
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointMeasured
    {
        // Handlers are stored on the wrapped series, not on this object, so they fire from
        // whatever raises the event there. They receive typed chart points. The relay handler
        // added for PointMeasuredCommand is attached through this same accessor.
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }

    /// <inheritdoc cref="ISeries.PointMeasuredCommand" />
    public ICommand PointMeasuredCommand
    {
        // Unlike the data properties, command getters read the dependency property, because the
        // wrapped series has no command member to read. The value is kept only here and is
        // consulted by the relay handler each time the event fires.
        get { return (ICommand)GetValue(PointMeasuredCommandProperty); }
        set => SetValue(PointMeasuredCommandProperty, value);
    }

    /// <inheritdoc cref="ISeries.PointCreated" />
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointCreated
    {
        // Subscriptions go straight to the wrapped series' PointCreated event. The relay added
        // when PointCreatedCommand is first set uses this accessor too.
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <inheritdoc cref="ISeries.PointCreatedCommand" />
    public ICommand PointCreatedCommand
    {
        // Setting this command the first time subscribes a relay to PointCreated. Later sets only
        // change what that relay reads, and setting it to null leaves the relay attached but doing
        // nothing.
        get { return (ICommand)GetValue(PointCreatedCommandProperty); }
        set => SetValue(PointCreatedCommandProperty, value);
    }

    /// <inheritdoc cref="ISeries.DataPointerDown" />
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        // Handlers receive the chart and the set of points under the pointer. The relay for
        // DataPointerDownCommand wraps those two arguments into one command parameter.
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <inheritdoc cref="ISeries.DataPointerDownCommand" />
    public ICommand DataPointerDownCommand
    {
        get { return (ICommand)GetValue(DataPointerDownCommandProperty); }
        set => SetValue(DataPointerDownCommandProperty, value);
    }

    /// <inheritdoc cref="XamlChartElement.ChartPointPointerHover" />
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        // Handlers receive the chart and a single typed point; the three point-level pointer
        // events below follow the same forwarding pattern.
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <inheritdoc cref="XamlChartElement.ChartPointPointerHoverCommand" />
    public ICommand ChartPointPointerHoverCommand
    {
        // Stored only in the dependency property; its relay passes a parameter that pairs the
        // chart with the hovered point.
        get { return (ICommand)GetValue(ChartPointPointerHoverCommandProperty); }
        set => SetValue(ChartPointPointerHoverCommandProperty, value);
    }

    /// <inheritdoc cref="XamlChartElement.ChartPointPointerHoverLost" />
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <inheritdoc cref="XamlChartElement.ChartPointPointerHoverLostCommand" />
    public ICommand ChartPointPointerHoverLostCommand
    {
        get { return (ICommand)GetValue(ChartPointPointerHoverLostCommandProperty); }
        set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
    }

    /// <inheritdoc cref="XamlChartElement.ChartPointPointerDown" />
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        // Add and remove both act on the wrapped series, so removing a handler here removes it
        // from that series.
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <inheritdoc cref="XamlChartElement.ChartPointPointerDownCommand" />
    public ICommand ChartPointPointerDownCommand
    {
        get { return (ICommand)GetValue(ChartPointPointerDownCommandProperty); }
        set => SetValue(ChartPointPointerDownCommandProperty, value);
    }

    #endregion

    /// <inheritdoc cref="INotifyPropertyChanged.PropertyChanged" />
    public event PropertyChangedEventHandler PropertyChanged
    {
        // Notifications come from property changes on the wrapped series, not from dependency
        // property changes on this object. A property therefore notifies only after
        // MapChangeToBaseType has written it across, and the sender is whatever the wrapped series
        // passes.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <inheritdoc cref="ISeries.PropertyChangedCommand" />
    public ICommand PropertyChangedCommand
    {
        // Setting this the first time subscribes a relay to the forwarded PropertyChanged event.
        // That relay passes the sender and event arguments as one command parameter.
        get { return (ICommand)GetValue(PropertyChangedCommandProperty); }
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    #endregion

    /// <inheritdoc cref="IInternalSeries.SeriesProperties" />
    SeriesProperties IInternalSeries.SeriesProperties
    {
        // Both accessors act directly on the wrapped series through IInternalSeries. A write here
        // bypasses SeriesPropertiesProperty, so the dependency property keeps its earlier value
        // while the public getter, which reads the wrapped series, shows the new one.
        get => ((IInternalSeries)_baseType).SeriesProperties;
        set => ((IInternalSeries)_baseType).SeriesProperties = value;
    }

    /// <inheritdoc cref="ISeries.Values" />
    System.Collections.IEnumerable ISeries.Values
    {
        // Writes through this interface member go straight to the wrapped series and skip both
        // ValuesProperty and ValuesMap. Only the public Values setter runs the mapping path.
        get => ((ISeries)_baseType).Values;
        set => ((ISeries)_baseType).Values = value;
    }

    /// <inheritdoc cref="ISeries.SeriesId"/>
    int ISeries.SeriesId
    {
        // The id lives only on the wrapped series; this wrapper stores no copy, so the id read
        // back is always the one the series holds.
        get => ((ISeries)_baseType).SeriesId;
        set => ((ISeries)_baseType).SeriesId = value;
    }

    /// <inheritdoc cref="ISeries.RequiresFindClosestOnPointerDown" />
    bool ISeries.RequiresFindClosestOnPointerDown
    {
        // Read-only pass-through; the answer comes entirely from the wrapped series.
        get => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;
    }

    /// <inheritdoc cref="ISeries.DataLabelsFormatter" />
    Func<ChartPoint, string> ISeries.DataLabelsFormatter
    {
        // Unlike the public DataLabelsFormatter, this accessor exchanges the untyped formatter
        // with the wrapped series directly, with no cast and no dependency property involved.
        get => ((ISeries)_baseType).DataLabelsFormatter;
        set => ((ISeries)_baseType).DataLabelsFormatter = value;
    }

    /// <summary>
    /// This member maps to the wrapped series' Name through the public SeriesName property, not to
    /// this object's own Name.
    /// </summary>
    string ISeries.Name
    {
        // Because the setter uses the public property, a write here runs SetValue, the SeriesName
        // callback and then the assignment to the wrapped series' Name, the same path a XAML write
        // takes.
        get => SeriesName;
        set => SeriesName = value;
    }

    /// <inheritdoc cref="IChartElement.ChartElementSource" />
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    /// <summary>
    /// Returns the wrapped instance itself, so code holding it can change the series without going
    /// through the dependency properties; such changes show in the getters but not in GetValue.
    /// </summary>
    PolarLineSeries<TModel, TVisual, TLabel> IXamlWrapper<PolarLineSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <inheritdoc cref="XamlSeries.WrappedSeries" />
    protected override ISeries WrappedSeries => _baseType;

    /// <inheritdoc cref="IPolarLineSeries.GetBounds(Chart, IPolarAxis, IPolarAxis)" />
    public SeriesBounds GetBounds(Chart chart, IPolarAxis angleAxis, IPolarAxis radiusAxis) =>
            _baseType.GetBounds(chart, angleAxis, radiusAxis);

    /// <inheritdoc cref="ChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc cref="XamlSeries.GetMiniatureGeometry(ChartPoint)" />
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc cref="XamlSeries.GetPrimaryToolTipText(ChartPoint)" />
    public string GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc cref="XamlSeries.GetSecondaryToolTipText(ChartPoint)" />
    public string GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SoftDeleteOrDispose(IChartView)" />
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetStackGroup" />
    public int GetStackGroup() => _baseType.GetStackGroup();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.RestartAnimations" />
    public void RestartAnimations() => _baseType.RestartAnimations();

    /// <inheritdoc cref="XamlSeries.GetDataLabelText(ChartPoint)" />
    public string GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <inheritdoc cref="XamlSeries.RemoveFromUI(Chart)" />
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

    /// <inheritdoc cref="XamlSeries.ConvertToTypedChartPoint(ChartPoint)" />
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc cref="XamlSeries.RemoveOldPaints(IChartView)" />
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <summary>
    /// These explicit members let the chart engine drive the wrapped series through this wrapper.
    /// Fetching points and hit-testing are done by the wrapped series.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);
    /// <summary>
    /// Pointer position, strategy and search purpose are passed through unchanged, and the hits the
    /// wrapped series returns are handed back as they are.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) =>
        ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);
    /// <summary>
    /// Pointer enter and leave notices are passed on so the wrapped series can handle hover for the
    /// point; this wrapper adds no work of its own.
    /// </summary>
    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);
    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);
    /// <summary>
    /// Pointer-down notices are passed to the wrapped series, which in turn raises the
    /// DataPointerDown and ChartPointPointerDown events that the relay handlers listen to.
    /// </summary>
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) =>
        ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <summary>
    /// Receives the name of the dependency property whose value just changed; every registration's
    /// change callback passes its own name with nameof. The value is read back with GetValue rather
    /// than taken from the callback arguments, so what is written is always the current stored
    /// value. Value-type cases unbox directly, so a stored value of the wrong type throws an
    /// invalid cast. A null or unknown name falls through to the default case and changes nothing.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        // Cases match on nameof strings, so each case label must equal the name passed by the
        // corresponding registration's callback, or that property's changes are silently dropped.
        switch (propertyName)
        {
            case nameof(Stroke):
                _baseType.Stroke = (Paint?)GetValue(StrokeProperty);
                break;
            case nameof(Fill):
                _baseType.Fill = (Paint?)GetValue(FillProperty);
                break;
            case nameof(GeometrySize):
                _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
                break;
            case nameof(ScalesAngleAt):
                _baseType.ScalesAngleAt = (int)GetValue(ScalesAngleAtProperty);
                break;
            case nameof(ScalesRadiusAt):
                _baseType.ScalesRadiusAt = (int)GetValue(ScalesRadiusAtProperty);
                break;
            case nameof(LineSmoothness):
                _baseType.LineSmoothness = (double)GetValue(LineSmoothnessProperty);
                break;
            case nameof(EnableNullSplitting):
                _baseType.EnableNullSplitting = (bool)GetValue(EnableNullSplittingProperty);
                break;
            case nameof(GeometryFill):
                _baseType.GeometryFill = (Paint?)GetValue(GeometryFillProperty);
                break;
            case nameof(GeometryStroke):
                _baseType.GeometryStroke = (Paint?)GetValue(GeometryStrokeProperty);
                break;
            case nameof(IsClosed):
                _baseType.IsClosed = (bool)GetValue(IsClosedProperty);
                break;
            case nameof(DataLabelsPosition):
                _baseType.DataLabelsPosition = (PolarLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;
            case nameof(AngleToolTipLabelFormatter):
                _baseType.AngleToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(AngleToolTipLabelFormatterProperty);
                break;
            case nameof(RadiusToolTipLabelFormatter):
                _baseType.RadiusToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(RadiusToolTipLabelFormatterProperty);
                break;
            case nameof(SeriesName):
                // The public property is named SeriesName, but the value lands on the wrapped
                // series' Name.
                _baseType.Name = (string)GetValue(SeriesNameProperty);
                break;
            // Assigned through the IInternalSeries view of the wrapped series, the same route the
            // explicit interface member above uses.
            case nameof(SeriesProperties):
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;
            case nameof(Values):
                // The raw object is passed without a cast because Values is registered as object;
                // ValuesMap decides how to place it on the wrapped series.
                ValuesMap(GetValue(ValuesProperty));
                break;
            case nameof(Pivot):
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;
            case nameof(Mapping):
                _baseType.Mapping = (Func<TModel, int, Coordinate>)GetValue(MappingProperty);
                break;
            case nameof(GeometrySvg):
                _baseType.GeometrySvg = (string)GetValue(GeometrySvgProperty);
                break;
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;
            case nameof(DataLabelsFormatter):
                // The stored untyped formatter is cast to the delegate type the wrapped series
                // takes, which accepts a possibly null typed point.
                _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>?, string>)GetValue(DataLabelsFormatterProperty);
                break;
            case nameof(IsHoverable):
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                break;
            case nameof(IsVisibleAtLegend):
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                break;
            case nameof(DataPadding):
                _baseType.DataPadding = (LvcPoint)GetValue(DataPaddingProperty);
                break;
            case nameof(AnimationsSpeed):
                // The dependency property stores a boxed value, and unboxing it to a nullable
                // TimeSpan turns a stored null into a null speed instead of throwing.
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                break;
            case nameof(EasingFunction):
                _baseType.EasingFunction = (Func<float, float>?)GetValue(EasingFunctionProperty);
                break;
            case nameof(MiniatureShapeSize):
                _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
                break;
            case nameof(MiniatureStrokeThickness):
                _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
                break;
            case nameof(ShowDataLabels):
                _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
                break;
            case nameof(DataLabelsPaint):
                _baseType.DataLabelsPaint = (Paint?)GetValue(DataLabelsPaintProperty);
                break;
            case nameof(DataLabelsSize):
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                break;
            case nameof(DataLabelsRotation):
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                break;
            case nameof(DataLabelsPadding):
                _baseType.DataLabelsPadding = (Padding)GetValue(DataLabelsPaddingProperty);
                break;
            case nameof(DataLabelsMaxWidth):
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                break;
            case nameof(Tag):
                // Tag needs no cast because both sides are typed as object.
                _baseType.Tag = GetValue(TagProperty);
                break;
            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            case nameof(PointMeasuredCommand):
                // The first set subscribes the relay. Later sets fall through to the break with no
                // new subscription, since the relay already reads the command at event time.
                if (!_setCommands.Contains(nameof(PointMeasuredCommand)))
                {
                    _ = _setCommands.Add(nameof(PointMeasuredCommand));
                    // The relay captures this object and reads PointMeasuredCommand each time the
                    // event fires, so a replacement command takes effect without subscribing
                    // again. The relay is never unsubscribed.
                    PointMeasured += point =>
                    {
                        // For measured and created points, the command parameter is the typed
                        // point itself, not a pair.
                        // The null check comes first so that a cleared command is skipped.
                        // CanExecute is asked before every Execute, with the same parameter.
                        if (PointMeasuredCommand is null) return;
                        if (!PointMeasuredCommand.CanExecute(point)) return;
                        PointMeasuredCommand.Execute(point);
                    };
                }
                break;
            case nameof(PointCreatedCommand):
                // Same one-time subscription as PointMeasuredCommand: the name is recorded before
                // the handler is attached, so a second set of this command never attaches another
                // one.
                if (!_setCommands.Contains(nameof(PointCreatedCommand)))
                {
                    _ = _setCommands.Add(nameof(PointCreatedCommand));
                    // Like the measured-point relay, the command parameter is the typed point
                    // itself, and a null command makes the relay do nothing.
                    PointCreated += point =>
                    {
                        if (PointCreatedCommand is null) return;
                        if (!PointCreatedCommand.CanExecute(point)) return;
                        PointCreatedCommand.Execute(point);
                    };
                }
                break;
            case nameof(DataPointerDownCommand):
                // One-time subscription guard for the pointer-down command; the name stays in
                // _setCommands for the rest of the instance's life.
                if (!_setCommands.Contains(nameof(DataPointerDownCommand)))
                {
                    _ = _setCommands.Add(nameof(DataPointerDownCommand));
                    // The relay combines the chart and the points under the pointer into one
                    // parameter built by CommandParameters.Create. The parameter is built before
                    // the null check, so it is created even when no command is set.
                    DataPointerDown += (chart, points) =>
                    {
                        // The generic arguments fix the parameter's shape as chart view plus an
                        // enumerable of typed points; a command that inspects its parameter must
                        // expect that shape.
                        var parameter = CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, IEnumerable<ChartPoint<TModel, TVisual, TLabel>>>(chart, points);
                        if (DataPointerDownCommand is null) return;
                        if (!DataPointerDownCommand.CanExecute(parameter)) return;
                        DataPointerDownCommand.Execute(parameter);
                    };
                }
                break;
            case nameof(ChartPointPointerHoverCommand):
                if (!_setCommands.Contains(nameof(ChartPointPointerHoverCommand)))
                {
                    _ = _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                    // Hover relay: pairs the chart with the single hovered point, then asks
                    // CanExecute and calls Execute with that same pair.
                    ChartPointPointerHover += (chart, point) =>
                    {
                        var parameter = CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, ChartPoint<TModel, TVisual, TLabel>>(chart, point);
                        if (ChartPointPointerHoverCommand is null) return;
                        if (!ChartPointPointerHoverCommand.CanExecute(parameter)) return;
                        ChartPointPointerHoverCommand.Execute(parameter);
                    };
                }
                break;
            case nameof(ChartPointPointerHoverLostCommand):
                if (!_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand)))
                {
                    _ = _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                    // Hover-lost relay, built the same way as the hover relay; the point passed is
                    // the one the wrapped series reports as no longer hovered.
                    ChartPointPointerHoverLost += (chart, point) =>
                    {
                        var parameter = CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, ChartPoint<TModel, TVisual, TLabel>>(chart, point);
                        if (ChartPointPointerHoverLostCommand is null) return;
                        if (!ChartPointPointerHoverLostCommand.CanExecute(parameter)) return;
                        ChartPointPointerHoverLostCommand.Execute(parameter);
                    };
                }
                break;
            case nameof(ChartPointPointerDownCommand):
                if (!_setCommands.Contains(nameof(ChartPointPointerDownCommand)))
                {
                    _ = _setCommands.Add(nameof(ChartPointPointerDownCommand));
                    // Point-level pointer-down relay. Unlike the DataPointerDown relay, it pairs
                    // the chart with one typed point rather than a set of points.
                    ChartPointPointerDown += (chart, point) =>
                    {
                        var parameter = CommandParameters.Create<LiveChartsCore.Kernel.Sketches.IChartView, ChartPoint<TModel, TVisual, TLabel>>(chart, point);
                        if (ChartPointPointerDownCommand is null) return;
                        if (!ChartPointPointerDownCommand.CanExecute(parameter)) return;
                        ChartPointPointerDownCommand.Execute(parameter);
                    };
                }
                break;
            case nameof(PropertyChangedCommand):
                if (!_setCommands.Contains(nameof(PropertyChangedCommand)))
                {
                    _ = _setCommands.Add(nameof(PropertyChangedCommand));
                    // The relay pairs the sender and the PropertyChangedEventArgs from the wrapped
                    // series' PropertyChanged, so the command sees which property changed on the
                    // series.
                    PropertyChanged += (sender, e) =>
                    {
                        // The parameter is typed as object plus event arguments because the sender
                        // comes from the wrapped series' event and is not narrowed here.
                        var parameter = CommandParameters.Create<object, PropertyChangedEventArgs>(sender, e);
                        if (PropertyChangedCommand is null) return;
                        if (!PropertyChangedCommand.CanExecute(parameter)) return;
                        PropertyChangedCommand.Execute(parameter);
                    };
                }
                break;
            // Reached only for a null name or a name without a case. Every dependency property
            // registered in this class has a case above, so any new property needs one too, or its
            // changes never reach the wrapped series.
            default:
                break;
        }
    }

    #region dependency properties

    /// <summary>
    /// The stroke property.
    /// </summary>
    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(
            nameof(Stroke),
            typeof(Paint),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Stroke, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Stroke))));

    /// <summary>
    /// The fill property.
    /// </summary>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(
            nameof(Fill),
            typeof(Paint),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Fill, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Fill))));

    /// <summary>
    /// The geometry size property.
    /// </summary>
    public static readonly DependencyProperty GeometrySizeProperty =
        DependencyProperty.Register(
            nameof(GeometrySize),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.GeometrySize, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySize))));

    /// <summary>
    /// The scales angle at property.
    /// </summary>
    public static readonly DependencyProperty ScalesAngleAtProperty =
        DependencyProperty.Register(
            nameof(ScalesAngleAt),
            typeof(int),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.ScalesAngleAt, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesAngleAt))));

    /// <summary>
    /// The scales radius at property.
    /// </summary>
    public static readonly DependencyProperty ScalesRadiusAtProperty =
        DependencyProperty.Register(
            nameof(ScalesRadiusAt),
            typeof(int),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.ScalesRadiusAt, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesRadiusAt))));

    /// <summary>
    /// The line smoothness property.
    /// </summary>
    public static readonly DependencyProperty LineSmoothnessProperty =
        DependencyProperty.Register(
            nameof(LineSmoothness),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.LineSmoothness, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(LineSmoothness))));

    /// <summary>
    /// The enable null splitting property.
    /// </summary>
    public static readonly DependencyProperty EnableNullSplittingProperty =
        DependencyProperty.Register(
            nameof(EnableNullSplitting),
            typeof(bool),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.EnableNullSplitting, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EnableNullSplitting))));

    /// <summary>
    /// The geometry fill property.
    /// </summary>
    public static readonly DependencyProperty GeometryFillProperty =
        DependencyProperty.Register(
            nameof(GeometryFill),
            typeof(Paint),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.GeometryFill, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometryFill))));

    /// <summary>
    /// The geometry stroke property.
    /// </summary>
    public static readonly DependencyProperty GeometryStrokeProperty =
        DependencyProperty.Register(
            nameof(GeometryStroke),
            typeof(Paint),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.GeometryStroke, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometryStroke))));

    /// <summary>
    /// The IsClosed property.
    /// </summary>
    public static readonly DependencyProperty IsClosedProperty =
        DependencyProperty.Register(
            nameof(IsClosed),
            typeof(bool),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.IsClosed, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsClosed))));

    /// <summary>
    /// The data labels position property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPositionProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPosition),
            typeof(PolarLabelsPosition),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsPosition, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPosition))));

    /// <summary>
    /// The angle to tool tip label formatter property.
    /// </summary>
    public static readonly DependencyProperty AngleToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            nameof(AngleToolTipLabelFormatter),
            typeof(Func<ChartPoint<TModel, TVisual, TLabel>, string>),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.AngleToolTipLabelFormatter, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(AngleToolTipLabelFormatter))));

    /// <summary>
    /// The radius to tool tip label formatter property.
    /// </summary>
    public static readonly DependencyProperty RadiusToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            nameof(RadiusToolTipLabelFormatter),
            typeof(Func<ChartPoint<TModel, TVisual, TLabel>, string>),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.RadiusToolTipLabelFormatter, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(RadiusToolTipLabelFormatter))));

    /// <summary>
    /// The series properties property.
    /// </summary>
    public static readonly DependencyProperty SeriesPropertiesProperty =
        DependencyProperty.Register(
            nameof(SeriesProperties),
            typeof(SeriesProperties),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.SeriesProperties, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesProperties))));

    /// <summary>
    /// The series name property.
    /// </summary>
    public static readonly DependencyProperty SeriesNameProperty =
        DependencyProperty.Register(
            nameof(SeriesName),
            typeof(string),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Name, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesName))));

    /// <summary>
    /// The values property.
    /// </summary>
    public static readonly DependencyProperty ValuesProperty =
        DependencyProperty.Register(
            nameof(Values),
            typeof(object),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Values, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Values))));

    /// <summary>
    /// The pivot property.
    /// </summary>
    public static readonly DependencyProperty PivotProperty =
        DependencyProperty.Register(
            nameof(Pivot),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Pivot, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Pivot))));

    /// <summary>
    /// The mapping property.
    /// </summary>
    public static readonly DependencyProperty MappingProperty =
        DependencyProperty.Register(
            nameof(Mapping),
            typeof(Func<TModel, int, Coordinate>),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Mapping, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Mapping))));

    /// <summary>
    /// The geometry SVG property.
    /// </summary>
    public static readonly DependencyProperty GeometrySvgProperty =
        DependencyProperty.Register(
            nameof(GeometrySvg),
            typeof(string),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.GeometrySvg, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySvg))));

    /// <summary>
    /// The z index property.
    /// </summary>
    public static readonly DependencyProperty ZIndexProperty =
        DependencyProperty.Register(
            nameof(ZIndex),
            typeof(int),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.ZIndex, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ZIndex))));

    /// <summary>
    /// The data labels formatter property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsFormatterProperty =
        DependencyProperty.Register(
            nameof(DataLabelsFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsFormatter, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsFormatter))));

    /// <summary>
    /// The is hoverable property.
    /// </summary>
    public static readonly DependencyProperty IsHoverableProperty =
        DependencyProperty.Register(
            nameof(IsHoverable),
            typeof(bool),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.IsHoverable, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsHoverable))));

    /// <summary>
    /// The is visible at legend property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleAtLegendProperty =
        DependencyProperty.Register(
            nameof(IsVisibleAtLegend),
            typeof(bool),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.IsVisibleAtLegend, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisibleAtLegend))));

    /// <summary>
    /// The data padding property.
    /// </summary>
    public static readonly DependencyProperty DataPaddingProperty =
        DependencyProperty.Register(
            nameof(DataPadding),
            typeof(LvcPoint),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataPadding, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPadding))));

    /// <summary>
    /// The animations speed property.
    /// </summary>
    public static readonly DependencyProperty AnimationsSpeedProperty =
        DependencyProperty.Register(
            nameof(AnimationsSpeed),
            typeof(TimeSpan),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.AnimationsSpeed, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(AnimationsSpeed))));

    /// <summary>
    /// The easing function property.
    /// </summary>
    public static readonly DependencyProperty EasingFunctionProperty =
        DependencyProperty.Register(
            nameof(EasingFunction),
            typeof(Func<float, float>),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.EasingFunction, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EasingFunction))));

    /// <summary>
    /// The miniature shape size property.
    /// </summary>
    public static readonly DependencyProperty MiniatureShapeSizeProperty =
        DependencyProperty.Register(
            nameof(MiniatureShapeSize),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.MiniatureShapeSize, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureShapeSize))));

    /// <summary>
    /// The miniature stroke thickness property.
    /// </summary>
    public static readonly DependencyProperty MiniatureStrokeThicknessProperty =
        DependencyProperty.Register(
            nameof(MiniatureStrokeThickness),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.MiniatureStrokeThickness, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureStrokeThickness))));

    /// <summary>
    /// The show data labels property.
    /// </summary>
    public static readonly DependencyProperty ShowDataLabelsProperty =
        DependencyProperty.Register(
            nameof(ShowDataLabels),
            typeof(bool),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.ShowDataLabels, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ShowDataLabels))));

    /// <summary>
    /// The data labels paint property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaintProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPaint),
            typeof(Paint),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsPaint, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPaint))));

    /// <summary>
    /// The data labels size property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsSizeProperty =
        DependencyProperty.Register(
            nameof(DataLabelsSize),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsSize, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsSize))));

    /// <summary>
    /// The data labels rotation property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsRotationProperty =
        DependencyProperty.Register(
            nameof(DataLabelsRotation),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsRotation, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsRotation))));

    /// <summary>
    /// The data labels padding property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaddingProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPadding),
            typeof(Padding),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsPadding, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPadding))));

    /// <summary>
    /// The data labels max width property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsMaxWidthProperty =
        DependencyProperty.Register(
            nameof(DataLabelsMaxWidth),
            typeof(double),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.DataLabelsMaxWidth, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsMaxWidth))));

    /// <summary>
    /// The tag property.
    /// </summary>
    public static readonly DependencyProperty TagProperty =
        DependencyProperty.Register(
            nameof(Tag),
            typeof(object),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.Tag, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Tag))));

    /// <summary>
    /// The is visible property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleProperty =
        DependencyProperty.Register(
            nameof(IsVisible),
            typeof(bool),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultPolarLineSeries.IsVisible, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisible))));

    /// <summary>
    /// The point measured command property.
    /// </summary>
    public static readonly DependencyProperty PointMeasuredCommandProperty =
        DependencyProperty.Register(
            nameof(PointMeasuredCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointMeasuredCommand))));

    /// <summary>
    /// The point created command property.
    /// </summary>
    public static readonly DependencyProperty PointCreatedCommandProperty =
        DependencyProperty.Register(
            nameof(PointCreatedCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointCreatedCommand))));

    /// <summary>
    /// The data pointer down command property.
    /// </summary>
    public static readonly DependencyProperty DataPointerDownCommandProperty =
        DependencyProperty.Register(
            nameof(DataPointerDownCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPointerDownCommand))));

    /// <summary>
    /// The chart point pointer hover command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerHoverCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverCommand))));

    /// <summary>
    /// The chart point pointer hover lost command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverLostCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerHoverLostCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverLostCommand))));

    /// <summary>
    /// The chart point pointer down command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerDownCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerDownCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerDownCommand))));

    /// <summary>
    /// The property changed command property.
    /// </summary>
    public static readonly DependencyProperty PropertyChangedCommandProperty =
        DependencyProperty.Register(
            nameof(PropertyChangedCommand),
            typeof(ICommand),
            typeof(XamlPolarLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlPolarLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PropertyChangedCommand))));

    #endregion
}
