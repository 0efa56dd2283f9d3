/*
 * Exposes a RowSeries to WinUI markup by mirroring its settable members as dependency properties
 * that feed one wrapped instance. SetValue puts a value in the store, the property's change
 * callback calls MapChangeToBaseType with the property's name, and that method reads the stored
 * value back into the wrapped series. Getters read the wrapped series, not the store, so the two
 * can differ after a write through some explicit interface members. Events and series methods pass
 * straight through, and each command property is bridged by one handler attached to the matching
 * event the first time it is set.
 */
using System;
using System.Collections;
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
/// Defines a row series.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The type of the geometry to use.</typeparam>
/// <typeparam name="TLabel">The type of the visual to use as data label.</typeparam>
[XamlClass(typeof(RowSeries<,,>), TVisual = typeof(RoundedRectangleGeometry))]
public class XamlRowSeries<TModel, TVisual, TLabel> : XamlSeries, IBarSeries, IXamlWrapper<RowSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// Supplies the default value for each registration below, which reads its PropertyMetadata
    /// default from this instance. Static field initializers run in textual order, so this field
    /// has to stay above the registrations; placed below them, it would still be null when they
    /// read it. Statics belong to each closed generic type, so every TModel, TVisual and TLabel
    /// combination builds its own default series and registers its own set of properties.
    /// </summary>
    private static readonly RowSeries<TModel, TVisual, TLabel> _defaultRowSeries = new();
    /// <summary>
    /// The series that draws and raises events; getters, event accessors and forwarded methods all
    /// use it. It is readonly and built by the same parameterless constructor the store's defaults
    /// were read from. Since it is never replaced, the command handlers attached to its events in
    /// MapChangeToBaseType stay on it for as long as the wrapper exists.
    /// </summary>
    private readonly RowSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Names of the command properties whose bridging handler has already been attached to the
    /// wrapped series. MapChangeToBaseType checks it before subscribing, so a command set many
    /// times is bridged by a single handler. Nothing removes a name, so the handler stays attached
    /// after the command is set back to null and then does nothing when the event is raised.
    /// </summary>
    private HashSet<string> _setCommands = new();

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.Padding"/>
    public static readonly DependencyProperty PaddingProperty =
#pragma warning disable CS0618 // Type or member is obsolete
        DependencyProperty.Register(
            nameof(Padding), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Padding, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Padding))));
