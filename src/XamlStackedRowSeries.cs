/*
 * Exposes a stacked row series to WinUI XAML by wrapping one StackedRowSeries instance and
 * mirroring its settable members as dependency properties. A public setter calls SetValue, the
 * registered change callback passes the property name to MapChangeToBaseType, and that method
 * reads the stored value back with GetValue and writes it onto the wrapped series. Public value
 * getters read from the wrapped series, not from the dependency property. Methods, events and most
 * explicit interface members forward straight to the wrapped series, so chart code that treats
 * this object as an ISeries drives the inner series. Command properties work differently: the
 * first time each one is set, a handler is attached to the matching event of the wrapped series,
 * and that handler looks up the current command each time the event fires.
 */
namespace LiveChartsCore.SkiaSharpView.WinUI;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.VisualStates;
using LiveChartsCore.Generators;
using LiveChartsCore.Drawing;
using Microsoft.UI.Xaml;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using System.Linq.Expressions;
using System.Collections;
using System.Linq;

/// <summary>
/// StackedRow series view.
/// </summary>
/// <typeparam name="TModel">The type of the model.</typeparam>
/// <typeparam name="TVisual">The type of the visual point.</typeparam>
/// <typeparam name="TLabel">The type of the label point.</typeparam>
[global::LiveChartsCore.Generators.XamlClass(typeof(StackedRowSeries<,,>), TVisual = typeof(RoundedRectangleGeometry))]
public class XamlStackedRowSeries<TModel, TVisual, TLabel> : XamlSeries, IBarSeries, ICartesianSeries, ISeries, IChartElement, INotifyPropertyChanged, IStrokedAndFilled, IErrorSeries, IInternalSeries, IXamlWrapper<StackedRowSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new()
    where TLabel : BaseLabelGeometry, new()
{
    #region fields

    /// <summary>
    /// Static fields of a generic class are separate for each closed type, so there is one default
    /// series per TModel, TVisual, TLabel combination. The static registrations below read its
    /// members only to supply dependency property defaults. As a result, a property left unset
    /// reports the same value as a freshly constructed StackedRowSeries of that type. Because WinUI
    /// raises a change callback only when a value changes, the wrapped series is never written for
    /// properties that keep their default.
    /// </summary>
    private static readonly StackedRowSeries<TModel, TVisual, TLabel> _defaultStackedRowSeries = new();
    /// <summary>
    /// This is the series that measures and draws. It is created together with the wrapper and
    /// cannot be replaced because the field is readonly. Every non-command getter reads from it,
    /// MapChangeToBaseType copies dependency values into it, and the explicit interface setters
    /// write into it directly without touching the dependency properties.
    /// </summary>
    private readonly StackedRowSeries<TModel, TVisual, TLabel> _baseType = new();
    /// <summary>
    /// Holds the names of command properties whose bridge handler is already attached to an event
    /// of the wrapped series. Checking this set limits each bridge to one subscription per wrapper,
    /// however often the command is reassigned. Nothing here removes entries, so a bridge stays
    /// attached for the wrapper's lifetime.
    /// </summary>
    private HashSet<string> _setCommands = [];

    #endregion

    /// <inheritdoc cref="XamlSeries.WrappedSeries" />
    protected override ISeries WrappedSeries => _baseType;

    /// <summary>
    /// Returns the same instance as WrappedSeries, typed as the concrete StackedRowSeries, so code
    /// working through IXamlWrapper needs no cast.
    /// </summary>
    StackedRowSeries<TModel, TVisual, TLabel> IXamlWrapper<StackedRowSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;


    #region static dependency property setups

    /// <summary>
    /// The StackGroup property.
    /// </summary>
    public static readonly DependencyProperty StackGroupProperty =
        DependencyProperty.Register(nameof(StackGroup),
            typeof(int),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.StackGroup, (o, args) => {
                // The callback is static and shared by every instance of this closed type. The
                // changed object therefore arrives as a DependencyObject and is cast back to reach
                // its own wrapped series. args is ignored because MapChangeToBaseType fetches the
                // new value again with GetValue.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                // nameof appears both here and in the matching case label, so renaming the
                // property keeps the two strings in step. If they differed, the switch would match
                // no case and the change would never reach the wrapped series.
                series.MapChangeToBaseType(nameof(StackGroup));
            }));

    /// <summary>
    /// The Padding property.
    /// </summary>
    public static readonly DependencyProperty PaddingProperty =
        DependencyProperty.Register(nameof(Padding),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Padding, (o, args) => {
                // This Padding is the double bar padding. It is separate from the Padding type
                // that DataLabelsPadding is registered with, even though both share one
                // identifier.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Padding));
            }));

    /// <summary>
    /// The MaxBarWidth property.
    /// </summary>
    public static readonly DependencyProperty MaxBarWidthProperty =
        DependencyProperty.Register(nameof(MaxBarWidth),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.MaxBarWidth, (o, args) => {
                // Each callback forwards only its own property. Setting MaxBarWidth and Padding
                // together therefore results in two separate writes into the wrapped series.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(MaxBarWidth));
            }));

    /// <summary>
    /// The IgnoresBarPosition property.
    /// </summary>
    public static readonly DependencyProperty IgnoresBarPositionProperty =
        DependencyProperty.Register(nameof(IgnoresBarPosition),
            typeof(bool),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.IgnoresBarPosition, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(IgnoresBarPosition));
            }));

    /// <summary>
    /// The Rx property.
    /// </summary>
    public static readonly DependencyProperty RxProperty =
        DependencyProperty.Register(nameof(Rx),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Rx, (o, args) => {
                // Rx and Ry have independent callbacks, so changing both corner radii costs two
                // writes, and the wrapped series briefly holds the new Rx with the old Ry in
                // between.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Rx));
            }));

    /// <summary>
    /// The Ry property.
    /// </summary>
    public static readonly DependencyProperty RyProperty =
        DependencyProperty.Register(nameof(Ry),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Ry, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Ry));
            }));

    /// <summary>
    /// The ShowError property.
    /// </summary>
    public static readonly DependencyProperty ShowErrorProperty =
        DependencyProperty.Register(nameof(ShowError),
            typeof(bool),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ShowError, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ShowError));
            }));

    /// <summary>
    /// The ErrorPaint property.
    /// </summary>
    public static readonly DependencyProperty ErrorPaintProperty =
        DependencyProperty.Register(nameof(ErrorPaint),
            typeof(Paint),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ErrorPaint, (o, args) => {
                // The default comes from the shared default series. Assigning the same paint
                // object that is already stored raises no callback, so the wrapped series keeps
                // its current paint.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ErrorPaint));
            }));

    /// <summary>
    /// The Stroke property.
    /// </summary>
    public static readonly DependencyProperty StrokeProperty =
        DependencyProperty.Register(nameof(Stroke),
            typeof(Paint),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Stroke, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Stroke));
            }));

    /// <summary>
    /// The Fill property.
    /// </summary>
    public static readonly DependencyProperty FillProperty =
        DependencyProperty.Register(nameof(Fill),
            typeof(Paint),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Fill, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Fill));
            }));

    /// <summary>
    /// The ScalesXAt property.
    /// </summary>
    public static readonly DependencyProperty ScalesXAtProperty =
        DependencyProperty.Register(nameof(ScalesXAt),
            typeof(int),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ScalesXAt, (o, args) => {
                // ScalesXAt and ScalesYAt carry axis indices as plain ints. Nothing in this
                // wrapper checks them against the chart's axes; the value is passed on as is.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ScalesXAt));
            }));

    /// <summary>
    /// The ScalesYAt property.
    /// </summary>
    public static readonly DependencyProperty ScalesYAtProperty =
        DependencyProperty.Register(nameof(ScalesYAt),
            typeof(int),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ScalesYAt, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ScalesYAt));
            }));

    /// <summary>
    /// The DataLabelsPosition property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPositionProperty =
        DependencyProperty.Register(nameof(DataLabelsPosition),
            typeof(DataLabelsPosition),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsPosition, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsPosition));
            }));

    /// <summary>
    /// The DataLabelsTranslate property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsTranslateProperty =
        DependencyProperty.Register(nameof(DataLabelsTranslate),
            typeof(LvcPoint),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsTranslate, (o, args) => {
                // Registered with the non-nullable LvcPoint type, whereas the public property and
                // the wrapped member are LvcPoint?. The unboxing in MapChangeToBaseType reconciles
                // the two.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsTranslate));
            }));

    /// <summary>
    /// The XToolTipLabelFormatter property.
    /// </summary>
    public static readonly DependencyProperty XToolTipLabelFormatterProperty =
        DependencyProperty.Register(nameof(XToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.XToolTipLabelFormatter, (o, args) => {
                // The registered type is the delegate over untyped ChartPoint. The wrapped member
                // expects the typed point delegate, which is why the map step casts instead of
                // copying the value.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(XToolTipLabelFormatter));
            }));

    /// <summary>
    /// The YToolTipLabelFormatter property.
    /// </summary>
    public static readonly DependencyProperty YToolTipLabelFormatterProperty =
        DependencyProperty.Register(nameof(YToolTipLabelFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.YToolTipLabelFormatter, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(YToolTipLabelFormatter));
            }));

    /// <summary>
    /// The ClippingMode property.
    /// </summary>
    public static readonly DependencyProperty ClippingModeProperty =
        DependencyProperty.Register(nameof(ClippingMode),
            typeof(ClipMode),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ClippingMode, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ClippingMode));
            }));

    /// <summary>
    /// The SeriesProperties property.
    /// </summary>
    public static readonly DependencyProperty SeriesPropertiesProperty =
        DependencyProperty.Register(nameof(SeriesProperties),
            typeof(SeriesProperties),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.SeriesProperties, (o, args) => {
                // SeriesProperties is written into the wrapped series through IInternalSeries,
                // matching the explicit interface property that reads it back the same way.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(SeriesProperties));
            }));

    /// <summary>
    /// The SeriesName property.
    /// </summary>
    public static readonly DependencyProperty SeriesNameProperty =
        DependencyProperty.Register(nameof(SeriesName),
            typeof(string),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Name, (o, args) => {
                // SeriesName is this wrapper's name for the wrapped series' Name, and its default
                // is read from Name on the default series. ISeries.Name also goes through
                // SeriesName, so a name set from chart code passes through SetValue and reaches
                // this callback whenever it differs from the stored value.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(SeriesName));
            }));

    /// <summary>
    /// The Values property.
    /// </summary>
    public static readonly DependencyProperty ValuesProperty =
        DependencyProperty.Register(nameof(Values),
            typeof(object),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Values, (o, args) => {
                // Values is typed object, so any value can be stored. Unlike the other properties,
                // its trip into the wrapped series goes through ValuesMap rather than a direct
                // cast and assignment.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Values));
            }));

    /// <summary>
    /// The Pivot property.
    /// </summary>
    public static readonly DependencyProperty PivotProperty =
        DependencyProperty.Register(nameof(Pivot),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Pivot, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Pivot));
            }));

    /// <summary>
    /// The Mapping property.
    /// </summary>
    public static readonly DependencyProperty MappingProperty =
        DependencyProperty.Register(nameof(Mapping),
            typeof(Func<TModel, int, Coordinate>),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Mapping, (o, args) => {
                // The registered type depends on TModel, so each closed wrapper type registers a
                // differently typed Mapping property next to its own copies of the others.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Mapping));
            }));

    /// <summary>
    /// The GeometrySvg property.
    /// </summary>
    public static readonly DependencyProperty GeometrySvgProperty =
        DependencyProperty.Register(nameof(GeometrySvg),
            typeof(string),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.GeometrySvg, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(GeometrySvg));
            }));

    /// <summary>
    /// The ZIndex property.
    /// </summary>
    public static readonly DependencyProperty ZIndexProperty =
        DependencyProperty.Register(nameof(ZIndex),
            typeof(int),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ZIndex, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ZIndex));
            }));

    /// <summary>
    /// The DataLabelsFormatter property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsFormatterProperty =
        DependencyProperty.Register(nameof(DataLabelsFormatter),
            typeof(Func<ChartPoint, string>),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsFormatter, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsFormatter));
            }));

    /// <summary>
    /// The IsHoverable property.
    /// </summary>
    public static readonly DependencyProperty IsHoverableProperty =
        DependencyProperty.Register(nameof(IsHoverable),
            typeof(bool),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.IsHoverable, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(IsHoverable));
            }));

    /// <summary>
    /// The IsVisibleAtLegend property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleAtLegendProperty =
        DependencyProperty.Register(nameof(IsVisibleAtLegend),
            typeof(bool),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.IsVisibleAtLegend, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(IsVisibleAtLegend));
            }));

    /// <summary>
    /// The DataPadding property.
    /// </summary>
    public static readonly DependencyProperty DataPaddingProperty =
        DependencyProperty.Register(nameof(DataPadding),
            typeof(LvcPoint),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataPadding, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataPadding));
            }));

    /// <summary>
    /// The AnimationsSpeed property.
    /// </summary>
    public static readonly DependencyProperty AnimationsSpeedProperty =
        DependencyProperty.Register(nameof(AnimationsSpeed),
            typeof(TimeSpan),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.AnimationsSpeed, (o, args) => {
                // Registered as TimeSpan while the public property is TimeSpan?. The map step
                // unboxes to the nullable type, so a stored null is accepted as well.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(AnimationsSpeed));
            }));

    /// <summary>
    /// The EasingFunction property.
    /// </summary>
    public static readonly DependencyProperty EasingFunctionProperty =
        DependencyProperty.Register(nameof(EasingFunction),
            typeof(Func<float, float>),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.EasingFunction, (o, args) => {
                // The easing delegate is stored and forwarded as given. The wrapper itself never
                // calls it.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(EasingFunction));
            }));

    /// <summary>
    /// The MiniatureShapeSize property.
    /// </summary>
    public static readonly DependencyProperty MiniatureShapeSizeProperty =
        DependencyProperty.Register(nameof(MiniatureShapeSize),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.MiniatureShapeSize, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(MiniatureShapeSize));
            }));

    /// <summary>
    /// The MiniatureStrokeThickness property.
    /// </summary>
    public static readonly DependencyProperty MiniatureStrokeThicknessProperty =
        DependencyProperty.Register(nameof(MiniatureStrokeThickness),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.MiniatureStrokeThickness, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(MiniatureStrokeThickness));
            }));

    /// <summary>
    /// The ShowDataLabels property.
    /// </summary>
    public static readonly DependencyProperty ShowDataLabelsProperty =
        DependencyProperty.Register(nameof(ShowDataLabels),
            typeof(bool),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.ShowDataLabels, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ShowDataLabels));
            }));

    /// <summary>
    /// The DataLabelsPaint property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaintProperty =
        DependencyProperty.Register(nameof(DataLabelsPaint),
            typeof(Paint),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsPaint, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsPaint));
            }));

    /// <summary>
    /// The DataLabelsSize property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsSizeProperty =
        DependencyProperty.Register(nameof(DataLabelsSize),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsSize, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsSize));
            }));

    /// <summary>
    /// The DataLabelsRotation property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsRotationProperty =
        DependencyProperty.Register(nameof(DataLabelsRotation),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsRotation, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsRotation));
            }));

    /// <summary>
    /// The DataLabelsPadding property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsPaddingProperty =
        DependencyProperty.Register(nameof(DataLabelsPadding),
            typeof(Padding),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsPadding, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsPadding));
            }));

    /// <summary>
    /// The DataLabelsMaxWidth property.
    /// </summary>
    public static readonly DependencyProperty DataLabelsMaxWidthProperty =
        DependencyProperty.Register(nameof(DataLabelsMaxWidth),
            typeof(double),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.DataLabelsMaxWidth, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataLabelsMaxWidth));
            }));

    /// <summary>
    /// The Tag property.
    /// </summary>
    public static readonly DependencyProperty TagProperty =
        DependencyProperty.Register(nameof(Tag),
            typeof(object),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.Tag, (o, args) => {
                // Tag is object on both sides, so whatever XAML or code assigns is stored on the
                // wrapped series unchanged.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(Tag));
            }));

    /// <summary>
    /// The IsVisible property.
    /// </summary>
    public static readonly DependencyProperty IsVisibleProperty =
        DependencyProperty.Register(nameof(IsVisible),
            typeof(bool),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(_defaultStackedRowSeries.IsVisible, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(IsVisible));
            }));

    /// <summary>
    /// The PointMeasuredCommand property.
    /// </summary>
    public static readonly DependencyProperty PointMeasuredCommandProperty =
        DependencyProperty.Register(nameof(PointMeasuredCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                // Command properties default to null instead of a value from the default series.
                // Since the callback only runs on a real change, the bridge for a command is not
                // attached until the first non-null assignment; assigning null to a never-set
                // command does nothing.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(PointMeasuredCommand));
            }));

    /// <summary>
    /// The PointCreatedCommand property.
    /// </summary>
    public static readonly DependencyProperty PointCreatedCommandProperty =
        DependencyProperty.Register(nameof(PointCreatedCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                // Like the other commands, the getter reads GetValue instead of the wrapped
                // series, because the command itself is kept only in the dependency property and
                // is looked up again on every event.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(PointCreatedCommand));
            }));

    /// <summary>
    /// The DataPointerDownCommand property.
    /// </summary>
    public static readonly DependencyProperty DataPointerDownCommandProperty =
        DependencyProperty.Register(nameof(DataPointerDownCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                // Only the first run of this callback subscribes. Later runs, whatever the new
                // value, stop at the _setCommands check inside MapChangeToBaseType.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(DataPointerDownCommand));
            }));

    /// <summary>
    /// The ChartPointPointerHoverCommand property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverCommandProperty =
        DependencyProperty.Register(nameof(ChartPointPointerHoverCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ChartPointPointerHoverCommand));
            }));

    /// <summary>
    /// The ChartPointPointerHoverLostCommand property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerHoverLostCommandProperty =
        DependencyProperty.Register(nameof(ChartPointPointerHoverLostCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ChartPointPointerHoverLostCommand));
            }));

    /// <summary>
    /// The ChartPointPointerDownCommand property.
    /// </summary>
    public static readonly DependencyProperty ChartPointPointerDownCommandProperty =
        DependencyProperty.Register(nameof(ChartPointPointerDownCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(ChartPointPointerDownCommand));
            }));

    /// <summary>
    /// The PropertyChangedCommand property.
    /// </summary>
    public static readonly DependencyProperty PropertyChangedCommandProperty =
        DependencyProperty.Register(nameof(PropertyChangedCommand),
            typeof(ICommand),
            typeof(XamlStackedRowSeries<TModel, TVisual, TLabel>),
            new PropertyMetadata(null, (o, args) => {
                // The bridge for this command listens to PropertyChanged on the wrapped series, so
                // the command runs for notifications that the inner series raises.
                var series = (XamlStackedRowSeries<TModel, TVisual, TLabel>)o;
                series.MapChangeToBaseType(nameof(PropertyChangedCommand));
            }));

    #endregion

    /// <inheritdoc cref="ICartesianSeries.XToolTipLabelFormatter"/>
    Func<ChartPoint, string> ICartesianSeries.XToolTipLabelFormatter
        { get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }
    /// <inheritdoc cref="ICartesianSeries.YToolTipLabelFormatter"/>
    Func<ChartPoint, string> ICartesianSeries.YToolTipLabelFormatter
        { get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }
    /// <inheritdoc cref="IInternalSeries.SeriesProperties"/>
    SeriesProperties IInternalSeries.SeriesProperties
        { get => ((IInternalSeries)_baseType).SeriesProperties; set => ((IInternalSeries)_baseType).SeriesProperties = value; }
    /// <inheritdoc cref="ISeries.Values"/>
    IEnumerable ISeries.Values
        { get => ((ISeries)_baseType).Values; set => ((ISeries)_baseType).Values = value; }
    /// <inheritdoc cref="ISeries.SeriesId"/>
    int ISeries.SeriesId
        { get => ((ISeries)_baseType).SeriesId; set => ((ISeries)_baseType).SeriesId = value; }
    /// <inheritdoc cref="ISeries.RequiresFindClosestOnPointerDown"/>
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;
    /// <inheritdoc cref="ISeries.DataLabelsFormatter"/>
    Func<ChartPoint, string> ISeries.DataLabelsFormatter
        { get => ((ISeries)_baseType).DataLabelsFormatter; set => ((ISeries)_baseType).DataLabelsFormatter = value; }
    /// <summary>
    /// Gets the DataFactory instance.
    /// </summary>
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;

    /// <summary>
    /// Gets the visual states.
    /// </summary>
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;

    /// <inheritdoc cref="ISeries.Name"/>
    string ISeries.Name
        { get => SeriesName; set => SeriesName = value; }
    /// <inheritdoc cref="IChartElement.ChartElementSource"/>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;


    /// <summary>
    ///  A value indicating the location of the stack group.
    /// </summary>
    public int StackGroup { get => _baseType.StackGroup; set { SetValue(StackGroupProperty, value);} }
    /// <summary>
    /// Gets or sets the padding.
    /// </summary>
    public double Padding { get => _baseType.Padding; set { SetValue(PaddingProperty, value);} }
    /// <summary>
    /// Gets or sets the maximum width of the column.
    /// </summary>
    public double MaxBarWidth { get => _baseType.MaxBarWidth; set { SetValue(MaxBarWidthProperty, value);} }
    /// <summary>
    /// Gets or sets a value indicating whether bars ignore the position defined by the stacked position and add a padding between them.
    /// </summary>
    public bool IgnoresBarPosition { get => _baseType.IgnoresBarPosition; set { SetValue(IgnoresBarPositionProperty, value);} }
    /// <summary>
    /// Gets or sets the rx.
    /// </summary>
    public double Rx { get => _baseType.Rx; set { SetValue(RxProperty, value);} }
    /// <summary>
    /// Gets or sets the ry.
    /// </summary>
    public double Ry { get => _baseType.Ry; set { SetValue(RyProperty, value);} }
    /// <summary>
    /// Gets or sets a boolean indicating if the series should draw the error bars.
    /// </summary>
    public bool ShowError { get => _baseType.ShowError; set { SetValue(ShowErrorProperty, value);} }
    /// <summary>
    /// Gets or sets the error paint.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? ErrorPaint { get => _baseType.ErrorPaint; set { SetValue(ErrorPaintProperty, value);} }
    /// <summary>
    /// Gets or sets the stroke.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Stroke { get => _baseType.Stroke; set { SetValue(StrokeProperty, value);} }
    /// <summary>
    /// Gets or sets the fill.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Fill { get => _baseType.Fill; set { SetValue(FillProperty, value);} }
    /// <summary>
    /// Gets or sets the index of the X axis that scales the series.
    /// </summary>
    public int ScalesXAt { get => _baseType.ScalesXAt; set { SetValue(ScalesXAtProperty, value);} }
    /// <summary>
    /// Gets or sets the index of the Y axis that scales the series.
    /// </summary>
    public int ScalesYAt { get => _baseType.ScalesYAt; set { SetValue(ScalesYAtProperty, value);} }
    /// <summary>
    /// Gets or sets the data labels position.
    /// </summary>
    public DataLabelsPosition DataLabelsPosition { get => _baseType.DataLabelsPosition; set { SetValue(DataLabelsPositionProperty, value);} }
    /// <summary>
    /// Gets or sets the translation applied to the data labels.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint? DataLabelsTranslate { get => _baseType.DataLabelsTranslate; set { SetValue(DataLabelsTranslateProperty, value);} }
    /// <summary>
    /// Gets or sets a function to format the X tool tip label.
    /// </summary>
    public Func<ChartPoint, string>? XToolTipLabelFormatter { get => (Func<ChartPoint, string>?)_baseType.XToolTipLabelFormatter; set { SetValue(XToolTipLabelFormatterProperty, value);} }
    /// <summary>
    /// Gets or sets a function to format the Y tool tip label.
    /// </summary>
    public Func<ChartPoint, string>? YToolTipLabelFormatter { get => (Func<ChartPoint, string>?)_baseType.YToolTipLabelFormatter; set { SetValue(YToolTipLabelFormatterProperty, value);} }
    /// <summary>
    /// Gets or sets the clipping mode.
    /// </summary>
    public ClipMode ClippingMode { get => _baseType.ClippingMode; set { SetValue(ClippingModeProperty, value);} }
    /// <summary>
    /// Gets or sets the series properties.
    /// </summary>
    public SeriesProperties SeriesProperties { get => _baseType.SeriesProperties; set { SetValue(SeriesPropertiesProperty, value);} }
    /// <summary>
    /// Gets or sets the series name.
    /// </summary>
    public string? SeriesName { get => _baseType.Name; set { SetValue(SeriesNameProperty, value);} }
    /// <summary>
    /// Gets or sets the values collection.
    /// </summary>
    [TypeConverter(typeof(ValuesTypeConverter))]
    public object? Values { get => _baseType.Values; set { SetValue(ValuesProperty, value);} }
    /// <summary>
    /// Gets or sets the pivot point for the series.
    /// </summary>
    public double Pivot { get => _baseType.Pivot; set { SetValue(PivotProperty, value);} }
    /// <summary>
    /// Gets or sets the mapping function to convert the model in the dataset into an X and Y coordinates.
    /// </summary>
    public Func<TModel, int, Coordinate>? Mapping { get => _baseType.Mapping; set { SetValue(MappingProperty, value);} }
    /// <summary>
    /// Gets or sets the geometry path for the series.
    /// </summary>
    public string? GeometrySvg { get => _baseType.GeometrySvg; set { SetValue(GeometrySvgProperty, value);} }
    /// <summary>
    /// Gets or sets the z-index of the series.
    /// </summary>
    public int ZIndex { get => _baseType.ZIndex; set { SetValue(ZIndexProperty, value);} }
    /// <summary>
    /// Gets or sets a function to format the data labels.
    /// </summary>
    public Func<ChartPoint, string>? DataLabelsFormatter { get => (Func<ChartPoint, string>?)_baseType.DataLabelsFormatter; set { SetValue(DataLabelsFormatterProperty, value);} }
    /// <summary>
    /// Gets or sets a value indicating whether a series is hoverable.
    /// </summary>
    public bool IsHoverable { get => _baseType.IsHoverable; set { SetValue(IsHoverableProperty, value);} }
    /// <summary>
    /// Gets or sets a value indicating whether the series should be included in the legends.
    /// </summary>
    public bool IsVisibleAtLegend { get => _baseType.IsVisibleAtLegend; set { SetValue(IsVisibleAtLegendProperty, value);} }
    /// <summary>
    /// Gets or sets the data padding.
    /// </summary>
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint DataPadding { get => _baseType.DataPadding; set { SetValue(DataPaddingProperty, value);} }
    /// <summary>
    /// The animations speed.
    /// </summary>
    public TimeSpan? AnimationsSpeed { get => _baseType.AnimationsSpeed; set { SetValue(AnimationsSpeedProperty, value);} }
    /// <summary>
    /// The easing function.
    /// </summary>
    public Func<float, float> EasingFunction { get => _baseType.EasingFunction; set { SetValue(EasingFunctionProperty, value);} }
    /// <summary>
    /// Gets or sets the measure unit of the geometry shown in the legend.
    /// </summary>
    public double MiniatureShapeSize { get => _baseType.MiniatureShapeSize; set { SetValue(MiniatureShapeSizeProperty, value);} }
    /// <summary>
    /// Gets or sets the miniature's stroke thickness.
    /// </summary>
    public double MiniatureStrokeThickness { get => _baseType.MiniatureStrokeThickness; set { SetValue(MiniatureStrokeThicknessProperty, value);} }
    /// <summary>
    /// Gets or sets a value indicating whether to show the data labels.
    /// </summary>
    public bool ShowDataLabels { get => _baseType.ShowDataLabels; set { SetValue(ShowDataLabelsProperty, value);} }
    /// <summary>
    /// Gets or sets the data labels paint.
    /// </summary>
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? DataLabelsPaint { get => _baseType.DataLabelsPaint; set { SetValue(DataLabelsPaintProperty, value);} }
    /// <summary>
    /// Gets or sets the text size of the data labels.
    /// </summary>
    public double DataLabelsSize { get => _baseType.DataLabelsSize; set { SetValue(DataLabelsSizeProperty, value);} }
    /// <summary>
    /// Gets or sets the data labels rotation.
    /// </summary>
    public double DataLabelsRotation { get => _baseType.DataLabelsRotation; set { SetValue(DataLabelsRotationProperty, value);} }
    /// <summary>
    /// Gets or sets the padding.
    /// </summary>
    [TypeConverter(typeof(PaddingTypeConverter))]
    public Padding DataLabelsPadding { get => _baseType.DataLabelsPadding; set { SetValue(DataLabelsPaddingProperty, value);} }
    /// <summary>
    /// Gets or sets the maximum width of a data label.
    /// </summary>
    public double DataLabelsMaxWidth { get => _baseType.DataLabelsMaxWidth; set { SetValue(DataLabelsMaxWidthProperty, value);} }
    /// <summary>
    /// Gets or sets the tag.
    /// </summary>
    public object? Tag { get => _baseType.Tag; set { SetValue(TagProperty, value);} }
    /// <summary>
    /// Gets or sets a value indicating whether the series is visible.
    /// </summary>
    public bool IsVisible { get => _baseType.IsVisible; set { SetValue(IsVisibleProperty, value);} }

    /// <summary>
    /// Occurs when a point is measured.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointMeasured
    {
        // The add and remove accessors forward to the wrapped series, so a handler attached here
        // joins the inner series' invocation list and is raised by it. The wrapper keeps no
        // handler list of its own.
        add => _baseType.PointMeasured += value;
        remove => _baseType.PointMeasured -= value;
    }

    /// <summary>
    /// Gets or sets the point measured command.
    /// </summary>
    public ICommand? PointMeasuredCommand { get => (ICommand?)GetValue(PointMeasuredCommandProperty); set { SetValue(PointMeasuredCommandProperty, value);} }

    /// <summary>
    /// Occurs when a point is created for the first time.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>>? PointCreated
    {
        // Subscribers and the PointCreatedCommand bridge both end up on the same event of the
        // wrapped series. Both run when a point is created, in the order in which they were
        // attached.
        add => _baseType.PointCreated += value;
        remove => _baseType.PointCreated -= value;
    }

    /// <summary>
    /// Gets or sets the point created command.
    /// </summary>
    public ICommand? PointCreatedCommand { get => (ICommand?)GetValue(PointCreatedCommandProperty); set { SetValue(PointCreatedCommandProperty, value);} }

    /// <summary>
    /// Occurs when a pointer is down on the series.
    /// </summary>
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown
    {
        // DataPointerDown supplies the chart and the points under the pointer. The command bridge
        // further down packs that pair into a single command parameter.
        add => _baseType.DataPointerDown += value;
        remove => _baseType.DataPointerDown -= value;
    }

    /// <summary>
    /// Gets or sets the data pointer down command.
    /// </summary>
    public ICommand? DataPointerDownCommand { get => (ICommand?)GetValue(DataPointerDownCommandProperty); set { SetValue(DataPointerDownCommandProperty, value);} }

    /// <summary>
    /// Occurs when a pointer enters a data point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover
    {
        // Hover handlers added here are called by the wrapped series with the chart and a single
        // point, the same pair the hover command bridge turns into its parameter.
        add => _baseType.ChartPointPointerHover += value;
        remove => _baseType.ChartPointPointerHover -= value;
    }

    /// <summary>
    /// Gets or sets the chart point pointer hover command.
    /// </summary>
    public ICommand? ChartPointPointerHoverCommand { get => (ICommand?)GetValue(ChartPointPointerHoverCommandProperty); set { SetValue(ChartPointPointerHoverCommandProperty, value);} }

    /// <summary>
    /// Occurs when a pointer leaves a data point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost
    {
        // This is the counterpart of ChartPointPointerHover. It forwards to a separate event of
        // the wrapped series with its own command bridge.
        add => _baseType.ChartPointPointerHoverLost += value;
        remove => _baseType.ChartPointPointerHoverLost -= value;
    }

    /// <summary>
    /// Gets or sets the chart point pointer hover lost command.
    /// </summary>
    public ICommand? ChartPointPointerHoverLostCommand { get => (ICommand?)GetValue(ChartPointPointerHoverLostCommandProperty); set { SetValue(ChartPointPointerHoverLostCommandProperty, value);} }

    /// <summary>
    /// Occurs when a pointer is down on a data point.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown
    {
        // Forwards to the per-point pointer-down event. This is distinct from DataPointerDown
        // above, which passes a collection of points.
        add => _baseType.ChartPointPointerDown += value;
        remove => _baseType.ChartPointPointerDown -= value;
    }

    /// <summary>
    /// Gets or sets the chart point pointer down command.
    /// </summary>
    public ICommand? ChartPointPointerDownCommand { get => (ICommand?)GetValue(ChartPointPointerDownCommandProperty); set { SetValue(ChartPointPointerDownCommandProperty, value);} }

    /// <summary>
    /// Occurs when a property value changes.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged
    {
        // INotifyPropertyChanged on the wrapper is satisfied by the wrapped series' event.
        // Subscribers therefore receive the sender and arguments that the inner series passes, not
        // a reference to this wrapper from the wrapper itself.
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }

    /// <summary>
    /// Gets or sets the property changed command.
    /// </summary>
    public ICommand? PropertyChangedCommand { get => (ICommand?)GetValue(PropertyChangedCommandProperty); set { SetValue(PropertyChangedCommandProperty, value);} }

    /// <inheritdoc cref="IInternalSeries.GetStackGroup" />
    public int GetStackGroup() => _baseType.GetStackGroup();

    /// <inheritdoc cref="ChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

    /// <inheritdoc cref="ICartesianSeries.GetBounds(Chart, ICartesianAxis, ICartesianAxis)"/>
    public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis) => _baseType.GetBounds(chart, secondaryAxis, primaryAxis);

    /// <inheritdoc cref="ISeries.GetMiniatureGeometry(ChartPoint)"/>
    public IDrawnElement GetMiniatureGeometry(ChartPoint point) => _baseType.GetMiniatureGeometry(point);

    /// <inheritdoc cref="IInternalSeries.GetPrimaryToolTipText(ChartPoint)"/>
    public string? GetPrimaryToolTipText(ChartPoint point) => _baseType.GetPrimaryToolTipText(point);

    /// <inheritdoc cref="IInternalSeries.GetSecondaryToolTipText(ChartPoint)"/>
    public string? GetSecondaryToolTipText(ChartPoint point) => _baseType.GetSecondaryToolTipText(point);

    /// <inheritdoc cref="IInternalSeries.SoftDeleteOrDispose(IChartView)" />
    public void SoftDeleteOrDispose(IChartView chart) => _baseType.SoftDeleteOrDispose(chart);

    /// <inheritdoc cref="IInternalSeries.RestartAnimations" />
    public void RestartAnimations() =>_baseType.RestartAnimations();

    /// <inheritdoc cref="IInternalSeries.GetDataLabelText(ChartPoint)"/>
    public string GetDataLabelText(ChartPoint point) => _baseType.GetDataLabelText(point);

    /// <inheritdoc cref="ChartElement.RemoveFromUI(Chart)" />
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

    /// <inheritdoc cref="ISeries.ConvertToTypedChartPoint(ChartPoint)"/>
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point) => _baseType.ConvertToTypedChartPoint(point);

    /// <inheritdoc cref="ChartElement.RemoveOldPaints(IChartView)"/>
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <inheritdoc cref="ISeries.Fetch(Chart)"/>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart) => ((ISeries)_baseType).Fetch(chart);

    /// <inheritdoc cref="ISeries.FindHitPoints(Chart, LvcPoint, FindingStrategy, FindPointFor)"/>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor) =>
        ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);

    /// <inheritdoc cref="ISeries.OnPointerEnter(ChartPoint)"/>
    void ISeries.OnPointerEnter(ChartPoint point) => ((ISeries)_baseType).OnPointerEnter(point);

    /// <inheritdoc cref="ISeries.OnPointerLeft(ChartPoint)"/>
    void ISeries.OnPointerLeft(ChartPoint point) => ((ISeries)_baseType).OnPointerLeft(point);

    /// <inheritdoc cref="ISeries.OnDataPointerDown(IChartView, IEnumerable{ChartPoint}, LvcPoint)"/>
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) =>
        ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);

    /// <summary>
    /// Copies one dependency property value into the wrapped series, selected by property name.
    /// Each case re-reads the value with GetValue, casts it to the wrapped member's type and
    /// assigns it. The switch has no default branch, so an unknown name or null changes nothing.
    /// CallerMemberName would fill in the caller's own name only if the argument were omitted;
    /// every call shown passes a nameof string explicitly.
    /// </summary>
    void MapChangeToBaseType([global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        // C# compares strings in a switch exactly and case-sensitively. For example, "stackGroup"
        // would match no label and be ignored.
        switch (propertyName)
        {
            case nameof(StackGroup):
                // The (int) cast unboxes, so the stored object must be a boxed int. The public
                // setter only ever passes an int, and the property is registered as int.
                _baseType.StackGroup = (int) GetValue(StackGroupProperty);
                break;
            case nameof(Padding):
                // This writes the bar padding double. DataLabelsPadding is handled separately,
                // with the Padding struct, further down.
                _baseType.Padding = (double) GetValue(PaddingProperty);
                break;
            case nameof(MaxBarWidth):
                _baseType.MaxBarWidth = (double) GetValue(MaxBarWidthProperty);
                break;
            case nameof(IgnoresBarPosition):
                _baseType.IgnoresBarPosition = (bool) GetValue(IgnoresBarPositionProperty);
                break;
            case nameof(Rx):
                _baseType.Rx = (double) GetValue(RxProperty);
                break;
            case nameof(Ry):
                _baseType.Ry = (double) GetValue(RyProperty);
                break;
            case nameof(ShowError):
                _baseType.ShowError = (bool) GetValue(ShowErrorProperty);
                break;
            case nameof(ErrorPaint):
                // ErrorPaint, Stroke and Fill are forwarded one at a time. Each case writes only
                // its own paint member of the wrapped series.
                _baseType.ErrorPaint = (Paint) GetValue(ErrorPaintProperty);
                break;
            case nameof(Stroke):
                _baseType.Stroke = (Paint) GetValue(StrokeProperty);
                break;
            case nameof(Fill):
                _baseType.Fill = (Paint) GetValue(FillProperty);
                break;
            case nameof(ScalesXAt):
                // The axis index goes across untouched. Resolving it to an actual axis is left to
                // the wrapped series and the chart.
                _baseType.ScalesXAt = (int) GetValue(ScalesXAtProperty);
                break;
            case nameof(ScalesYAt):
                _baseType.ScalesYAt = (int) GetValue(ScalesYAtProperty);
                break;
            case nameof(DataLabelsPosition):
                // The enum is unboxed from the stored object. The public setter always passes a
                // DataLabelsPosition, so the cast matches the boxed type.
                _baseType.DataLabelsPosition = (DataLabelsPosition) GetValue(DataLabelsPositionProperty);
                break;
            case nameof(DataLabelsTranslate):
                // Unboxing to LvcPoint? accepts both a boxed LvcPoint and null. Clearing the
                // translation therefore stores null on the wrapped series instead of throwing.
                _baseType.DataLabelsTranslate = (LvcPoint?) GetValue(DataLabelsTranslateProperty);
                break;
            case nameof(XToolTipLabelFormatter):
                // The dependency property holds a delegate typed on the untyped ChartPoint, while
                // the wrapped series holds one typed on ChartPoint<TModel, TVisual, TLabel>. This
                // cast converts the stored object to the typed form, and the public getter casts
                // it back. ICartesianSeries.XToolTipLabelFormatter bypasses this path by writing
                // the wrapped series directly.
                _baseType.XToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty);
                break;
            case nameof(YToolTipLabelFormatter):
                // This uses the same delegate conversion as the X formatter. After an assignment
                // through ICartesianSeries the two sides can differ: the public getter reflects
                // the wrapped series, while GetValue still returns the last value set here.
                _baseType.YToolTipLabelFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty);
                break;
            case nameof(ClippingMode):
                _baseType.ClippingMode = (ClipMode) GetValue(ClippingModeProperty);
                break;
            case nameof(SeriesName):
                // The XAML-facing SeriesName lands on Name. The string? cast lets a null name
                // through.
                _baseType.Name = (string?) GetValue(SeriesNameProperty);
                break;
            case nameof(SeriesProperties):
                ((IInternalSeries)_baseType).SeriesProperties = (SeriesProperties) GetValue(SeriesPropertiesProperty);
                break;
            case nameof(Values):
                // Values is the one case that does not assign with a cast. The raw stored object,
                // possibly null, is handed to ValuesMap, which carries it to the wrapped series.
                ValuesMap(GetValue(ValuesProperty));
                break;
            case nameof(Pivot):
                _baseType.Pivot = (double) GetValue(PivotProperty);
                break;
            case nameof(Mapping):
                // A null mapping is stored as null on the wrapped series; what happens to TModel
                // items without one is up to that series.
                _baseType.Mapping = (Func<TModel, int, Coordinate>?) GetValue(MappingProperty);
                break;
            case nameof(GeometrySvg):
                _baseType.GeometrySvg = (string?) GetValue(GeometrySvgProperty);
                break;
            case nameof(ZIndex):
                _baseType.ZIndex = (int) GetValue(ZIndexProperty);
                break;
            case nameof(DataLabelsFormatter):
                // This uses the same untyped-to-typed delegate conversion as the tooltip
                // formatters. ISeries.DataLabelsFormatter writes the wrapped series directly and
                // never passes through here.
                _baseType.DataLabelsFormatter = (Func<ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty);
                break;
            case nameof(IsHoverable):
                _baseType.IsHoverable = (bool) GetValue(IsHoverableProperty);
                break;
            case nameof(IsVisibleAtLegend):
                _baseType.IsVisibleAtLegend = (bool) GetValue(IsVisibleAtLegendProperty);
                break;
            case nameof(DataPadding):
                _baseType.DataPadding = (LvcPoint) GetValue(DataPaddingProperty);
                break;
            case nameof(AnimationsSpeed):
                // Registered as TimeSpan but unboxed to TimeSpan?. A stored TimeSpan becomes a
                // non-null nullable, and a stored null stays null.
                _baseType.AnimationsSpeed = (TimeSpan?) GetValue(AnimationsSpeedProperty);
                break;
            case nameof(EasingFunction):
                // The cast targets the non-nullable delegate type, but a reference cast of null
                // still yields null at runtime, because nullability annotations are not checked
                // there.
                _baseType.EasingFunction = (Func<float, float>) GetValue(EasingFunctionProperty);
                break;
            case nameof(MiniatureShapeSize):
                _baseType.MiniatureShapeSize = (double) GetValue(MiniatureShapeSizeProperty);
                break;
            case nameof(MiniatureStrokeThickness):
                _baseType.MiniatureStrokeThickness = (double) GetValue(MiniatureStrokeThicknessProperty);
                break;
            case nameof(ShowDataLabels):
                _baseType.ShowDataLabels = (bool) GetValue(ShowDataLabelsProperty);
                break;
            case nameof(DataLabelsPaint):
                _baseType.DataLabelsPaint = (Paint) GetValue(DataLabelsPaintProperty);
                break;
            case nameof(DataLabelsSize):
                _baseType.DataLabelsSize = (double) GetValue(DataLabelsSizeProperty);
                break;
            case nameof(DataLabelsRotation):
                _baseType.DataLabelsRotation = (double) GetValue(DataLabelsRotationProperty);
                break;
            case nameof(DataLabelsPadding):
                // Padding here is the struct type used for label spacing, not the double bar
                // padding handled earlier in the switch.
                _baseType.DataLabelsPadding = (Padding) GetValue(DataLabelsPaddingProperty);
                break;
            case nameof(DataLabelsMaxWidth):
                _baseType.DataLabelsMaxWidth = (double) GetValue(DataLabelsMaxWidthProperty);
                break;
            case nameof(Tag):
                // No cast is needed because Tag is object on both the dependency property and the
                // wrapped series.
                _baseType.Tag = GetValue(TagProperty);
                break;
            case nameof(IsVisible):
                _baseType.IsVisible = (bool) GetValue(IsVisibleProperty);
                break;
            case nameof(PointMeasuredCommand):
                // The first assignment of this command attaches the bridge and records its name.
                // Every later assignment, including one back to null, stops here. The bridge reads
                // PointMeasuredCommand when the event fires, so the command stored at that moment
                // is the one used, without any resubscribing.
                if (_setCommands.Contains(nameof(PointMeasuredCommand)))
                    break;
                // Marking the name before subscribing means that any further run of this case for
                // the same wrapper sees the entry and skips a second subscription.
                _setCommands.Add(nameof(PointMeasuredCommand));

                // Example: set CommandA, then CommandB, then null. The first change subscribes
                // this lambda, and the second and third only reach the early break. A point
                // measured while CommandB was set runs CommandB.Execute(point); one measured after
                // the null assignment finds no command and returns.
                _baseType.PointMeasured += (point) =>
                {
                    // The typed chart point itself is the parameter for both CanExecute and
                    // Execute. When CanExecute returns false, that measurement is skipped and
                    // nothing else happens.
                    if (PointMeasuredCommand is null || !PointMeasuredCommand.CanExecute(point))
                        return;
                    PointMeasuredCommand.Execute(point);
                };
                break;
            case nameof(PointCreatedCommand):
                if (_setCommands.Contains(nameof(PointCreatedCommand)))
                    break;
                _setCommands.Add(nameof(PointCreatedCommand));

                // Same pattern as PointMeasured, bridging point creation: a single subscription,
                // the point passed straight through, and the current command looked up per event.
                _baseType.PointCreated += (point) =>
                {
                    // A null check comes first, so point creation proceeds quietly when no command
                    // is set or the command has been cleared.
                    if (PointCreatedCommand is null || !PointCreatedCommand.CanExecute(point))
                        return;
                    PointCreatedCommand.Execute(point);
                };
                break;
            case nameof(DataPointerDownCommand):
                if (_setCommands.Contains(nameof(DataPointerDownCommand)))
                    break;
                _setCommands.Add(nameof(DataPointerDownCommand));

                // DataPointerDown supplies the chart and the points under the pointer.
                // CommandParameters.Create packs them into one object because ICommand accepts
                // only a single parameter.
                _baseType.DataPointerDown += (chart, points) =>
                {
                    // The parameter is built before the null check, so one is created on every
                    // pointer-down, even while no command is set.
                    var parameter = CommandParameters.Create(chart, points);
                    if (DataPointerDownCommand is null || !DataPointerDownCommand.CanExecute(parameter))
                        return;
                    // Execute receives the same parameter instance that CanExecute just approved.
                    DataPointerDownCommand.Execute(parameter);
                };
                break;
            case nameof(ChartPointPointerHoverCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerHoverCommand)))
                    break;
                _setCommands.Add(nameof(ChartPointPointerHoverCommand));

                // The hover bridge works like the pointer-down one but receives a single point,
                // which is packed together with the chart.
                _baseType.ChartPointPointerHover += (chart, point) =>
                {
                    // A new parameter object is built for each hover event. Commands should not
                    // expect the same instance across events.
                    var parameter = CommandParameters.Create(chart, point);
                    if (ChartPointPointerHoverCommand is null || !ChartPointPointerHoverCommand.CanExecute(parameter))
                        return;
                    ChartPointPointerHoverCommand.Execute(parameter);
                };
                break;
            case nameof(ChartPointPointerHoverLostCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand)))
                    break;
                _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));

                // The hover-lost bridge runs its own command, ChartPointPointerHoverLostCommand,
                // which is independent of the hover command. Either can be set without the other.
                _baseType.ChartPointPointerHoverLost += (chart, point) =>
                {
                    var parameter = CommandParameters.Create(chart, point);
                    // When this command is null or refuses the parameter, the event is dropped
                    // with no fallback.
                    if (ChartPointPointerHoverLostCommand is null || !ChartPointPointerHoverLostCommand.CanExecute(parameter))
                        return;
                    ChartPointPointerHoverLostCommand.Execute(parameter);
                };
                break;
            case nameof(ChartPointPointerDownCommand):
                if (_setCommands.Contains(nameof(ChartPointPointerDownCommand)))
                    break;
                _setCommands.Add(nameof(ChartPointPointerDownCommand));

                // This bridges the per-point pointer-down event. It is separate from
                // DataPointerDownCommand, so both commands can fire for the same press if both are
                // set.
                _baseType.ChartPointPointerDown += (chart, point) =>
                {
                    // The chart and the single point go into one parameter, built the same way as
                    // in the hover bridges.
                    var parameter = CommandParameters.Create(chart, point);
                    if (ChartPointPointerDownCommand is null || !ChartPointPointerDownCommand.CanExecute(parameter))
                        return;
                    ChartPointPointerDownCommand.Execute(parameter);
                };
                break;
            case nameof(PropertyChangedCommand):
                if (_setCommands.Contains(nameof(PropertyChangedCommand)))
                    break;
                _setCommands.Add(nameof(PropertyChangedCommand));

                // PropertyChanged supplies a sender and event arguments. Both go into the command
                // parameter, so the command has access to the PropertyChangedEventArgs raised by
                // the wrapped series.
                _baseType.PropertyChanged += (sender, e) =>
                {
                    // As in the other bridges, the parameter is created for every notification,
                    // even when no command is set.
                    var parameter = CommandParameters.Create(sender, e);
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(parameter))
                        return;
                    PropertyChangedCommand.Execute(parameter);
                };
                // Any name not listed above reaches the end of the switch without effect.
                break;
        }
    }
}
