/*
 * Lets a WinUI XAML page configure a step line series by wrapping one StepLineSeries instance and
 * exposing its settings as dependency properties. Setting a property stores the value in the
 * dependency property system. The property's change callback then passes the property name to
 * MapChangeToBaseType, which reads the new value back with GetValue and writes it into the wrapped
 * series. Most getters read the wrapped series, not the dependency property store. Chart-facing
 * interface members, methods and events forward straight to the wrapped series. Each command
 * property is bridged by subscribing one lambda to the matching wrapped series event, with the
 * subscriptions tracked in a per-instance set.
 */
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
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a xaml step line series.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The visual.</typeparam>
/// <typeparam name="TLabel">The label.</typeparam>
[XamlClass(typeof(StepLineSeries<,,>), TVisual = typeof(CircleGeometry))]
public class XamlStepLineSeries<TModel, TVisual, TLabel>
    : XamlSeries, IStepLineSeries, ICartesianSeries, ISeries, IChartElement, INotifyPropertyChanged, IStrokedAndFilled, IInternalSeries,
        IXamlWrapper<StepLineSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// Static fields belong to each closed generic type, so every wrapper with the same type
    /// arguments shares this one instance. In this file it is only read, to supply the metadata
    /// defaults of the dependency properties below. An unset dependency property therefore reports
    /// the value that a series built with the parameterless constructor starts with.
    /// </summary>
    private static readonly StepLineSeries<TModel, TVisual, TLabel> _defaultStepLineSeries = new();
    /// <summary>
    /// The series that is actually handed to the chart through WrappedSeries and WrappedObject, and
    /// that every forwarding member and every MapChangeToBaseType case writes to. It is built with
    /// the same parameterless constructor as the static defaults instance. This matters because a
    /// dependency property callback runs only when the stored value changes, so assigning a
    /// property its default value raises no callback and leaves this object's own starting value in
    /// place.
    /// </summary>
    private readonly StepLineSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Names of command properties whose bridge lambda is already attached to the wrapped series.
    /// MapChangeToBaseType checks this set before subscribing, so each command name gets at most
    /// one lambda however often the command is reassigned. In this file names are only ever added,
    /// never removed, so a bridge stays attached for the life of the wrapper.
    /// </summary>
    private HashSet<string> _setCommands = new();

    #region DependencyProperties

    /// <summary>
    /// The enable null splitting property
    /// </summary>
    public static readonly DependencyProperty EnableNullSplittingProperty
       = DependencyProperty.Register(
           "EnableNullSplitting",
           typeof(bool),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.EnableNullSplitting,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("EnableNullSplitting");
               }));

    /// <summary>
    /// The geometry size property
    /// </summary>
    public static readonly DependencyProperty GeometrySizeProperty
       = DependencyProperty.Register(
           "GeometrySize",
           typeof(double),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.GeometrySize,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("GeometrySize");
               }));

    /// <summary>
    /// The geometry fill property
    /// </summary>
    public static readonly DependencyProperty GeometryFillProperty
       = DependencyProperty.Register(
           "GeometryFill",
           typeof(Paint),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.GeometryFill,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("GeometryFill");
               }));

    /// <summary>
    /// The geometry stroke property
    /// </summary>
    public static readonly DependencyProperty GeometryStrokeProperty
       = DependencyProperty.Register(
           "GeometryStroke",
           typeof(Paint),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.GeometryStroke,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("GeometryStroke");
               }));

    /// <summary>
    /// The stroke property
    /// </summary>
    public static readonly DependencyProperty StrokeProperty
       = DependencyProperty.Register(
           "Stroke",
           typeof(Paint),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.Stroke,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Stroke");
               }));

    /// <summary>
    /// The fill property
    /// </summary>
    public static readonly DependencyProperty FillProperty
       = DependencyProperty.Register(
           "Fill",
           typeof(Paint),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.Fill,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("Fill");
               }));

    /// <summary>
    /// The scales XAt property
    /// </summary>
    public static readonly DependencyProperty ScalesXAtProperty
       = DependencyProperty.Register(
           "ScalesXAt",
           typeof(int),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.ScalesXAt,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ScalesXAt");
               }));

    /// <summary>
    /// The scales YAt property
    /// </summary>
    public static readonly DependencyProperty ScalesYAtProperty
       = DependencyProperty.Register(
           "ScalesYAt",
           typeof(int),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.ScalesYAt,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ScalesYAt");
               }));

    /// <summary>
    /// The data labels position property
    /// </summary>
    public static readonly DependencyProperty DataLabelsPositionProperty
       = DependencyProperty.Register(
           "DataLabelsPosition",
           typeof(DataLabelsPosition),
           typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
           new PropertyMetadata(
               _defaultStepLineSeries.DataLabelsPosition,
               propertyChangedCallback: (o, args) =>
               {
                   ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsPosition");
               }));

    /// <summary>
    /// The data labels translate property
    /// </summary>
    public static readonly DependencyProperty DataLabelsTranslateProperty
        = DependencyProperty.Register(
            "DataLabelsTranslate",
            typeof(LvcPoint),
            typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(
                _defaultStepLineSeries.DataLabelsTranslate,
                propertyChangedCallback: (o, args) =>
                {
                    ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("DataLabelsTranslate");
                }));

    /// <summary>
    /// The x tool tip label formatter property
    /// </summary>
    public static readonly DependencyProperty XToolTipLabelFormatterProperty
        = DependencyProperty.Register(
            nameof(XToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(
                _defaultStepLineSeries.XToolTipLabelFormatter,
                propertyChangedCallback: (o, args) =>
                {
                    ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("XToolTipLabelFormatter");
                }));

    /// <summary>
    /// The y tool tip label formatter property
    /// </summary>
    public static readonly DependencyProperty YToolTipLabelFormatterProperty
        = DependencyProperty.Register(
            nameof(YToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(
                _defaultStepLineSeries.YToolTipLabelFormatter,
                propertyChangedCallback: (o, args) =>
                {
                    ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("YToolTipLabelFormatter");
                }));

    /// <summary>
    /// The clipping mode property
    /// </summary>
    public static readonly DependencyProperty ClippingModeProperty
        = DependencyProperty.Register(
            nameof(ClippingMode),
            typeof(ClipMode),
            typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(
                _defaultStepLineSeries.ClippingMode,
                propertyChangedCallback: (o, args) =>
                {
                    ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("ClippingMode");
                }));

    /// <summary>
    /// The chart properties property
    /// </summary>
    public static readonly DependencyProperty SeriesPropertiesProperty = DependencyProperty.Register(
        "SeriesProperties",
        typeof(SeriesProperties),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.SeriesProperties, (o, args) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType("SeriesProperties");
            }));

    /// <summary>
    /// The data name property
    /// </summary>
    public static readonly DependencyProperty SeriesNameProperty = DependencyProperty.Register(
        "SeriesName",
        typeof(string),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.Name, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("SeriesName");
            }));

    /// <summary>
    /// The data property
    /// </summary>
    public static readonly DependencyProperty ValuesProperty = DependencyProperty.Register(
        "Values",
        typeof(object),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.Values, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("Values");
            }));

    /// <summary>
    /// The pivot property
    /// </summary>
    public static readonly DependencyProperty PivotProperty = DependencyProperty.Register(
        "Pivot",
        typeof(double),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.Pivot, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("Pivot");
            }));

    /// <summary>
    /// The mapping property
    /// </summary>
    public static readonly DependencyProperty MappingProperty = DependencyProperty.Register(
        "Mapping",
        typeof(Func<TModel, int, Coordinate>),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
           _defaultStepLineSeries.Mapping, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("Mapping");
            }));

    /// <summary>
    /// The geometry path property
    /// </summary>
    public static readonly DependencyProperty GeometrySvgProperty = DependencyProperty.Register(
        "GeometrySvg",
        typeof(string),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.GeometrySvg, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("GeometrySvg");
            }));

    /// <summary>
    /// The z index property
    /// </summary>
    public static readonly DependencyProperty ZIndexProperty = DependencyProperty.Register(
        "ZIndex",
        typeof(int),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.ZIndex, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("ZIndex");
            }));

    /// <summary>
    /// The data labels formatter property
    /// </summary>
    public static readonly DependencyProperty DataLabelsFormatterProperty = DependencyProperty.Register(
        "DataLabelsFormatter",
        typeof(Func<ChartPoint, string>),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataLabelsFormatter,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataLabelsFormatter");
            }));

    /// <summary>
    /// The is hoverable property
    /// </summary>
    public static readonly DependencyProperty IsHoverableProperty = DependencyProperty.Register(
        "IsHoverable",
        typeof(bool),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.IsHoverable, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("IsHoverable");
            }));

    /// <summary>
    /// The is visible from legend property
    /// </summary>
    public static readonly DependencyProperty IsVisibleAtLegendProperty = DependencyProperty.Register(
        "IsVisibleAtLegend",
        typeof(bool),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.IsVisibleAtLegend, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("IsVisibleAtLegend");
            }));

    /// <summary>
    /// The data padding property
    /// </summary>
    public static readonly DependencyProperty DataPaddingProperty = DependencyProperty.Register(
        "DataPadding",
        typeof(LvcPoint),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataPadding,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataPadding");
            }));

    /// <summary>
    /// The animations speed property
    /// </summary>
    public static readonly DependencyProperty AnimationsSpeedProperty = DependencyProperty.Register(
        "AnimationsSpeed",
        typeof(TimeSpan),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.AnimationsSpeed,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("AnimationsSpeed");
            }));

    /// <summary>
    /// The easing function property
    /// </summary>
    public static readonly DependencyProperty EasingFunctionProperty = DependencyProperty.Register(
        "EasingFunction",
        typeof(Func<float, float>),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.EasingFunction,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("EasingFunction");
            }));

    /// <summary>
    /// The miniature shape size property
    /// </summary>
    public static readonly DependencyProperty MiniatureShapeSizeProperty = DependencyProperty.Register(
        "MiniatureShapeSize",
        typeof(double),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.MiniatureShapeSize,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("MiniatureShapeSize");
            }));

    /// <summary>
    /// The miniature stroke thickness property
    /// </summary>
    public static readonly DependencyProperty MiniatureStrokeThicknessProperty = DependencyProperty.Register(
        "MiniatureStrokeThickness",
        typeof(double),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.MiniatureStrokeThickness,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("MiniatureStrokeThickness");
            }));

    /// <summary>
    /// The show data labels property
    /// </summary>
    public static readonly DependencyProperty ShowDataLabelsProperty = DependencyProperty.Register(
        "ShowDataLabels",
        typeof(bool),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.ShowDataLabels,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("ShowDataLabels");
            }));

    /// <summary>
    /// The data labels paint property
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaintProperty = DependencyProperty.Register(
        "DataLabelsPaint",
        typeof(Paint),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataLabelsPaint,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataLabelsPaint");
            }));

    /// <summary>
    /// The data labels size property
    /// </summary>
    public static readonly DependencyProperty DataLabelsSizeProperty = DependencyProperty.Register(
        "DataLabelsSize",
        typeof(double),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataLabelsSize,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataLabelsSize");
            }));

    /// <summary>
    /// The data labels rotation property
    /// </summary>
    public static readonly DependencyProperty DataLabelsRotationProperty = DependencyProperty.Register(
        "DataLabelsRotation",
        typeof(double),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataLabelsRotation,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataLabelsRotation");
            }));

    /// <summary>
    /// The data labels padding property
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaddingProperty = DependencyProperty.Register(
        "DataLabelsPadding",
        typeof(Padding),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataLabelsPadding,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataLabelsPadding");
            }));

    /// <summary>
    /// The data labels max width property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsMaxWidthProperty = DependencyProperty.Register(
        "DataLabelsMaxWidth",
        typeof(double),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.DataLabelsMaxWidth,
            (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("DataLabelsMaxWidth");
            }));


    /// <summary>
    /// The tag property
    /// </summary>
    public static readonly DependencyProperty TagProperty = DependencyProperty.Register(
        "Tag",
        typeof(object),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(
            _defaultStepLineSeries.Tag, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("Tag");
            }));

    /// <summary>
    /// The is visible property
    /// </summary>
    public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(
        "IsVisible",
        typeof(bool),
       typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
       new PropertyMetadata(
            _defaultStepLineSeries.IsVisible, (d, e) =>
            {
                ((XamlStepLineSeries<TModel, TVisual, TLabel>)d).MapChangeToBaseType("IsVisible");
            }));

    /// <summary>
    /// The point measured command property.
    /// </summary>
    public static readonly DependencyProperty PointMeasuredCommandProperty = DependencyProperty.Register(
        "PointMeasuredCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("PointMeasuredCommand");
        }));

    /// <summary>
    /// The point created command property.
    /// </summary>
    public static readonly DependencyProperty PointCreatedCommandProperty = DependencyProperty.Register(
        "PointCreatedCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("PointCreatedCommand");
        }));

    /// <summary>
    /// The data pointer down command property.
    /// </summary>
    public static readonly DependencyProperty DataPointerDownCommandProperty = DependencyProperty.Register(
        "DataPointerDownCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("DataPointerDownCommand");
        }));

    /// <summary>
    /// The chart point pointer hover command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverCommandProperty = DependencyProperty.Register(
        "ChartPointPointerHoverCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("ChartPointPointerHoverCommand");
        }));

    /// <summary>
    /// The chart point pointer hover lost command property
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverLostCommandProperty = DependencyProperty.Register(
        "ChartPointPointerHoverLostCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("ChartPointPointerHoverLostCommand");
        }));

    /// <summary>
    /// The chart point pointer down command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerDownCommandProperty = DependencyProperty.Register(
        "ChartPointPointerDownCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("ChartPointPointerDownCommand");
        }));

    /// <summary>
    /// The property changed command property
    /// </summary>
    public static readonly DependencyProperty PropertyChangedCommandProperty = DependencyProperty.Register(
        "PropertyChangedCommand",
        typeof(ICommand),
        typeof(XamlStepLineSeries<TModel, TVisual, TLabel>),
        new PropertyMetadata(default(ICommand), (o, args) =>
        {
            ((XamlStepLineSeries<TModel, TVisual, TLabel>)o)
                .MapChangeToBaseType("PropertyChangedCommand");
        }));

    #endregion

    /// <inheritdoc cref="ISeries.Name" />
    string? ISeries.Name { get => SeriesName; set => SeriesName = value; }

    /// <inheritdoc cref="XamlSeries.WrappedSeries" />
    protected override ISeries WrappedSeries => _baseType;

    /// <summary>
    /// Returns the same instance as WrappedSeries, typed as the concrete StepLineSeries, for
    /// callers that need more than the ISeries view.
    /// </summary>
    StepLineSeries<TModel, TVisual, TLabel> IXamlWrapper<StepLineSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <summary>
    /// Explicit ICartesianSeries member used by chart code. It reads and writes the wrapped series
    /// through its interface view and never touches XToolTipLabelFormatterProperty, so a value
    /// assigned here does not run that property's callback and is not stored in the dependency
    /// property.
    /// </summary>
    Func<ChartPoint, string> ICartesianSeries.XToolTipLabelFormatter
    {
        // Casting to the interface selects the wrapped series' ICartesianSeries implementation
        // rather than its public member of the same name.
        get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter;
        // Writes through the interface view only, so the dependency property keeps whatever value
        // it held before.
        set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value;
    }

    /// <summary>
    /// Same forwarding as the X formatter above, this time for the Y tool tip text. It also
    /// bypasses YToolTipLabelFormatterProperty in both directions.
    /// </summary>
    Func<ChartPoint, string> ICartesianSeries.YToolTipLabelFormatter
    {
        // Reads the wrapped series through its ICartesianSeries view.
        get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter;
        // Assignments here do not raise YToolTipLabelFormatterProperty's callback, because
        // SetValue is never called.
        set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value;
    }

    /// <summary>
    /// Reaches the wrapped series through IInternalSeries, the same path the SeriesProperties case
    /// of MapChangeToBaseType uses. Chart code and the XAML property therefore both end at one
    /// stored value on the wrapped series. Writes here skip SeriesPropertiesProperty.
    /// </summary>
    SeriesProperties IInternalSeries.SeriesProperties
    {
        // Reads through the IInternalSeries view, so the result matches what the public
        // SeriesProperties getter returns after a XAML set.
        get => ((IInternalSeries)_baseType).SeriesProperties;
        // Sets the wrapped series directly, with no dependency property involved.
        set => ((IInternalSeries)_baseType).SeriesProperties = value;
    }

    /// <summary>
    /// Interface view of Values used by chart code. Its setter assigns the wrapped series directly,
    /// so it skips both ValuesProperty and the ValuesMap step that the public Values setter
    /// triggers.
    /// </summary>
    IEnumerable ISeries.Values
    {
        // Returns the wrapped series' values as a plain IEnumerable, the form chart code consumes.
        get => ((ISeries)_baseType).Values;
        // Assigning here leaves the object stored in ValuesProperty unchanged.
        set => ((ISeries)_baseType).Values = value;
    }

    /// <summary>
    /// SeriesId has no dependency property. It lives only on the wrapped series and is read and
    /// written through its ISeries view.
    /// </summary>
    int ISeries.SeriesId
    {
        // Reads the identifier held by the wrapped series.
        get => ((ISeries)_baseType).SeriesId;
        // Writes the identifier into the wrapped series. Nothing on the wrapper side keeps a copy.
        set => ((ISeries)_baseType).SeriesId = value;
    }

    /// <summary>
    /// Read-only pass-through. The wrapper adds no logic of its own to the pointer-down hit-testing
    /// flag.
    /// </summary>
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;

    /// <summary>
    /// Interface form of the data label formatter. It forwards to the wrapped series' ISeries view
    /// without touching DataLabelsFormatterProperty.
    /// </summary>
    Func<ChartPoint, string> ISeries.DataLabelsFormatter
    {
        // Reads the formatter as ISeries exposes it, over the untyped ChartPoint.
        get => ((ISeries)_baseType).DataLabelsFormatter;
        // Writes bypass the dependency property and its callback.
        set => ((ISeries)_baseType).DataLabelsFormatter = value;
    }

    /// <inheritdoc cref="ChartElement.ChartElementSource" />
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataFactory" />
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.VisualStates" />
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <inheritdoc cref="CoreStepLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.EnableNullSplitting" />
    public bool EnableNullSplitting { get => _baseType.EnableNullSplitting; set => SetValue(EnableNullSplittingProperty, value); }

    /// <inheritdoc cref="CoreStepLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.GeometrySize" />
    public double GeometrySize { get => _baseType.GeometrySize; set => SetValue(GeometrySizeProperty, value); }

    /// <inheritdoc cref="CoreStepLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.GeometryFill" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? GeometryFill { get => _baseType.GeometryFill; set => SetValue(GeometryFillProperty, value); }

    /// <inheritdoc cref="CoreStepLineSeries{TModel, TVisual, TLabel, TPathGeometry, TLineGeometry}.GeometryStroke" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? GeometryStroke { get => _baseType.GeometryStroke; set => SetValue(GeometryStrokeProperty, value); }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Stroke { get => _baseType.Stroke; set => SetValue(StrokeProperty, value); }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Fill { get => _baseType.Fill; set => SetValue(FillProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.ScalesXAt" />
    public int ScalesXAt { get => _baseType.ScalesXAt; set => SetValue(ScalesXAtProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.ScalesYAt" />
    public int ScalesYAt { get => _baseType.ScalesYAt; set => SetValue(ScalesYAtProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.DataLabelsPosition" />
    public DataLabelsPosition DataLabelsPosition { get => _baseType.DataLabelsPosition; set => SetValue(DataLabelsPositionProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.DataLabelsTranslate" />
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate
    {
        // Like the other mirrored settings, the getter reads the wrapped series while the setter
        // goes through SetValue. The value reaches the wrapped series only when the
        // DataLabelsTranslate callback runs MapChangeToBaseType with that name.
        get => _baseType.DataLabelsTranslate;
        // SetValue boxes the nullable point. The matching case unboxes it with a cast back to
        // LvcPoint?, so a stored null becomes a null translate on the wrapped series.
        set => SetValue(DataLabelsTranslateProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.XToolTipLabelFormatter" />
    public Func<ChartPoint, string>? XToolTipLabelFormatter { get => (Func<ChartPoint, string>?)(object?)_baseType.XToolTipLabelFormatter; set => SetValue(XToolTipLabelFormatterProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.YToolTipLabelFormatter" />
    public Func<ChartPoint, string>? YToolTipLabelFormatter { get => (Func<ChartPoint, string>?)(object?)_baseType.YToolTipLabelFormatter; set => SetValue(YToolTipLabelFormatterProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel,TVisual,TLabel}.ClippingMode" />
    public ClipMode ClippingMode { get => _baseType.ClippingMode; set => SetValue(ClippingModeProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.SeriesProperties" />
    public SeriesProperties SeriesProperties
    {
        // Returns the wrapped series' value. The setter's value takes the IInternalSeries route
        // inside MapChangeToBaseType, the same route the explicit interface member uses.
        get => _baseType.SeriesProperties;
        // The callback registered on SeriesPropertiesProperty forwards the change, so the wrapped
        // series updates synchronously inside this call.
        set => SetValue(SeriesPropertiesProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name" />
    public string? SeriesName
    {
        // The XAML-facing name is SeriesName, but it reads and writes the wrapped series' Name.
        // ISeries.Name above routes through this property, so a name set by chart code through
        // ISeries also passes through the dependency property and its callback.
        get => _baseType.Name;
        // Storing the string runs SeriesNameProperty's callback, whose case assigns the wrapped
        // series' Name.
        set => SetValue(SeriesNameProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.Values" />
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object? Values
    {
        // Reads the wrapped series' Values, not the object that was stored in ValuesProperty and
        // passed to ValuesMap.
        get => _baseType.Values;
        // The dependency property is declared as object, so any object can be stored here.
        // Interpretation of that object is left to ValuesMap, which the Values case calls with the
        // stored value.
        set => SetValue(ValuesProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.Pivot" />
    public double Pivot { get => _baseType.Pivot; set => SetValue(PivotProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.Mapping" />
    public Func<TModel, int, Coordinate>? Mapping { get => _baseType.Mapping; set => SetValue(MappingProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GeometrySvg" />
    public string? GeometrySvg { get => _baseType.GeometrySvg; set => SetValue(GeometrySvgProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.ZIndex" />
    public int ZIndex { get => _baseType.ZIndex; set => SetValue(ZIndexProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataLabelsFormatter" />
    public Func<ChartPoint, string>? DataLabelsFormatter { get => (Func<ChartPoint, string>?)(object?)_baseType.DataLabelsFormatter; set => SetValue(DataLabelsFormatterProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.IsHoverable" />
    public bool IsHoverable { get => _baseType.IsHoverable; set => SetValue(IsHoverableProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.IsVisibleAtLegend" />
    public bool IsVisibleAtLegend { get => _baseType.IsVisibleAtLegend; set => SetValue(IsVisibleAtLegendProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataPadding" />
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding
    {
        // DataPadding is a non-nullable LvcPoint, so the matching case casts the stored value
        // straight back to LvcPoint.
        get => _baseType.DataPadding;
        // Goes through DataPaddingProperty and its callback before the wrapped series changes.
        set => SetValue(DataPaddingProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.AnimationsSpeed" />
    public TimeSpan? AnimationsSpeed
    {
        // AnimationsSpeed is a nullable TimeSpan on both sides. The matching case casts back to
        // TimeSpan?, so null is passed through to the wrapped series.
        get => _baseType.AnimationsSpeed;
        // Boxes the nullable TimeSpan into the dependency property store.
        set => SetValue(AnimationsSpeedProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.EasingFunction" />
    public Func<float, float>? EasingFunction { get => _baseType.EasingFunction; set => SetValue(EasingFunctionProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.MiniatureShapeSize" />
    public double MiniatureShapeSize { get => _baseType.MiniatureShapeSize; set => SetValue(MiniatureShapeSizeProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.MiniatureStrokeThickness" />
    public double MiniatureStrokeThickness { get => _baseType.MiniatureStrokeThickness; set => SetValue(MiniatureStrokeThicknessProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.ShowDataLabels" />
    public bool ShowDataLabels { get => _baseType.ShowDataLabels; set => SetValue(ShowDataLabelsProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataLabelsPaint" />
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? DataLabelsPaint { get => _baseType.DataLabelsPaint; set => SetValue(DataLabelsPaintProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataLabelsSize" />
    public double DataLabelsSize { get => _baseType.DataLabelsSize; set => SetValue(DataLabelsSizeProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataLabelsRotation" />
    public double DataLabelsRotation { get => _baseType.DataLabelsRotation; set => SetValue(DataLabelsRotationProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataLabelsPadding" />
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding DataLabelsPadding { get => _baseType.DataLabelsPadding; set => SetValue(DataLabelsPaddingProperty, value); }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataLabelsMaxWidth" />
    public double DataLabelsMaxWidth
    {
        // The number reaches the wrapped series only through the DataLabelsMaxWidth case, which
        // unboxes it as double.
        get => _baseType.DataLabelsMaxWidth;
        // Routed through DataLabelsMaxWidthProperty like every other mirrored setting.
        set => SetValue(DataLabelsMaxWidthProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.Tag" />
    public object Tag
    {
        // Tag is copied to the wrapped series without any cast, so any object can be attached.
        get => _baseType.Tag;
        // Stored first in TagProperty, then assigned as-is by the Tag case.
        set => SetValue(TagProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.IsVisible" />
    public bool IsVisible
    {
        // Reading this right after setting it returns the new value, because the change callback
        // runs during SetValue and copies the value into the wrapped series.
        get => _baseType.IsVisible;
        // Goes through IsVisibleProperty, whose case unboxes a bool.
        set => SetValue(IsVisibleProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.PointMeasured" />
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointMeasured
    {
        // Handlers attach straight to the wrapped series' event. They run alongside any
        // PointMeasuredCommand bridge lambda, not instead of it.
        add => _baseType.PointMeasured += value;
        // Removing a handler here cannot detach the bridge lambda, which is anonymous and is not
        // kept anywhere.
        remove => _baseType.PointMeasured -= value;
    }
    /// <summary>
    /// The point measured command.
    /// </summary>
    public ICommand? PointMeasuredCommand
    {
        // Unlike the mirrored settings, command getters read the dependency property store,
        // because the wrapped series holds no command. The bridge lambda calls this getter every
        // time the event fires, so it always sees the latest command.
        get => (ICommand?)GetValue(PointMeasuredCommandProperty);
        // The first actual change runs the callback that subscribes the bridge. Later changes only
        // alter what the getter returns.
        set => SetValue(PointMeasuredCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.PointCreated" />
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointCreated
    {
        // Forwarded like PointMeasured. The PointCreatedCommand bridge subscribes to this same
        // wrapped event.
        add => _baseType.PointCreated += value;
        // Detaches only the given handler from the wrapped series.
        remove => _baseType.PointCreated -= value;
    }

    /// <summary>
    /// The point created command.
    /// </summary>
    public ICommand? PointCreatedCommand
    {
        // The bridge reads this at event time and passes the created point itself as the command
        // parameter, with no CommandParameters wrapper.
        get => (ICommand?)GetValue(PointCreatedCommandProperty);
        // Assigning the command for the first time attaches the PointCreated bridge.
        set => SetValue(PointCreatedCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.DataPointerDown" />
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        // Handlers receive the chart and the set of points. The command bridge packs those two
        // into one CommandParameters object instead.
        add => _baseType.DataPointerDown += value;
        // Removal affects only handlers added through this event, not the bridge lambda.
        remove => _baseType.DataPointerDown -= value;
    }
    /// <summary>
    /// The data pointer down command.
    /// </summary>
    public ICommand? DataPointerDownCommand
    {
        // The bridge gives this command a CommandParameters pairing the chart view with the
        // points.
        get => (ICommand?)GetValue(DataPointerDownCommandProperty);
        // Only the first change from the null default subscribes the DataPointerDown bridge.
        set => SetValue(DataPointerDownCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHover" />
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        // Hover handlers attach directly to the wrapped series.
        add => _baseType.ChartPointPointerHover += value;
        // Detaches from the wrapped series' hover event.
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <summary>
    /// The chart point pointer hover command.
    /// </summary>
    public ICommand? ChartPointPointerHoverCommand
    {
        // The bridge hands this command a CommandParameters built from the chart view and the
        // single hovered point.
        get => (ICommand?)GetValue(ChartPointPointerHoverCommandProperty);
        // The first change wires the hover bridge. Later changes swap only the command the bridge
        // calls.
        set => SetValue(ChartPointPointerHoverCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverLost" />
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        // Raised by the wrapped series. The hover-lost command bridge listens to the same event.
        add => _baseType.ChartPointPointerHoverLost += value;
        // Detaches only the given handler.
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }
    /// <summary>
    /// The chart point pointer hover lost command.
    /// </summary>
    public ICommand? ChartPointPointerHoverLostCommand
    {
        // Receives a CommandParameters of the chart view and the point that lost hover.
        get => (ICommand?)GetValue(ChartPointPointerHoverLostCommandProperty);
        // A null assignment leaves the bridge subscribed, but the bridge then returns without
        // running anything.
        set => SetValue(ChartPointPointerHoverLostCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerDown" />
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        // Pointer-down for a single point, as opposed to DataPointerDown, which carries a set of
        // points.
        add => _baseType.ChartPointPointerDown += value;
        // Detaches from the wrapped series' pointer-down event.
        remove => _baseType.ChartPointPointerDown -= value;
    }
    /// <summary>
    /// The chart point pointer down command.
    /// </summary>
    public ICommand? ChartPointPointerDownCommand
    {
        // Receives a CommandParameters of the chart view and the pressed point.
        get => (ICommand?)GetValue(ChartPointPointerDownCommandProperty);
        // Routed through ChartPointPointerDownCommandProperty, whose callback wires the bridge
        // once.
        set => SetValue(ChartPointPointerDownCommandProperty, value);
    }

    /// <summary>
    /// Occurs when a property changed.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // Property change notifications come from the wrapped series, not from the dependency
        // property system. Subscribers here and the PropertyChangedCommand bridge share that one
        // event.
        add => _baseType.PropertyChanged += value;
        // Detaches from the wrapped series' PropertyChanged event.
        remove => _baseType.PropertyChanged -= value;
    }
    /// <summary>
    /// The property changed command.
    /// </summary>
    public ICommand? PropertyChangedCommand
    {
        // Receives a CommandParameters pairing the event sender with its PropertyChangedEventArgs.
        get => (ICommand?)GetValue(PropertyChangedCommandProperty);
        // As with the other commands, only the first change attaches the bridge lambda.
        set => SetValue(PropertyChangedCommandProperty, value);
    }

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.Invalidate" />
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GetMiniatureGeometry" />
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.SoftDeleteOrDispose" />
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.RemoveFromUI" />
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GetBounds" />
    public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) =>
        _baseType.GetBounds(chart, secondaryAxis, primaryAxis);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GetPrimaryToolTipText" />
    public string GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GetSecondaryToolTipText" />
    public string GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GetStackGroup" />
    public int GetStackGroup() => _baseType.GetStackGroup();

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.RestartAnimations" />
    public void RestartAnimations() => _baseType.RestartAnimations();

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.GetDataLabelText" />
    public string? GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.ConvertToTypedChartPoint" />
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc cref="Series{TModel,TVisual,TLabel}.RemoveOldPaints" />
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <summary>
    /// Fetching points is entirely the wrapped series' work. The wrapper adds nothing to it.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);

    /// <summary>
    /// Hit testing is forwarded with the same pointer position, strategy and purpose, so results
    /// match the wrapped series exactly.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) =>
        ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    /// <summary>
    /// Forwarded unchanged to the wrapped series.
    /// </summary>
    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);

    /// <summary>
    /// Forwarded unchanged to the wrapped series.
    /// </summary>
    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);

    /// <summary>
    /// Passes the chart, the hit points and the pointer position straight through.
    /// </summary>
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) =>
        ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <summary>
    /// Copies one dependency property's current value into the wrapped series, or wires one command
    /// bridge, chosen by name. Each case matches nameof of the public property, so the string a
    /// callback passes must equal that name exactly. A name matching no case, including the default
    /// null, does nothing. Values are read with GetValue rather than taken from the callback's
    /// event arguments, which works because the callback runs after the new value is stored.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        // Example: XAML sets GeometrySize to 10, and SetValue stores 10.0. The callback calls this
        // method with "GeometrySize", and that case assigns 10.0 to the wrapped series'
        // GeometrySize.
        switch (propertyName)
        {
            // Casts to non-nullable value types such as bool, double and int unbox the stored
            // value. They depend on the types given to Register above matching these casts.
            case nameof(EnableNullSplitting): _baseType.EnableNullSplitting = (bool)GetValue(EnableNullSplittingProperty); break;
            // Unboxes as double, the type GeometrySizeProperty was registered with.
            case nameof(GeometrySize): _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty); break;
            // Paint cases use a nullable cast, so null is passed through and clears the paint on
            // the wrapped series.
            case nameof(GeometryFill): _baseType.GeometryFill = (Paint?)GetValue(GeometryFillProperty); break;
            // Same nullable Paint handling as GeometryFill.
            case nameof(GeometryStroke): _baseType.GeometryStroke = (Paint?)GetValue(GeometryStrokeProperty); break;
            // The line's own stroke, separate from the per-point geometry stroke above.
            case nameof(Stroke): _baseType.Stroke = (Paint?)GetValue(StrokeProperty); break;
            // Nullable Paint, so null is accepted.
            case nameof(Fill): _baseType.Fill = (Paint?)GetValue(FillProperty); break;
            // Unboxed as int, matching the Register type.
            case nameof(ScalesXAt): _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty); break;
            // Unboxed as int, matching the Register type.
            case nameof(ScalesYAt): _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty); break;
            // Unboxes the enum value stored by DataLabelsPositionProperty.
            case nameof(DataLabelsPosition): _baseType.DataLabelsPosition = (DataLabelsPosition)GetValue(DataLabelsPositionProperty); break;
            // LvcPoint? unboxes a stored null to a null translate.
            case nameof(DataLabelsTranslate): _baseType.DataLabelsTranslate = (LvcPoint?)GetValue(DataLabelsTranslateProperty); break;
            // The dependency property holds a Func<ChartPoint, string>, while the wrapped series
            // takes a formatter over the typed ChartPoint. This cast is a run-time reference
            // conversion, checked against the stored delegate's actual type.
            case nameof(XToolTipLabelFormatter): _baseType.XToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty); break;
            // Same delegate conversion as the X formatter.
            case nameof(YToolTipLabelFormatter): _baseType.YToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty); break;
            // Unboxes the ClipMode enum.
            case nameof(ClippingMode): _baseType.ClippingMode = (ClipMode)GetValue(ClippingModeProperty); break;
            // The only property assignment whose target name differs from the wrapper's:
            // SeriesName maps onto Name.
            case nameof(SeriesName): _baseType.Name = (string?)GetValue(SeriesNameProperty); break;
            // Written through IInternalSeries, matching the explicit SeriesProperties member
            // above.
            case nameof(SeriesProperties): ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty); break;
            // The only value case that does not assign the wrapped series directly: the raw stored
            // object goes to ValuesMap. The null-forgiving operator only silences the compiler's
            // nullability warning and performs no check at run time.
            case nameof(Values): ValuesMap(GetValue(ValuesProperty)!); break;
            // Unboxed as double.
            case nameof(Pivot): _baseType.Pivot = (double)GetValue(PivotProperty); break;
            // The mapping takes a TModel and an int and returns a Coordinate. Its type is tied to
            // this wrapper's TModel, so it needs no conversion.
            case nameof(Mapping): _baseType.Mapping = (Func<TModel, int, Coordinate>?)GetValue(MappingProperty); break;
            // A null string is passed through unchanged.
            case nameof(GeometrySvg): _baseType.GeometrySvg = (string?)GetValue(GeometrySvgProperty); break;
            // Unboxed as int.
            case nameof(ZIndex): _baseType.ZIndex = (int)GetValue(ZIndexProperty); break;
            // Same run-time delegate conversion as the tool tip formatters.
            case nameof(DataLabelsFormatter): _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty); break;
            // Unboxed as bool.
            case nameof(IsHoverable): _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty); break;
            // Unboxed as bool.
            case nameof(IsVisibleAtLegend): _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty); break;
            // Non-nullable LvcPoint, so a stored null would fail this unboxing cast.
            case nameof(DataPadding): _baseType.DataPadding = (LvcPoint)GetValue(DataPaddingProperty); break;
            // Nullable TimeSpan cast, so null passes through.
            case nameof(AnimationsSpeed): _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty); break;
            // Nullable delegate, so null passes through.
            case nameof(EasingFunction): _baseType.EasingFunction = (Func<float, float>?)GetValue(EasingFunctionProperty); break;
            // Unboxed as double.
            case nameof(MiniatureShapeSize): _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty); break;
            // Unboxed as double.
            case nameof(MiniatureStrokeThickness): _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty); break;
            // Unboxed as bool.
            case nameof(ShowDataLabels): _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty); break;
            // Nullable Paint, so null clears the label paint.
            case nameof(DataLabelsPaint): _baseType.DataLabelsPaint = (Paint?)GetValue(DataLabelsPaintProperty); break;
            // Unboxed as double.
            case nameof(DataLabelsSize): _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty); break;
            // Unboxed as double.
            case nameof(DataLabelsRotation): _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty); break;
            // Padding is cast without a nullable marker, so the stored value must be a Padding
            // instance.
            case nameof(DataLabelsPadding): _baseType.DataLabelsPadding = (Padding)GetValue(DataLabelsPaddingProperty); break;
            // Unboxed as double.
            case nameof(DataLabelsMaxWidth): _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty); break;
            // Assigned as a plain object, with no cast.
            case nameof(Tag): _baseType.Tag = GetValue(TagProperty); break;
            // Unboxed as bool.
            case nameof(IsVisible): _baseType.IsVisible = (bool)GetValue(IsVisibleProperty); break;
            // Command cases copy no value. The first change subscribes one lambda to the wrapped
            // series' event and records the name. Every later change hits the Contains check and
            // breaks, because the lambda already reads the current command each time it fires.
            // Example: setting A subscribes, so A runs on the next event. Setting B just breaks,
            // so B runs next. Setting null just breaks, and the lambda returns early.
            case nameof(PointMeasuredCommand):
                // Without this check, each reassignment would add another lambda, and every event
                // would run the command once per assignment.
                if (_setCommands.Contains(nameof(PointMeasuredCommand))) break;
                // The set belongs to this wrapper instance, so other wrappers bridge their
                // commands independently.
                _setCommands.Add(nameof(PointMeasuredCommand));
                // The lambda captures this wrapper, so the wrapped series' event keeps the wrapper
                // reachable for as long as it holds the subscription.
                _baseType.PointMeasured += (point) =>
                {
                    // Skips a null command and respects CanExecute, passing the same point to both
                    // CanExecute and Execute.
                    if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point)) return;
                    // Runs only after CanExecute has returned true for this point.
                    PointMeasuredCommand.Execute(point);
                };
                // Ends the case once the bridge is wired, without touching any wrapped series
                // property.
                break;
            // Same once-only wiring as PointMeasuredCommand, against the PointCreated event.
            case nameof(PointCreatedCommand):
                // Returns early when the bridge is already attached.
                if (_setCommands.Contains(nameof(PointCreatedCommand))) break;
                // Records the name so later changes skip the subscription.
                _setCommands.Add(nameof(PointCreatedCommand));
                // The parameter is the created point itself.
                _baseType.PointCreated += (point) =>
                {
                    // Same null and CanExecute gate as the PointMeasured bridge.
                    if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point)) return;
                    // Runs only after CanExecute has returned true for this point.
                    PointCreatedCommand.Execute(point);
                };
                // Ends the case once the bridge is wired.
                break;
            // Bridges DataPointerDown, whose handler receives a chart and a set of points.
            case nameof(DataPointerDownCommand):
                // Once-only guard, as in the other command cases.
                if (_setCommands.Contains(nameof(DataPointerDownCommand))) break;
                // Records the name before subscribing.
                _setCommands.Add(nameof(DataPointerDownCommand));
                // The handler's two arguments are combined into one command parameter.
                _baseType.DataPointerDown += (chart, a) =>
                {
                    // Built once, so CanExecute and Execute receive the same object. It is created
                    // before the null check, so it exists even when no command is set.
                    CommandParameters<IChartView, IEnumerable<ChartPoint<TModel, TVisual, TLabel>>> command = CommandParameters.Create(chart, a);
                    // A null command or a false CanExecute ends the handler.
                    if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(command)) return;
                    // Executes with the chart and points pair.
                    DataPointerDownCommand.Execute(command);
                };
                // Ends the case once the bridge is wired.
                break;
            // Bridges hover for a single point.
            case nameof(ChartPointPointerHoverCommand):
                // Once-only guard.
                if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand))) break;
                // Records the name before subscribing.
                _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                // The lambda receives the chart and the hovered point.
                _baseType.ChartPointPointerHover += (chart, a) =>
                {
                    // Pairs the chart view with the hovered point.
                    CommandParameters<IChartView, ChartPoint<TModel, TVisual, TLabel>> command = CommandParameters.Create(chart, a);
                    // Gate on a null command and on CanExecute.
                    if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(command)) return;
                    // Runs the current hover command.
                    ChartPointPointerHoverCommand.Execute(command);
                };
                // Ends the case once the bridge is wired.
                break;
            // Bridges the end of hover on a point.
            case nameof(ChartPointPointerHoverLostCommand):
                // Once-only guard.
                if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand))) break;
                // Records the name before subscribing.
                _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                // Same parameter shape as the hover bridge.
                _baseType.ChartPointPointerHoverLost += (chart, a) =>
                {
                    // Pairs the chart view with the point that lost hover.
                    CommandParameters<IChartView, ChartPoint<TModel, TVisual, TLabel>> command = CommandParameters.Create(chart, a);
                    // Gate on a null command and on CanExecute.
                    if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(command)) return;
                    // Runs the current hover-lost command.
                    ChartPointPointerHoverLostCommand.Execute(command);
                };
                // Ends the case once the bridge is wired.
                break;
            // Bridges pointer-down on a single point.
            case nameof(ChartPointPointerDownCommand):
                // Once-only guard.
                if (_setCommands.Contains(nameof(ChartPointPointerDownCommand))) break;
                // Records the name before subscribing.
                _setCommands.Add(nameof(ChartPointPointerDownCommand));
                // Receives the chart and the pressed point.
                _baseType.ChartPointPointerDown += (chart, a) =>
                {
                    // Pairs the chart view with the pressed point.
                    CommandParameters<IChartView, ChartPoint<TModel, TVisual, TLabel>> command = CommandParameters.Create(chart, a);
                    // Gate on a null command and on CanExecute.
                    if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(command)) return;
                    // Runs the current pointer-down command.
                    ChartPointPointerDownCommand.Execute(command);
                };
                // Ends the case once the bridge is wired.
                break;
            // Bridges the wrapped series' PropertyChanged event to a command.
            case nameof(PropertyChangedCommand):
                // Once-only guard.
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                // Records the name before subscribing.
                _setCommands.Add(nameof(PropertyChangedCommand));
                // The lambda receives the event's sender and PropertyChangedEventArgs.
                _baseType.PropertyChanged += (a, b) =>
                {
                    // The event declares the sender as nullable. The null-forgiving operator only
                    // satisfies the compiler, so a null sender still reaches Create unchanged.
                    CommandParameters<object, PropertyChangedEventArgs> command = CommandParameters.Create(a!, b);
                    // Gate on a null command and on CanExecute.
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(command)) return;
                    // Runs the current property-changed command with the sender and arguments
                    // pair.
                    PropertyChangedCommand.Execute(command);
                };
                // Ends the last case. Names matching no case fall through the switch and do
                // nothing.
                break;
        }
    }
}