#pragma warning restore CS0618 // Type or member is obsolete

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.MaxBarWidth"/>
    public static readonly DependencyProperty MaxBarWidthProperty =
        DependencyProperty.Register(
            nameof(MaxBarWidth), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.MaxBarWidth, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MaxBarWidth))));

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.IgnoresBarPosition"/>
    public static readonly DependencyProperty IgnoresBarPositionProperty =
        DependencyProperty.Register(
            nameof(IgnoresBarPosition),
            typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.IgnoresBarPosition, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IgnoresBarPosition))));

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.Rx"/>
    public static readonly DependencyProperty RxProperty =
        DependencyProperty.Register(
            nameof(Rx), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Rx, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Rx))));

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.Ry"/>
    public static readonly DependencyProperty RyProperty =
        DependencyProperty.Register(
            nameof(Ry), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Ry, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Ry))));

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.ShowError"/>
    public static readonly DependencyProperty ShowErrorProperty =
        DependencyProperty.Register(
            nameof(ShowError), typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ShowError, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ShowError))));

    /// <inheritdoc cref="RowSeries{TModel, TVisual, TLabel}.ErrorPaint"/>
    public static readonly DependencyProperty ErrorPaintProperty =
        DependencyProperty.Register(
            nameof(ErrorPaint), typeof(Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ErrorPaint, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ErrorPaint))));

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke"/>
    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(
            nameof(Stroke),
            typeof(Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Stroke, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Stroke))));

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill"/>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(
            nameof(Fill), typeof(Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Fill, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Fill))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesXAt"/>
    public static readonly DependencyProperty ScalesXAtProperty =
        DependencyProperty.Register(
            nameof(ScalesXAt),
            typeof(int), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ScalesXAt, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesXAt))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesYAt"/>
    public static readonly DependencyProperty ScalesYAtProperty =
        DependencyProperty.Register(
            nameof(ScalesYAt),
            typeof(int), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ScalesYAt, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesYAt))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsPosition"/>
    public static readonly DependencyProperty DataLabelsPositionProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPosition), typeof(DataLabelsPosition), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsPosition, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPosition))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsTranslate"/>
    public static readonly DependencyProperty DataLabelsTranslateProperty =
        DependencyProperty.Register(
            nameof(DataLabelsTranslate), typeof(LvcPoint), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsTranslate, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsTranslate))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter"/>
    public static readonly DependencyProperty XToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            nameof(XToolTipLabelFormatter), typeof(Func<ChartPoint, string>), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.XToolTipLabelFormatter, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(XToolTipLabelFormatter))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter"/>
    public static readonly DependencyProperty YToolTipLabelFormatterProperty =
        DependencyProperty.Register(
            nameof(YToolTipLabelFormatter), typeof(Func<ChartPoint, string>), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.YToolTipLabelFormatter, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(YToolTipLabelFormatter))));

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ClippingMode"/>
    public static readonly DependencyProperty ClippingModeProperty =
        DependencyProperty.Register(
            nameof(ClippingMode),
            typeof(ClipMode), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ClippingMode, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ClippingMode))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SeriesProperties"/>
    public static readonly DependencyProperty SeriesPropertiesProperty =
        DependencyProperty.Register(
            nameof(SeriesProperties),
            typeof(SeriesProperties), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.SeriesProperties, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesProperties))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name"/>
    public static readonly DependencyProperty SeriesNameProperty =
        DependencyProperty.Register(
            nameof(SeriesName), typeof(string), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Name, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesName))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Values"/>
    public static readonly DependencyProperty ValuesProperty =
        DependencyProperty.Register(
            nameof(Values),
            typeof(object), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Values, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Values))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Pivot"/>
    public static readonly DependencyProperty PivotProperty =
        DependencyProperty.Register(
            nameof(Pivot), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Pivot, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Pivot))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Mapping"/>
    public static readonly DependencyProperty MappingProperty =
        DependencyProperty.Register(
            nameof(Mapping), typeof(Func<TModel, int, Coordinate>), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Mapping, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Mapping))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GeometrySvg"/>
    /// <remarks> Set the Path.Geometry property binding to Series.Geometry.</remarks>
    public static readonly new DependencyProperty GeometrySvgProperty =
        DependencyProperty.Register(
            nameof(GeometrySvg), typeof(string), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.GeometrySvg, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySvg))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ZIndex"/>
    public static readonly DependencyProperty ZIndexProperty =
        DependencyProperty.Register(
            nameof(ZIndex),
            typeof(int), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ZIndex, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ZIndex))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsFormatter"/>
    public static readonly DependencyProperty DataLabelsFormatterProperty =
        DependencyProperty.Register(
            nameof(DataLabelsFormatter), typeof(Func<ChartPoint, string>), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsFormatter, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsFormatter))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsHoverable"/>
    public static readonly new DependencyProperty IsHoverableProperty =
        DependencyProperty.Register(
            nameof(IsHoverable),
            typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.IsHoverable, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsHoverable))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisibleAtLegend"/>
    public static readonly DependencyProperty IsVisibleAtLegendProperty =
        DependencyProperty.Register(
            nameof(IsVisibleAtLegend),
            typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.IsVisibleAtLegend, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisibleAtLegend))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPadding"/>
    public static readonly DependencyProperty DataPaddingProperty =
        DependencyProperty.Register(
            nameof(DataPadding),
            typeof(LvcPoint), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataPadding, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPadding))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.AnimationsSpeed"/>
    public static readonly DependencyProperty AnimationsSpeedProperty =
        DependencyProperty.Register(
            nameof(AnimationsSpeed), typeof(TimeSpan), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.AnimationsSpeed, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(AnimationsSpeed))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.EasingFunction"/>
    public static readonly DependencyProperty EasingFunctionProperty =
        DependencyProperty.Register(
            nameof(EasingFunction), typeof(Func<float, float>), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.EasingFunction, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EasingFunction))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureShapeSize"/>
    public static readonly DependencyProperty MiniatureShapeSizeProperty =
        DependencyProperty.Register(
            nameof(MiniatureShapeSize), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.MiniatureShapeSize, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureShapeSize))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureStrokeThickness"/>
    public static readonly DependencyProperty MiniatureStrokeThicknessProperty =
        DependencyProperty.Register(
            nameof(MiniatureStrokeThickness), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.MiniatureStrokeThickness, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureStrokeThickness))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ShowDataLabels"/>
    public static readonly DependencyProperty ShowDataLabelsProperty =
        DependencyProperty.Register(
            nameof(ShowDataLabels), typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.ShowDataLabels, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ShowDataLabels))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPaint"/>
    public static readonly DependencyProperty DataLabelsPaintProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPaint), typeof(Paint), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsPaint, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPaint))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsSize"/>
    public static readonly DependencyProperty DataLabelsSizeProperty =
        DependencyProperty.Register(
            nameof(DataLabelsSize), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsSize, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsSize))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsRotation"/>
    public static readonly DependencyProperty DataLabelsRotationProperty =
        DependencyProperty.Register(
            nameof(DataLabelsRotation), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsRotation, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsRotation))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPadding"/>
    public static readonly DependencyProperty DataLabelsPaddingProperty =
        DependencyProperty.Register(
            nameof(DataLabelsPadding), typeof(Padding), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsPadding, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPadding))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsMaxWidth"/>
    public static readonly DependencyProperty DataLabelsMaxWidthProperty =
        DependencyProperty.Register(
            nameof(DataLabelsMaxWidth), typeof(double), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.DataLabelsMaxWidth, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsMaxWidth))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Tag"/>
    public static readonly new DependencyProperty TagProperty =
        DependencyProperty.Register(
            nameof(Tag), typeof(object), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.Tag, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Tag))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisible"/>
    public static readonly new DependencyProperty IsVisibleProperty =
        DependencyProperty.Register(
            nameof(IsVisible), typeof(bool), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultRowSeries.IsVisible, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisible))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointMeasuredCommand"/>
    public static readonly DependencyProperty PointMeasuredCommandProperty =
        DependencyProperty.Register(
            nameof(PointMeasuredCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointMeasuredCommand))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointCreatedCommand"/>
    public static readonly DependencyProperty PointCreatedCommandProperty =
        DependencyProperty.Register(
            nameof(PointCreatedCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointCreatedCommand))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPointerDownCommand"/>
    public static readonly DependencyProperty DataPointerDownCommandProperty =
        DependencyProperty.Register(
            nameof(DataPointerDownCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPointerDownCommand))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverCommand"/>
    public static readonly DependencyProperty ChartPointPointerHoverCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerHoverCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverCommand))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverLostCommand"/>
    public static readonly DependencyProperty ChartPointPointerHoverLostCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerHoverLostCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverLostCommand))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerDownCommand"/>
    public static readonly DependencyProperty ChartPointPointerDownCommandProperty =
        DependencyProperty.Register(
            nameof(ChartPointPointerDownCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerDownCommand))));

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PropertyChangedCommand"/>
    public static readonly DependencyProperty PropertyChangedCommandProperty =
        DependencyProperty.Register(
            nameof(PropertyChangedCommand), typeof(ICommand), typeof(XamlRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => ((XamlRowSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PropertyChangedCommand))));

    /// <inheritdoc cref="XamlSeries.WrappedSeries"/>
    protected override ISeries WrappedSeries => _baseType;

    /// <inheritdoc cref="IXamlWrapper{T}.WrappedObject"/>
    RowSeries<TModel, TVisual, TLabel> IXamlWrapper<RowSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;

    /// <inheritdoc cref="ICartesianSeries.XToolTipLabelFormatter"/>
    Func<ChartPoint, string> ICartesianSeries.XToolTipLabelFormatter { get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }

    /// <inheritdoc cref="ICartesianSeries.YToolTipLabelFormatter"/>
    Func<ChartPoint, string> ICartesianSeries.YToolTipLabelFormatter { get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }

    /// <inheritdoc cref="ISeries.IBaseSeries.SeriesProperties"/>
    SeriesProperties IInternalSeries.SeriesProperties { get => ((IInternalSeries)_baseType).SeriesProperties; set => ((IInternalSeries)_baseType).SeriesProperties = value; }

    /// <inheritdoc cref="ISeries.IBaseSeries.Values"/>
    IEnumerable ISeries.Values { get => ((ISeries)_baseType).Values; set => ((ISeries)_baseType).Values = value; }

    /// <inheritdoc cref="ISeries.IBaseSeries.Name"/>
    string ISeries.Name { get => SeriesName; set => SeriesName = value; }

    /// <inheritdoc cref="ISeries.IBaseSeries.SeriesId"/>
    int ISeries.SeriesId { get => ((ISeries)_baseType).SeriesId; set => ((ISeries)_baseType).SeriesId = value; }

    /// <summary>
    /// Gets a bool indicating whether this series requires matching the closest point to a pointer down event.
    /// </summary>
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;

    /// <inheritdoc cref="ISeries.IBaseSeries.DataLabelsFormatter"/>
    Func<ChartPoint, string> ISeries.DataLabelsFormatter { get => ((ISeries)_baseType).DataLabelsFormatter; set => ((ISeries)_baseType).DataLabelsFormatter = value; }

    /// <inheritdoc cref="IBarSeries.DataFactory"/>
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;

    /// <inheritdoc cref="IBarSeries.VisualStates"/>
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <inheritdoc cref="IChartElement.ChartElementSource"/>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    /// <summary>
    /// Gets or sets the padding between columns.
    /// </summary>
    public double Padding { get => _baseType.Padding; set => SetValue(PaddingProperty, value); }

    /// <inheritdoc cref="BarSeries{TModel, TVisual, TLabel}.MaxBarWidth"/>
    public double MaxBarWidth { get => _baseType.MaxBarWidth; set => SetValue(MaxBarWidthProperty, value); }

    /// <inheritdoc cref="BarSeries{TModel, TVisual, TLabel}.IgnoresBarPosition"/>
    public bool IgnoresBarPosition { get => _baseType.IgnoresBarPosition; set => SetValue(IgnoresBarPositionProperty, value); }

    /// <inheritdoc cref="BarWithErrorSeries{TModel, TVisual, TLabel}.Rx"/>
    public double Rx { get => _baseType.Rx; set => SetValue(RxProperty, value); }

    /// <inheritdoc cref="BarWithErrorSeries{TModel, TVisual, TLabel}.Ry"/>
    public double Ry { get => _baseType.Ry; set => SetValue(RyProperty, value); }

    /// <inheritdoc cref="BarWithErrorSeries{TModel, TVisual, TLabel}.ShowError"/>
    public bool ShowError { get => _baseType.ShowError; set => SetValue(ShowErrorProperty, value); }

    /// <inheritdoc cref="BarWithErrorSeries{TModel, TVisual, TLabel}.ErrorPaint"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint ErrorPaint { get => _baseType.ErrorPaint; set => SetValue(ErrorPaintProperty, value); }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Stroke"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint Stroke { get => _baseType.Stroke; set => SetValue(StrokeProperty, value); }

    /// <inheritdoc cref="StrokeAndFillCartesianSeries{TModel, TVisual, TLabel}.Fill"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint Fill { get => _baseType.Fill; set => SetValue(FillProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesXAt"/>
    public int ScalesXAt { get => _baseType.ScalesXAt; set => SetValue(ScalesXAtProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ScalesYAt"/>
    public int ScalesYAt { get => _baseType.ScalesYAt; set => SetValue(ScalesYAtProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsPosition"/>
    public DataLabelsPosition DataLabelsPosition { get => _baseType.DataLabelsPosition; set => SetValue(DataLabelsPositionProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.DataLabelsTranslate"/>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate { get => _baseType.DataLabelsTranslate; set => SetValue(DataLabelsTranslateProperty, value); }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.XToolTipLabelFormatter"/>
    public Func<ChartPoint, string> XToolTipLabelFormatter
    {
        // The value is boxed to object first so the compiler accepts a cast to this delegate type
        // whatever the wrapped property's declared type is; the type check then happens at run
        // time, and a null formatter comes back as null.
        get => (Func<ChartPoint, string>)(object)_baseType.XToolTipLabelFormatter;
        // Writes land in the store, not in the wrapped series; the registered callback then copies
        // the delegate across. WinUI calls that callback only when the stored value actually
        // changes, so assigning the delegate the store already holds copies nothing.
        set => SetValue(XToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.YToolTipLabelFormatter"/>
    public Func<ChartPoint, string> YToolTipLabelFormatter
    {
        // Reading skips the store, so a formatter assigned through the explicit
        // ICartesianSeries.YToolTipLabelFormatter member, which writes the wrapped series
        // directly, shows up here while YToolTipLabelFormatterProperty still holds its earlier
        // value.
        get => (Func<ChartPoint, string>)(object)_baseType.YToolTipLabelFormatter;
        set => SetValue(YToolTipLabelFormatterProperty, value);
    }

    /// <inheritdoc cref="CartesianSeries{TModel, TVisual, TLabel}.ClippingMode"/>
    public ClipMode ClippingMode { get => _baseType.ClippingMode; set => SetValue(ClippingModeProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SeriesProperties"/>
    public SeriesProperties SeriesProperties { get => _baseType.SeriesProperties; set => SetValue(SeriesPropertiesProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Name"/>
    public string SeriesName { get => _baseType.Name; set => SetValue(SeriesNameProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Values"/>
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object Values { get => _baseType.Values; set => SetValue(ValuesProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Pivot"/>
    public double Pivot { get => _baseType.Pivot; set => SetValue(PivotProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Mapping"/>
    public Func<TModel, int, Coordinate> Mapping { get => _baseType.Mapping; set => SetValue(MappingProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GeometrySvg"/>
    public new string GeometrySvg { get => _baseType.GeometrySvg; set => SetValue(GeometrySvgProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ZIndex"/>
    public int ZIndex { get => _baseType.ZIndex; set => SetValue(ZIndexProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsFormatter"/>
    public Func<ChartPoint, string> DataLabelsFormatter
    {
        // Returns whatever the wrapped series holds, including a formatter set through the
        // explicit ISeries.DataLabelsFormatter member, which writes the wrapped series directly
        // and leaves DataLabelsFormatterProperty as it was.
        get => (Func<ChartPoint, string>)(object)_baseType.DataLabelsFormatter;
        // After such a direct write the store can still hold the older delegate, so setting that
        // same older delegate here is not a change for WinUI, no callback runs, and the wrapped
        // series keeps the newer formatter.
        set => SetValue(DataLabelsFormatterProperty, value);
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsHoverable"/>
    public new bool IsHoverable { get => _baseType.IsHoverable; set => SetValue(IsHoverableProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisibleAtLegend"/>
    public bool IsVisibleAtLegend { get => _baseType.IsVisibleAtLegend; set => SetValue(IsVisibleAtLegendProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPadding"/>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding { get => _baseType.DataPadding; set => SetValue(DataPaddingProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.AnimationsSpeed"/>
    public TimeSpan? AnimationsSpeed { get => _baseType.AnimationsSpeed; set => SetValue(AnimationsSpeedProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.EasingFunction"/>
    public Func<float, float>? EasingFunction { get => _baseType.EasingFunction; set => SetValue(EasingFunctionProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureShapeSize"/>
    public double MiniatureShapeSize { get => _baseType.MiniatureShapeSize; set => SetValue(MiniatureShapeSizeProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.MiniatureStrokeThickness"/>
    public double MiniatureStrokeThickness { get => _baseType.MiniatureStrokeThickness; set => SetValue(MiniatureStrokeThicknessProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ShowDataLabels"/>
    public bool ShowDataLabels { get => _baseType.ShowDataLabels; set => SetValue(ShowDataLabelsProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPaint"/>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint DataLabelsPaint { get => _baseType.DataLabelsPaint; set => SetValue(DataLabelsPaintProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsSize"/>
    public double DataLabelsSize { get => _baseType.DataLabelsSize; set => SetValue(DataLabelsSizeProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsRotation"/>
    public double DataLabelsRotation { get => _baseType.DataLabelsRotation; set => SetValue(DataLabelsRotationProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsPadding"/>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding DataLabelsPadding { get => _baseType.DataLabelsPadding; set => SetValue(DataLabelsPaddingProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataLabelsMaxWidth"/>
    public double DataLabelsMaxWidth { get => _baseType.DataLabelsMaxWidth; set => SetValue(DataLabelsMaxWidthProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Tag"/>
    public new object Tag { get => _baseType.Tag; set => SetValue(TagProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.IsVisible"/>
    public new bool IsVisible { get => _baseType.IsVisible; set => SetValue(IsVisibleProperty, value); }

    /// <inheritdoc cref="IBarSeries.PointMeasured"/>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointMeasured
    {
        // Handlers go onto the wrapped series' PointMeasured event, not onto the wrapper, so that
        // series raises them and the matching remove takes them out of the same place. Once
        // PointMeasuredCommand is set, its bridge is attached to this same event alongside any
        // handler added here.
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointMeasuredCommand"/>
    public ICommand PointMeasuredCommand { get => (ICommand)GetValue(PointMeasuredCommandProperty); set => SetValue(PointMeasuredCommandProperty, value); }

    /// <inheritdoc cref="IBarSeries.PointCreated"/>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointCreated
    {
        // Same forwarding for PointCreated; a handler added here and the PointCreatedCommand
        // bridge receive the same typed ChartPoint<TModel, TVisual, TLabel>, since that bridge
        // passes the event's point on unchanged.
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PointCreatedCommand"/>
    public ICommand PointCreatedCommand { get => (ICommand)GetValue(PointCreatedCommandProperty); set => SetValue(PointCreatedCommandProperty, value); }

    /// <inheritdoc cref="IBarSeries.DataPointerDown"/>
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        // DataPointerDown handlers receive the chart and the points hit in one call; the
        // DataPointerDownCommand bridge receives that same pair but wrapped into a single
        // parameter object.
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.DataPointerDownCommand"/>
    public ICommand DataPointerDownCommand { get => (ICommand)GetValue(DataPointerDownCommandProperty); set => SetValue(DataPointerDownCommandProperty, value); }

    /// <inheritdoc cref="IBarSeries.ChartPointPointerHover"/>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        // Hover handlers get the chart and one point; ChartPointPointerHoverLost and
        // ChartPointPointerDown below use the same ChartPointHandler type.
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverCommand"/>
    public ICommand ChartPointPointerHoverCommand { get => (ICommand)GetValue(ChartPointPointerHoverCommandProperty); set => SetValue(ChartPointPointerHoverCommandProperty, value); }

    /// <inheritdoc cref="IBarSeries.ChartPointPointerHoverLost"/>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerHoverLostCommand"/>
    public ICommand ChartPointPointerHoverLostCommand { get => (ICommand)GetValue(ChartPointPointerHoverLostCommandProperty); set => SetValue(ChartPointPointerHoverLostCommandProperty, value); }

    /// <inheritdoc cref="IBarSeries.ChartPointPointerDown"/>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        // ChartPointPointerDown delivers a single point, while DataPointerDown above delivers the
        // points hit as a collection; a page may subscribe to both at once.
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ChartPointPointerDownCommand"/>
    public ICommand ChartPointPointerDownCommand { get => (ICommand)GetValue(ChartPointPointerDownCommandProperty); set => SetValue(ChartPointPointerDownCommandProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PropertyChanged"/>
    public event PropertyChangedEventHandler PropertyChanged
    {
        // Subscribers hear about changes made on the wrapped series. A page write that WinUI does
        // not treat as a change never reaches MapChangeToBaseType, so it leaves the wrapped series
        // untouched.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.PropertyChangedCommand"/>
    public ICommand PropertyChangedCommand { get => (ICommand)GetValue(PropertyChangedCommandProperty); set => SetValue(PropertyChangedCommandProperty, value); }

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Invalidate"/>
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetBounds(Chart, ICartesianAxis, ICartesianAxis)"/>
    public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) =>
        _baseType.GetBounds(chart, secondaryAxis, primaryAxis);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetMiniatureGeometry(ChartPoint)"/>
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetPrimaryToolTipText"/>
    public string? GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetSecondaryToolTipText"/>
    public string? GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.SoftDeleteOrDispose"/>
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetStackGroup"/>
    public int GetStackGroup() => _baseType.GetStackGroup();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.RestartAnimations"/>
    public void RestartAnimations() => _baseType.RestartAnimations();

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.GetDataLabelText(ChartPoint)"/>
    public string? GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.RemoveFromUI(Chart)"/>
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.ConvertToTypedChartPoint(ChartPoint)"/>
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.RemoveOldPaints(IChartView)"/>
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.Fetch(Chart)"/>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.FindHitPoints(Chart, LvcPoint, FindingStrategy, FindPointFor)"/>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor)
        => ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.OnPointerEnter(ChartPoint)"/>
    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.OnPointerLeft(ChartPoint)"/>
    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);

    /// <inheritdoc cref="Series{TModel, TVisual, TLabel}.OnDataPointerDown(IChartView, IEnumerable{ChartPoint}, LvcPoint)"/>
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) => ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <summary>
    /// Copies one dependency property's current stored value into the wrapped series. Every
    /// registration's change callback calls it with nameof of its own property, and the case labels
    /// use the same nameof expressions, so a rename keeps both sides in step. It ignores the
    /// callback's new-value argument and reads the store with GetValue, which inside the callback
    /// already returns the new value. A null or unmatched name falls through every case and changes
    /// nothing.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        // A string switch on nameof values; the command cases subscribe to an event once, whereas
        // the value cases copy the stored value on every change.
        switch (propertyName)
        {
            // The value-type cases in this switch unbox directly. A null held in one of these
            // properties would throw on the cast, so they must always hold a value of their
            // registered type.
            case nameof(Padding):
                // Example: after SetValue(PaddingProperty, 8.0) the store holds a boxed 8.0, the
                // callback passes "Padding", and this case unboxes it and assigns 8.0 to the
                // wrapped series, which is what the Padding getter then returns.
                _baseType.Padding = (double)GetValue(PaddingProperty);
                break;
            case nameof(MaxBarWidth):
                _baseType.MaxBarWidth = (double)GetValue(MaxBarWidthProperty);
                break;
            case nameof(IgnoresBarPosition):
                // Each boolean starts at the default read from _defaultRowSeries, so setting
                // IgnoresBarPosition to that same value triggers no callback and this case never
                // runs; the wrapped series keeps its own equal starting value.
                _baseType.IgnoresBarPosition = (bool)GetValue(IgnoresBarPositionProperty);
                break;
            case nameof(Rx):
                _baseType.Rx = (double)GetValue(RxProperty);
                break;
            case nameof(Ry):
                _baseType.Ry = (double)GetValue(RyProperty);
                break;
            case nameof(ShowError):
                _baseType.ShowError = (bool)GetValue(ShowErrorProperty);
                break;
            // The paint object from the store is handed over as it is.
            case nameof(ErrorPaint):
                // When ErrorPaint is cleared with ClearValue and no other value source applies,
                // GetValue returns the metadata default, the object read from _defaultRowSeries at
                // registration, and that object is what the wrapped series is given.
                _baseType.ErrorPaint = (Paint)GetValue(ErrorPaintProperty);
                break;
            // Stroke and Fill may be null when the page clears them.
            case nameof(Stroke):
                _baseType.Stroke = (Paint)GetValue(StrokeProperty);
                break;
            case nameof(Fill):
                // A stored null passes through, because casting null to the reference type Paint
                // succeeds and yields null.
                _baseType.Fill = (Paint)GetValue(FillProperty);
                break;
            case nameof(ScalesXAt):
                // The index is passed on as stored; no range check happens here, so its meaning
                // and any limits are left to the wrapped series.
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                break;
            case nameof(ScalesYAt):
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                break;
            case nameof(DataLabelsPosition):
                _baseType.DataLabelsPosition = (DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;
            case nameof(DataLabelsTranslate):
                // The nullable cast lets a null stored value reach the wrapped series as null, so
                // clearing the translate does not throw, unlike DataPadding further down, whose
                // plain LvcPoint cast needs a boxed value.
                _baseType.DataLabelsTranslate = (LvcPoint?)GetValue(DataLabelsTranslateProperty);
                break;
            case nameof(XToolTipLabelFormatter):
                // The store holds a Func<ChartPoint, string>, while the wrapped series is given
                // the delegate cast to its typed-point form; that cast is checked at run time
                // against the stored delegate, and a null formatter stays null.
                _baseType.XToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty);
                break;
            case nameof(YToolTipLabelFormatter):
                _baseType.YToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty);
                break;
            case nameof(ClippingMode):
                _baseType.ClippingMode = (ClipMode)GetValue(ClippingModeProperty);
                break;
            // The page-facing SeriesName maps to the engine series' Name, which the explicit
            // ISeries.Name above reads and writes too.
            case nameof(SeriesName):
                _baseType.Name = (string)GetValue(SeriesNameProperty);
                break;
            // SeriesProperties is written through IInternalSeries, the interface the explicit
            // SeriesProperties member also uses, while the public getter reads
            // _baseType.SeriesProperties directly.
            case nameof(SeriesProperties):
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;
            case nameof(Values):
                // The stored object goes to ValuesMap uncast, leaving it to that method to
                // interpret whatever the setter or the type converter put in the store. A write
                // through the explicit ISeries.Values member sets the wrapped series directly and
                // never comes through here.
                ValuesMap(GetValue(ValuesProperty));
                break;
            case nameof(Pivot):
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;
            case nameof(Mapping):
                // Mapping's delegate type depends on TModel, so each closed wrapper type registers
                // its own property type; a null mapping passes the cast and is assigned as null.
                _baseType.Mapping = (Func<TModel, int, Coordinate>)GetValue(MappingProperty);
                break;
            case nameof(GeometrySvg):
                // The string is copied as given; nothing here parses or checks it.
                _baseType.GeometrySvg = (string)GetValue(GeometrySvgProperty);
                break;
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;
            case nameof(DataLabelsFormatter):
                // Unlike the tooltip cases, this cast has no nullable annotation; that affects
                // only compile-time analysis, so a null delegate is still cast to null and
                // assigned.
                _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>)GetValue(DataLabelsFormatterProperty);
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
                // The TimeSpan? cast turns a stored null into a null speed on the wrapped series
                // instead of throwing, and a stored TimeSpan into a non-null value.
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
                _baseType.DataLabelsPaint = (Paint)GetValue(DataLabelsPaintProperty);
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
                // Tag is declared with new, so code that sets Tag through a reference typed as a
                // base class sets the inherited member and never reaches this case; only writes
                // through this class's Tag or TagProperty are copied here. The object is passed on
                // without a cast, so any type is accepted.
                _baseType.Tag = GetValue(TagProperty);
                break;
            case nameof(IsVisible):
                // IsVisible is hidden the same way as Tag, so a write through a base-typed
                // reference changes the inherited member and not the wrapped series.
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            case nameof(PointMeasuredCommand):
                // The first set of this command attaches the bridge; any later set finds the name
                // already recorded and stops here, since the existing handler reads the property
                // afresh each time it runs.
                if (_setCommands.Contains(nameof(PointMeasuredCommand))) break;
                _setCommands.Add(nameof(PointMeasuredCommand));
                // The lambda captures this wrapper, not the command object, so replacing the
                // command later redirects the existing handler without a second subscription.
                // Example: set command A, then B, then null; a single handler is attached, a
                // measure after B runs B, and a measure after null runs nothing.
                _baseType.PointMeasured += (point) =>
                {
                    // PointMeasuredCommand reads through GetValue, so this check and the calls
                    // below see the most recently set command; null leaves the bridge attached but
                    // idle.
                    if (PointMeasuredCommand is null) return;
                    // This command receives the typed chart point itself. The pointer, hover and
                    // property-change commands below get a parameter built by
                    // CommandParameters.Create instead.
                    // CanExecute is asked with the same parameter object that Execute then
                    // receives. If it returns false, the event is dropped for this command and not
                    // retried.
                    if (PointMeasuredCommand.CanExecute(point))
                        PointMeasuredCommand.Execute(point);
                };
                break;
            case nameof(PointCreatedCommand):
                // Same once-only guard as for PointMeasuredCommand, with its own entry in
                // _setCommands, so bridging one command never blocks another.
                if (_setCommands.Contains(nameof(PointCreatedCommand))) break;
                _setCommands.Add(nameof(PointCreatedCommand));
                // The created point goes to the command unchanged, like the measured point above,
                // so CanExecute and Execute both get the typed ChartPoint<TModel, TVisual,
                // TLabel>.
                _baseType.PointCreated += (point) =>
                {
                    if (PointCreatedCommand is null) return;
                    if (PointCreatedCommand.CanExecute(point))
                        PointCreatedCommand.Execute(point);
                };
                break;
            case nameof(DataPointerDownCommand):
                if (_setCommands.Contains(nameof(DataPointerDownCommand))) break;
                _setCommands.Add(nameof(DataPointerDownCommand));
                // This event hands over the chart and the points hit together; an ICommand takes a
                // single parameter, so the pair is bundled into one object before the command sees
                // it.
                _baseType.DataPointerDown += (chart, points) =>
                {
                    if (DataPointerDownCommand is null) return;
                    // The parameter is built only after the null check, so no object is created on
                    // a raise while the command is unset, and a fresh one is made on every raise.
                    var parameter = CommandParameters.Create(chart, points);
                    if (DataPointerDownCommand.CanExecute(parameter))
                        DataPointerDownCommand.Execute(parameter);
                };
                break;
            case nameof(ChartPointPointerHoverCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                // Hover supplies one point rather than a collection; CommandParameters.Create
                // takes that single point here and the point collection in the DataPointerDown
                // case.
                _baseType.ChartPointPointerHover += (chart, point) =>
                {
                    if (ChartPointPointerHoverCommand is null) return;
                    var parameter = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverCommand.CanExecute(parameter))
                        ChartPointPointerHoverCommand.Execute(parameter);
                };
                break;
            case nameof(ChartPointPointerHoverLostCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                // Attached separately from the hover bridge, with its own entry in _setCommands,
                // so setting only one of the two commands leaves the other event with no command
                // handler.
                _baseType.ChartPointPointerHoverLost += (chart, point) =>
                {
                    if (ChartPointPointerHoverLostCommand is null) return;
                    var parameter = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverLostCommand.CanExecute(parameter))
                        ChartPointPointerHoverLostCommand.Execute(parameter);
                };
                break;
            case nameof(ChartPointPointerDownCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerDownCommand))) break;
                _setCommands.Add(nameof(ChartPointPointerDownCommand));
                // Independent of DataPointerDownCommand: the two are bridged from different events
                // of the wrapped series, so a page can set either or both.
                _baseType.ChartPointPointerDown += (chart, point) =>
                {
                    if (ChartPointPointerDownCommand is null) return;
                    var parameter = CommandParameters.Create(chart, point);
                    if (ChartPointPointerDownCommand.CanExecute(parameter))
                        ChartPointPointerDownCommand.Execute(parameter);
                };
                break;
            case nameof(PropertyChangedCommand):
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                _setCommands.Add(nameof(PropertyChangedCommand));
                // Hooks the wrapped series' own change notifications; since MapChangeToBaseType
                // writes to the wrapped series, a property set from markup after this bridge is
                // attached can lead to this command running through that write.
                _baseType.PropertyChanged += (sender, e) =>
                {
                    if (PropertyChangedCommand is null) return;
                    // The sender and the event arguments are bundled the same way as in the
                    // pointer cases, so the command gets one object carrying both.
                    var parameter = CommandParameters.Create(sender, e);
                    if (PropertyChangedCommand.CanExecute(parameter))
                        PropertyChangedCommand.Execute(parameter);
                };
                break;
        }
    }
}
