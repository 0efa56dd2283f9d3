using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using LiveChartsCore;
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
/// Defines a stacked area series.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The type of the visual.</typeparam>
/// <typeparam name="TLabel">The type of the label.</typeparam>
/// <seealso cref="Kernel.Sketches.ICartesianSeries" />
/// <seealso cref="System.ComponentModel.INotifyPropertyChanged" />
public class XamlStackedAreaSeries<TModel, TVisual, TLabel>
    : XamlSeries, ILineSeries, ICartesianSeries, ISeries, IChartElement, INotifyPropertyChanged,
        IStrokedAndFilled, IErrorSeries, IInternalSeries, IXamlWrapper<StackedAreaSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// Every property getter, event accessor and interface member of this class forwards to this
    /// instance. It is created once per wrapper and, being readonly, is never replaced.
    /// </summary>
    private readonly StackedAreaSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Static field initializers run in textual order, so this field must stay above every
    /// dependency property field. Each registration reads its default from this instance, and
    /// moving the field below them would make those reads hit a null reference while the type
    /// initializes. Because this is a static field of a generic class, each closed TModel, TVisual,
    /// TLabel combination gets its own default instance and its own set of registrations.
    /// </summary>
    private static readonly StackedAreaSeries<TModel, TVisual, TLabel> _defaultStackedAreaSeries = new();

    /// <summary>
    /// Names of the command properties whose forwarding handler is already attached to the wrapped
    /// series. Each command gets exactly one handler for the life of this object. The handler reads
    /// the command property when the event fires, so reassigning the command, including setting it
    /// back to null, needs no new subscription and never stacks a second handler.
    /// </summary>
    private HashSet<string> _setCommands = new HashSet<string>();

    /// <summary>
    /// Gets the wrapped series.
    /// </summary>
    /// <value>
    /// The wrapped series.
    /// </value>
    protected override ISeries WrappedSeries => _baseType;

    /// <summary>
    /// This member is explicit, so the typed wrapped series is reachable only through IXamlWrapper.
    /// It returns the same instance as WrappedSeries.
    /// </summary>
    StackedAreaSeries<TModel, TVisual, TLabel> global::LiveChartsCore.Generators.IXamlWrapper<StackedAreaSeries<TModel, TVisual, TLabel>>.WrappedObject =>
        _baseType;

    /// <summary>
    /// ISeries.Name goes through SeriesName to the wrapped series' Name, not to the base class Name.
    /// </summary>
    string ISeries.Name { get => SeriesName; set => SeriesName = value; }

    #region dependency properties

    /// <summary>
    /// The geometry size property.
    /// </summary>
    public static readonly DependencyProperty GeometrySizeProperty =
        DependencyProperty.Register(
            nameof(GeometrySize),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).GeometrySize, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySize))));

    /// <summary>
    /// The line smoothness property.
    /// </summary>
    public static readonly DependencyProperty LineSmoothnessProperty =
        DependencyProperty.Register(
            nameof(LineSmoothness),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).LineSmoothness, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(LineSmoothness))));

    /// <summary>
    /// The enable null splitting property.
    /// </summary>
    public static readonly DependencyProperty EnableNullSplittingProperty =
        DependencyProperty.Register(
            nameof(EnableNullSplitting),
            typeof(bool),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).EnableNullSplitting, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EnableNullSplitting))));

    /// <summary>
    /// The geometry fill property.
    /// </summary>
    public static readonly DependencyProperty GeometryFillProperty =
        DependencyProperty.Register(
            nameof(GeometryFill),
            typeof(Paint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).GeometryFill, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometryFill))));

    /// <summary>
    /// The geometry stroke property.
    /// </summary>
    public static readonly DependencyProperty GeometryStrokeProperty =
        DependencyProperty.Register(
            nameof(GeometryStroke),
            typeof(Paint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).GeometryStroke, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometryStroke))));

    /// <summary>
    /// The error bars property.
    /// </summary>
    public static readonly DependencyProperty ShowErrorProperty =
        DependencyProperty.Register(
            nameof(ShowError),
            typeof(bool),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).ShowError, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ShowError))));

    /// <summary>
    /// The error paint property.
    /// </summary>
    public static readonly DependencyProperty ErrorPaintProperty =
        DependencyProperty.Register(
            nameof(ErrorPaint),
            typeof(Paint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(((CoreLineSeries<TModel, TVisual, TLabel, CubicBezierAreaGeometry, LineGeometry>)_defaultStackedAreaSeries).ErrorPaint, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ErrorPaint))));

    /// <summary>
    /// Identifies the <see cref="Stroke"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(
            nameof(Stroke),
            typeof(Paint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Stroke, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Stroke))));

    /// <summary>
    /// Identifies the <see cref="Fill"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(
            nameof(Fill),
            typeof(Paint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Fill, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Fill))));

    /// <summary>
    /// Identifies the <see cref="ScalesXAt"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScalesXAtProperty =
        DependencyProperty.Register(
            nameof(ScalesXAt),
            typeof(int),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.ScalesXAt, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesXAt))));

    /// <summary>
    /// Identifies the <see cref="ScalesYAt"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ScalesYAtProperty =
        DependencyProperty.Register(
            nameof(ScalesYAt),
            typeof(int),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.ScalesYAt, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesYAt))));

    /// <summary>
    /// The data labels position property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPositionProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPosition),
            typeof(DataLabelsPosition),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsPosition, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPosition))));

    /// <summary>
    /// The data labels translate property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsTranslateProperty =
        DependencyProperty.Register(
            nameof(DataLabelsTranslate),
            typeof(LvcPoint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsTranslate, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsTranslate))));

    /// <summary>
    /// Identifies the <see cref="XToolTipLabelFormatterProperty"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty XToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            nameof(XToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.XToolTipLabelFormatter, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(XToolTipLabelFormatter))));

    /// <summary>
    /// Identifies the <see cref="YToolTipLabelFormatterProperty"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty YToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            nameof(YToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.YToolTipLabelFormatter, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(YToolTipLabelFormatter))));

    /// <summary>
    /// Identifies the <see cref="ClippingMode"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ClippingModeProperty =
        DependencyProperty.Register(
            nameof(ClippingMode),
            typeof(ClipMode),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.ClippingMode, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ClippingMode))));

    /// <summary>
    /// The series properties property.
    /// </summary>
    public static readonly DependencyProperty SeriesPropertiesProperty =
        DependencyProperty.Register(
            nameof(SeriesProperties),
            typeof(SeriesProperties),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.SeriesProperties, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesProperties))));

    /// <summary>
    /// The series name property.
    /// </summary>
    public static readonly DependencyProperty SeriesNameProperty =
        DependencyProperty.Register(
            nameof(SeriesName),
            typeof(string),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Name, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesName))));

    /// <summary>
    /// Identifies the <see cref="Values"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ValuesProperty =
        DependencyProperty.Register(
            nameof(Values),
            typeof(object),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Values, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Values))));

    /// <summary>
    /// The pivot property.
    /// </summary>
    public static readonly DependencyProperty PivotProperty =
        DependencyProperty.Register(
            nameof(Pivot),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Pivot, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Pivot))));

    /// <summary>
    /// The mapping property.
    /// </summary>
    public static readonly DependencyProperty MappingProperty =
        DependencyProperty.Register(
            nameof(Mapping),
            typeof(Func<TModel, int, Coordinate>),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Mapping, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Mapping))));

    /// <summary>
    /// Identifies the <see cref="GeometrySvg"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty GeometrySvgProperty =
        DependencyProperty.Register(
            nameof(GeometrySvg),
            typeof(string),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.GeometrySvg, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySvg))));

    /// <summary>
    /// Identifies the <see cref="ZIndexProperty"/> dependency property.
    /// </summary>
    public static readonly DependencyProperty ZIndexProperty =
        DependencyProperty.Register(
            nameof(ZIndex),
            typeof(int),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.ZIndex, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ZIndex))));

    /// <summary>
    /// The data labels formatter property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsFormatterProperty =
        DependencyProperty.Register(
            nameof(DataLabelsFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsFormatter, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsFormatter))));

    /// <summary>
    /// The is hoverable property.
    /// </summary>
    public static readonly DependencyProperty IsHoverableProperty =
        DependencyProperty.Register(
            nameof(IsHoverable),
            typeof(bool),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.IsHoverable, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsHoverable))));

    /// <summary>
    /// The visible at legend property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleAtLegendProperty =
        DependencyProperty.Register(
            nameof(IsVisibleAtLegend),
            typeof(bool),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.IsVisibleAtLegend, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisibleAtLegend))));

    /// <summary>
    /// The data padding property.
    /// </summary>
    public static readonly DependencyProperty DataPaddingProperty =
        DependencyProperty.Register(
            nameof(DataPadding),
            typeof(LvcPoint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataPadding, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPadding))));

    /// <summary>
    /// The animations speed property.
    /// </summary>
    public static readonly DependencyProperty AnimationsSpeedProperty =
        DependencyProperty.Register(
            nameof(AnimationsSpeed),
            typeof(TimeSpan),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.AnimationsSpeed, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(AnimationsSpeed))));

    /// <summary>
    /// The easing function property.
    /// </summary>
    public static readonly DependencyProperty EasingFunctionProperty =
        DependencyProperty.Register(
            nameof(EasingFunction),
            typeof(Func<float, float>),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.EasingFunction, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EasingFunction))));

    /// <summary>
    /// The miniature shape size property.
    /// </summary>
    public static readonly DependencyProperty MiniatureShapeSizeProperty =
        DependencyProperty.Register(
            nameof(MiniatureShapeSize),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.MiniatureShapeSize, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureShapeSize))));

    /// <summary>
    /// The miniature stroke thickness property.
    /// </summary>
    public static readonly DependencyProperty MiniatureStrokeThicknessProperty =
        DependencyProperty.Register(
            nameof(MiniatureStrokeThickness),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.MiniatureStrokeThickness, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureStrokeThickness))));

    /// <summary>
    /// The show data labels property.
    /// </summary>
    public static readonly DependencyProperty ShowDataLabelsProperty =
        DependencyProperty.Register(
            nameof(ShowDataLabels),
            typeof(bool),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.ShowDataLabels, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ShowDataLabels))));

    /// <summary>
    /// The data labels paint property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaintProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPaint),
            typeof(Paint),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsPaint, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPaint))));

    /// <summary>
    /// The data labels size property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsSizeProperty =
        DependencyProperty.Register(
            nameof(DataLabelsSize),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsSize, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsSize))));

    /// <summary>
    /// The data labels rotation property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsRotationProperty =
        DependencyProperty.Register(
            nameof(DataLabelsRotation),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsRotation, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsRotation))));

    /// <summary>
    /// The data labels padding property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaddingProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPadding),
            typeof(Padding),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsPadding, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPadding))));

    /// <summary>
    /// The data labels maximum width property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsMaxWidthProperty =
        DependencyProperty.Register(
            nameof(DataLabelsMaxWidth),
            typeof(double),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.DataLabelsMaxWidth, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsMaxWidth))));

    /// <summary>
    /// The tag property.
    /// </summary>
    public static readonly DependencyProperty TagProperty =
        DependencyProperty.Register(
            nameof(Tag),
            typeof(object),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.Tag, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Tag))));

    /// <summary>
    /// The visibility property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleProperty =
        DependencyProperty.Register(
            nameof(IsVisible),
            typeof(bool),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedAreaSeries.IsVisible, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisible))));

    /// <summary>
    /// The point measured command property.
    /// </summary>
    public static readonly DependencyProperty PointMeasuredCommandProperty =
        DependencyProperty.Register(
            nameof(PointMeasuredCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointMeasuredCommand))));

    /// <summary>
    /// The point created command property.
    /// </summary>
    public static readonly DependencyProperty PointCreatedCommandProperty =
        DependencyProperty.Register(
            nameof(PointCreatedCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointCreatedCommand))));

    /// <summary>
    /// The data pointer down command property.
    /// </summary>
    public static readonly DependencyProperty DataPointerDownCommandProperty =
        DependencyProperty.Register(
            nameof(DataPointerDownCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPointerDownCommand))));

    /// <summary>
    /// The chart point pointer hover command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerHoverCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverCommand))));

    /// <summary>
    /// The chart point pointer hover lost command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverLostCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerHoverLostCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverLostCommand))));

    /// <summary>
    /// The chart point pointer down command property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerDownCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerDownCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerDownCommand))));

    /// <summary>
    /// The property changed command property.
    /// </summary>
    public static readonly DependencyProperty PropertyChangedCommandProperty =
        DependencyProperty.Register(
            nameof(PropertyChangedCommand),
            typeof(ICommand),
            typeof(XamlStackedAreaSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) =>
                ((XamlStackedAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PropertyChangedCommand))));

    #endregion

    #region properties

    /// <summary>
    /// Gets the <see cref="DataFactory{TModel}" /> instance.
    /// </summary>
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;

    /// <summary>
    /// Setting a value through these explicit interface members writes the wrapped series directly
    /// and bypasses the dependency properties. The wrapped series changes while the stored
    /// dependency value stays as it was.
    /// </summary>
    Func<ChartPoint, string> ICartesianSeries.XToolTipLabelFormatter { get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }
    Func<ChartPoint, string> ICartesianSeries.YToolTipLabelFormatter { get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }
    SeriesProperties IInternalSeries.SeriesProperties { get => ((IInternalSeries)_baseType).SeriesProperties; set => ((IInternalSeries)_baseType).SeriesProperties = value; }
    Func<ChartPoint, string> ISeries.DataLabelsFormatter { get => ((ISeries)_baseType).DataLabelsFormatter; set => ((ISeries)_baseType).DataLabelsFormatter = value; }
    /// <summary>
    /// Values set through ISeries go straight to the wrapped series, without ValuesMap and without
    /// updating ValuesProperty.
    /// </summary>
    System.Collections.IEnumerable ISeries.Values { get => ((ISeries)_baseType).Values; set => ((ISeries)_baseType).Values = value; }
    /// <summary>
    /// The series id lives on the wrapped series only; this wrapper keeps no copy.
    /// </summary>
    int ISeries.SeriesId { get => ((ISeries)_baseType).SeriesId; set => ((ISeries)_baseType).SeriesId = value; }
    /// <summary>
    /// This is a read-only pass-through, so the wrapped series alone decides whether finding the
    /// closest point on pointer down is required.
    /// </summary>
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;


    /// <summary>
    /// Gets the visual states.
    /// </summary>
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <summary>
    /// Reports the wrapped series' element source rather than this wrapper.
    /// </summary>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    /// <summary>
    /// Gets or sets the geometry size.
    /// </summary>
    public double GeometrySize
    {
        // The getter reads the wrapped series, while the setter writes the dependency property.
        // The value reaches the wrapped series only through the change callback, and WinUI raises
        // that callback only when the new value differs from the stored one. Setting the same
        // value twice therefore does nothing. This pattern repeats for every setting below.
        get { return _baseType.GeometrySize; }
        set { SetValue(GeometrySizeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the line smoothness.
    /// </summary>
    /// <value>
    /// The line smoothness.
    /// </value>
    public double LineSmoothness
    {
        get { return _baseType.LineSmoothness; }
        set { SetValue(LineSmoothnessProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether this series should break the lines when a null point is specified, when null splitting is enabled
    /// this series cannot be stacked but can show more than one serie where there are more data at the different series, basically you will
    /// be able to split an area series in different areas.
    /// </summary>
    /// <value>
    ///   <c>true</c> if [enable null splitting]; otherwise, <c>false</c>.
    /// </value>
    public bool EnableNullSplitting
    {
        get { return _baseType.EnableNullSplitting; }
        set { SetValue(EnableNullSplittingProperty, value); }
    }

    /// <summary>
    /// Gets or sets the geometry fill.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint GeometryFill
    {
        get { return _baseType.GeometryFill; }
        set { SetValue(GeometryFillProperty, value); }
    }

    /// <summary>
    /// Gets or sets the geometry stroke.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint GeometryStroke
    {
        get { return _baseType.GeometryStroke; }
        set { SetValue(GeometryStrokeProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the error bars are shown.
    /// </summary>
    public bool ShowError
    {
        get { return _baseType.ShowError; }
        set { SetValue(ShowErrorProperty, value); }
    }

    /// <summary>
    /// Gets or sets the error paint.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint ErrorPaint
    {
        get { return _baseType.ErrorPaint; }
        set { SetValue(ErrorPaintProperty, value); }
    }

    /// <summary>
    /// Gets or sets the stroke.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint Stroke
    {
        get { return _baseType.Stroke; }
        set { SetValue(StrokeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the fill.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint Fill
    {
        get { return _baseType.Fill; }
        set { SetValue(FillProperty, value); }
    }

    /// <summary>
    /// Gets or sets the index of the X axis the series scales at.
    /// </summary>
    public int ScalesXAt
    {
        get { return _baseType.ScalesXAt; }
        set { SetValue(ScalesXAtProperty, value); }
    }

    /// <summary>
    /// Gets or sets the index of the Y axis the series scales at.
    /// </summary>
    public int ScalesYAt
    {
        get { return _baseType.ScalesYAt; }
        set { SetValue(ScalesYAtProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels position.
    /// </summary>
    public DataLabelsPosition DataLabelsPosition
    {
        get { return _baseType.DataLabelsPosition; }
        set { SetValue(DataLabelsPositionProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels translate.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate
    {
        get { return _baseType.DataLabelsTranslate; }
        set { SetValue(DataLabelsTranslateProperty, value); }
    }

    /// <summary>
    /// Gets or sets the X tool tip label formatter.
    /// </summary>
    public Func<ChartPoint, string> XToolTipLabelFormatter
    {
        // Returns the wrapped series' formatter cast to the untyped signature. A value that came
        // in through the dependency property already has that type.
        get { return (Func<ChartPoint, string>)_baseType.XToolTipLabelFormatter; }
        set { SetValue(XToolTipLabelFormatterProperty, value); }
    }

    /// <summary>
    /// Gets or sets the Y tool tip label formatter.
    /// </summary>
    public Func<ChartPoint, string> YToolTipLabelFormatter
    {
        get { return (Func<ChartPoint, string>)_baseType.YToolTipLabelFormatter; }
        set { SetValue(YToolTipLabelFormatterProperty, value); }
    }

    /// <summary>
    /// Gets or sets the clipping mode.
    /// </summary>
    public ClipMode ClippingMode
    {
        get { return _baseType.ClippingMode; }
        set { SetValue(ClippingModeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the series properties.
    /// </summary>
    public SeriesProperties SeriesProperties
    {
        get { return _baseType.SeriesProperties; }
        set { SetValue(SeriesPropertiesProperty, value); }
    }

    /// <summary>
    /// Gets or sets the series name.
    /// </summary>
    public string SeriesName
    {
        get { return _baseType.Name; }
        set { SetValue(SeriesNameProperty, value); }
    }

    /// <summary>
    /// Gets or sets the values.
    /// </summary>
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object Values
    {
        get { return _baseType.Values; }
        set { SetValue(ValuesProperty, value); }
    }

    /// <summary>
    /// Gets or sets the pivot.
    /// </summary>
    public double Pivot
    {
        get { return _baseType.Pivot; }
        set { SetValue(PivotProperty, value); }
    }

    /// <summary>
    /// Gets or sets the mapping.
    /// </summary>
    public Func<TModel, int, Coordinate> Mapping
    {
        get { return _baseType.Mapping; }
        set { SetValue(MappingProperty, value); }
    }

    /// <summary>
    /// Gets or sets the geometry svg.
    /// </summary>
    public string GeometrySvg
    {
        get { return _baseType.GeometrySvg; }
        set { SetValue(GeometrySvgProperty, value); }
    }

    /// <summary>
    /// Gets or sets the z index.
    /// </summary>
    public int ZIndex
    {
        get { return _baseType.ZIndex; }
        set { SetValue(ZIndexProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels formatter.
    /// </summary>
    public Func<ChartPoint, string> DataLabelsFormatter
    {
        get { return (Func<ChartPoint, string>)_baseType.DataLabelsFormatter; }
        set { SetValue(DataLabelsFormatterProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the series is hoverable.
    /// </summary>
    public bool IsHoverable
    {
        get { return _baseType.IsHoverable; }
        set { SetValue(IsHoverableProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the series is visible at the legend.
    /// </summary>
    public bool IsVisibleAtLegend
    {
        get { return _baseType.IsVisibleAtLegend; }
        set { SetValue(IsVisibleAtLegendProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data padding.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding
    {
        get { return _baseType.DataPadding; }
        set { SetValue(DataPaddingProperty, value); }
    }

    /// <summary>
    /// Gets or sets the animations speed.
    /// </summary>
    public TimeSpan? AnimationsSpeed
    {
        get { return _baseType.AnimationsSpeed; }
        set { SetValue(AnimationsSpeedProperty, value); }
    }

    /// <summary>
    /// Gets or sets the easing function.
    /// </summary>
    public Func<float, float> EasingFunction
    {
        get { return _baseType.EasingFunction; }
        set { SetValue(EasingFunctionProperty, value); }
    }

    /// <summary>
    /// Gets or sets the miniature shape size.
    /// </summary>
    public double MiniatureShapeSize
    {
        get { return _baseType.MiniatureShapeSize; }
        set { SetValue(MiniatureShapeSizeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the miniature stroke thickness.
    /// </summary>
    public double MiniatureStrokeThickness
    {
        get { return _baseType.MiniatureStrokeThickness; }
        set { SetValue(MiniatureStrokeThicknessProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the data labels are shown.
    /// </summary>
    public bool ShowDataLabels
    {
        get { return _baseType.ShowDataLabels; }
        set { SetValue(ShowDataLabelsProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels paint.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint DataLabelsPaint
    {
        get { return _baseType.DataLabelsPaint; }
        set { SetValue(DataLabelsPaintProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels size.
    /// </summary>
    public double DataLabelsSize
    {
        get { return _baseType.DataLabelsSize; }
        set { SetValue(DataLabelsSizeProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels rotation.
    /// </summary>
    public double DataLabelsRotation
    {
        get { return _baseType.DataLabelsRotation; }
        set { SetValue(DataLabelsRotationProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels padding.
    /// </summary>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding DataLabelsPadding
    {
        get { return _baseType.DataLabelsPadding; }
        set { SetValue(DataLabelsPaddingProperty, value); }
    }

    /// <summary>
    /// Gets or sets the data labels maximum width.
    /// </summary>
    public double DataLabelsMaxWidth
    {
        get { return _baseType.DataLabelsMaxWidth; }
        set { SetValue(DataLabelsMaxWidthProperty, value); }
    }

    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    public object Tag
    {
        get { return _baseType.Tag; }
        set { SetValue(TagProperty, value); }
    }

    /// <summary>
    /// Gets or sets a value indicating whether the series is visible.
    /// </summary>
    public bool IsVisible
    {
        get { return _baseType.IsVisible; }
        set { SetValue(IsVisibleProperty, value); }
    }

    #endregion

    #region events and commands

    /// <summary>
    /// Occurs when a point is measured.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointMeasured
    {
        // Handlers are added to the wrapped series' event and are not kept here. They receive
        // whatever the wrapped series passes and stay attached as long as it holds them. The
        // command handler attached in MapChangeToBaseType sits on the same event alongside them.
        add { _baseType.PointMeasured += value; }
        remove { _baseType.PointMeasured -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when a point is measured.
    /// </summary>
    public ICommand PointMeasuredCommand
    {
        // Unlike the settings above, the command getters read the dependency property itself,
        // because the wrapped series holds an event, not a command.
        get { return (ICommand)GetValue(PointMeasuredCommandProperty); }
        set { SetValue(PointMeasuredCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when a point is created.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointCreated
    {
        add { _baseType.PointCreated += value; }
        remove { _baseType.PointCreated -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when a point is created.
    /// </summary>
    public ICommand PointCreatedCommand
    {
        get { return (ICommand)GetValue(PointCreatedCommandProperty); }
        set { SetValue(PointCreatedCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when the pointer goes down over data points.
    /// </summary>
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        add { _baseType.DataPointerDown += value; }
        remove { _baseType.DataPointerDown -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when the pointer goes down over data points.
    /// </summary>
    public ICommand DataPointerDownCommand
    {
        get { return (ICommand)GetValue(DataPointerDownCommandProperty); }
        set { SetValue(DataPointerDownCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when the pointer hovers a chart point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        add { _baseType.ChartPointPointerHover += value; }
        remove { _baseType.ChartPointPointerHover -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when the pointer hovers a chart point.
    /// </summary>
    public ICommand ChartPointPointerHoverCommand
    {
        get { return (ICommand)GetValue(ChartPointPointerHoverCommandProperty); }
        set { SetValue(ChartPointPointerHoverCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when the pointer leaves a chart point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        add { _baseType.ChartPointPointerHoverLost += value; }
        remove { _baseType.ChartPointPointerHoverLost -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when the pointer leaves a chart point.
    /// </summary>
    public ICommand ChartPointPointerHoverLostCommand
    {
        get { return (ICommand)GetValue(ChartPointPointerHoverLostCommandProperty); }
        set { SetValue(ChartPointPointerHoverLostCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when the pointer goes down over a chart point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        add { _baseType.ChartPointPointerDown += value; }
        remove { _baseType.ChartPointPointerDown -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when the pointer goes down over a chart point.
    /// </summary>
    public ICommand ChartPointPointerDownCommand
    {
        get { return (ICommand)GetValue(ChartPointPointerDownCommandProperty); }
        set { SetValue(ChartPointPointerDownCommandProperty, value); }
    }

    /// <summary>
    /// Occurs when a property of the wrapped series changes.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged
    {
        // Subscribers attach to the wrapped series, so they see its property changes, with the
        // sender the wrapped series raises with.
        add { _baseType.PropertyChanged += value; }
        remove { _baseType.PropertyChanged -= value; }
    }

    /// <summary>
    /// Gets or sets the command executed when a property of the wrapped series changes.
    /// </summary>
    public ICommand PropertyChangedCommand
    {
        get { return (ICommand)GetValue(PropertyChangedCommandProperty); }
        set { SetValue(PropertyChangedCommandProperty, value); }
    }

    #endregion

    #region methods

    /// <inheritdoc />
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc />
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc />
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc />
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

    /// <inheritdoc />
    public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) =>
        _baseType.GetBounds(chart, secondaryAxis, primaryAxis);

    /// <inheritdoc />
    public string GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc />
    public string GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc />
    public int GetStackGroup() => _baseType.GetStackGroup();

    /// <inheritdoc />
    public void RestartAnimations() => _baseType.RestartAnimations();

    /// <inheritdoc />
    public string GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <inheritdoc />
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc />
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <summary>
    /// These explicit ISeries operations forward unchanged to the wrapped series. This wrapper adds
    /// no hit testing or pointer state of its own.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);

    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) =>
        ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);

    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);

    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) =>
        ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <summary>
    /// Every dependency property change callback in this class ends up here. Each case reads the
    /// current value with GetValue and writes it to the wrapped series, and the getters above
    /// report the wrapped series, not the dependency property store. A property name with no case
    /// here changes only the store and never reaches the wrapped series. A null or unknown name
    /// falls through the switch and does nothing.
    /// </summary>
    private void MapChangeToBaseType(string propertyName = null)
    {
        switch (propertyName)
        {
            case nameof(GeometrySize):
                _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
                return;
            case nameof(LineSmoothness):
                _baseType.LineSmoothness = (double)GetValue(LineSmoothnessProperty);
                return;
            case nameof(EnableNullSplitting):
                _baseType.EnableNullSplitting = (bool)GetValue(EnableNullSplittingProperty);
                return;
            case nameof(GeometryFill):
                _baseType.GeometryFill = (Paint)GetValue(GeometryFillProperty);
                return;
            case nameof(GeometryStroke):
                _baseType.GeometryStroke = (Paint)GetValue(GeometryStrokeProperty);
                return;
            case nameof(ShowError):
                _baseType.ShowError = (bool)GetValue(ShowErrorProperty);
                return;
            case nameof(ErrorPaint):
                _baseType.ErrorPaint = (Paint)GetValue(ErrorPaintProperty);
                return;
            case nameof(Stroke):
                _baseType.Stroke = (Paint)GetValue(StrokeProperty);
                return;
            case nameof(Fill):
                _baseType.Fill = (Paint)GetValue(FillProperty);
                return;
            case nameof(ScalesXAt):
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                return;
            case nameof(ScalesYAt):
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                return;
            case nameof(DataLabelsPosition):
                _baseType.DataLabelsPosition = (DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                return;
            case nameof(DataLabelsTranslate):
                // The property is registered as LvcPoint, but the wrapped series takes LvcPoint?,
                // so a null stored value unboxes to a null translate.
                _baseType.DataLabelsTranslate = (LvcPoint?)GetValue(DataLabelsTranslateProperty);
                return;
            case nameof(XToolTipLabelFormatter):
                // The dependency property stores a Func<ChartPoint, string>. Delegate
                // contravariance lets that instance be cast to the typed Func<ChartPoint<TModel,
                // TVisual, TLabel>, string> that the wrapped series takes. A null value passes
                // through as null.
                _baseType.XToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(XToolTipLabelFormatterProperty);
                return;
            case nameof(YToolTipLabelFormatter):
                _baseType.YToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(YToolTipLabelFormatterProperty);
                return;
            case nameof(ClippingMode):
                _baseType.ClippingMode = (ClipMode)GetValue(ClippingModeProperty);
                return;
            case nameof(SeriesName):
                // SeriesName maps onto the wrapped series' Name, which this class also exposes
                // through ISeries.
                _baseType.Name = (string)GetValue(SeriesNameProperty);
                return;
            case nameof(SeriesProperties):
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty);
                return;
            case nameof(Values):
                // Values is the only setting not assigned directly. The raw object from markup or
                // a binding is handed to ValuesMap from the base class.
                ValuesMap(GetValue(ValuesProperty));
                return;
            case nameof(Pivot):
                _baseType.Pivot = (double)GetValue(PivotProperty);
                return;
            case nameof(Mapping):
                // The cast matches the registered type exactly, so no variance is involved, and a
                // null mapping is forwarded as null.
                _baseType.Mapping = (Func<TModel, int, Coordinate>)GetValue(MappingProperty);
                return;
            case nameof(GeometrySvg):
                _baseType.GeometrySvg = (string)GetValue(GeometrySvgProperty);
                return;
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                return;
            case nameof(DataLabelsFormatter):
                // Uses the same contravariant cast as the tooltip formatters. A null formatter is
                // forwarded as null.
                _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(DataLabelsFormatterProperty);
                return;
            case nameof(IsHoverable):
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                return;
            case nameof(IsVisibleAtLegend):
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                return;
            case nameof(DataPadding):
                // This is a plain unbox with no nullable step, so the stored value must be an
                // LvcPoint.
                _baseType.DataPadding = (LvcPoint)GetValue(DataPaddingProperty);
                return;
            case nameof(AnimationsSpeed):
                // As with DataLabelsTranslate, the value is unboxed through a nullable step. A
                // null stored value becomes a null speed on the wrapped series.
                _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty);
                return;
            case nameof(EasingFunction):
                _baseType.EasingFunction = (Func<float, float>)GetValue(EasingFunctionProperty);
                return;
            case nameof(MiniatureShapeSize):
                _baseType.MiniatureShapeSize = (double)GetValue(MiniatureShapeSizeProperty);
                return;
            case nameof(MiniatureStrokeThickness):
                _baseType.MiniatureStrokeThickness = (double)GetValue(MiniatureStrokeThicknessProperty);
                return;
            case nameof(ShowDataLabels):
                _baseType.ShowDataLabels = (bool)GetValue(ShowDataLabelsProperty);
                return;
            case nameof(DataLabelsPaint):
                _baseType.DataLabelsPaint = (Paint)GetValue(DataLabelsPaintProperty);
                return;
            case nameof(DataLabelsSize):
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                return;
            case nameof(DataLabelsRotation):
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                return;
            case nameof(DataLabelsPadding):
                _baseType.DataLabelsPadding = (Padding)GetValue(DataLabelsPaddingProperty);
                return;
            case nameof(DataLabelsMaxWidth):
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                return;
            case nameof(Tag):
                // Tag is typed as object, so it is passed without a cast, and any value, null
                // included, is accepted.
                _baseType.Tag = GetValue(TagProperty);
                return;
            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                return;
            case nameof(PointMeasuredCommand):
                // Once the handler is attached, any later change to this property leaves the
                // switch here. Break and return have the same effect because nothing follows the
                // switch.
                if (_setCommands.Contains(nameof(PointMeasuredCommand))) break;
                _setCommands.Add(nameof(PointMeasuredCommand));
                // The lambda captures this wrapper, so the wrapped series holds a reference back
                // to it for as long as the handler stays attached.
                _baseType.PointMeasured += point =>
                {
                    // The command is read when the event fires, so the currently bound command is
                    // always the one used. A null command, or a CanExecute that returns false for
                    // this point, skips execution with no error.
                    var command = PointMeasuredCommand;
                    if (command is null || !command.CanExecute(point)) return;
                    command.Execute(point);
                };
                return;
            case nameof(PointCreatedCommand):
                if (_setCommands.Contains(nameof(PointCreatedCommand))) break;
                _setCommands.Add(nameof(PointCreatedCommand));
                _baseType.PointCreated += point =>
                {
                    var command = PointCreatedCommand;
                    if (command is null || !command.CanExecute(point)) return;
                    command.Execute(point);
                };
                return;
            case nameof(DataPointerDownCommand):
                if (_setCommands.Contains(nameof(DataPointerDownCommand))) break;
                _setCommands.Add(nameof(DataPointerDownCommand));
                // DataPointerDown delivers the chart and all hit points at once, unlike the
                // per-point hover and pointer-down handlers below.
                _baseType.DataPointerDown += (chart, points) =>
                {
                    // The chart and points are packed into one parameter object, and both
                    // CanExecute and Execute receive it. It is built on every raise, even when no
                    // command is set.
                    var parameters = CommandParameters.Create(chart, points);
                    var command = DataPointerDownCommand;
                    if (command is null || !command.CanExecute(parameters)) return;
                    command.Execute(parameters);
                };
                return;
            case nameof(ChartPointPointerHoverCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                // The hover, hover-lost and pointer-down handlers each pass the chart and the
                // single point as one parameter object. They follow the same one-time subscription
                // rule as the commands above.
                _baseType.ChartPointPointerHover += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    var command = ChartPointPointerHoverCommand;
                    if (command is null || !command.CanExecute(parameters)) return;
                    command.Execute(parameters);
                };
                return;
            case nameof(ChartPointPointerHoverLostCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                _baseType.ChartPointPointerHoverLost += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    var command = ChartPointPointerHoverLostCommand;
                    if (command is null || !command.CanExecute(parameters)) return;
                    command.Execute(parameters);
                };
                return;
            case nameof(ChartPointPointerDownCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerDownCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerDownCommand));
                _baseType.ChartPointPointerDown += (chart, point) =>
                {
                    var parameters = CommandParameters.Create(chart, point);
                    var command = ChartPointPointerDownCommand;
                    if (command is null || !command.CanExecute(parameters)) return;
                    command.Execute(parameters);
                };
                return;
            case nameof(PropertyChangedCommand):
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                _setCommands.Add(nameof(PropertyChangedCommand));
                _baseType.PropertyChanged += (sender, e) =>
                {
                    // The generic arguments are spelled out because the sender is typed as object.
                    // The command receives the sender together with the PropertyChangedEventArgs.
                    var parameters = CommandParameters.Create<object, PropertyChangedEventArgs>(sender, e);
                    var command = PropertyChangedCommand;
                    if (command is null || !command.CanExecute(parameters)) return;
                    command.Execute(parameters);
                };
                return;
        }
    }

    #endregion
}
