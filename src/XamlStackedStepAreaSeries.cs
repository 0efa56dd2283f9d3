/*
 * Exposes a stacked step-area engine series to WinUI markup by wrapping one private engine
 * instance and mirroring its settable members as dependency properties. Property setters only
 * store the value in the dependency property system. Each registration's change callback then
 * calls MapChangeToBaseType, which reads the stored value back and writes it to the engine series,
 * while getters read straight from the engine. Events add and remove their handlers on the
 * engine's own events. Each command property, once first changed, hooks one engine-event handler
 * that runs whatever command the property holds at that moment. Most interface members and all
 * public methods delegate unchanged to the same engine instance.
 */
namespace LiveChartsCore.SkiaSharpView.WinUI;

using System;
using System.Linq;
using System.ComponentModel;
using System.Collections.Generic;
using System.Collections;
using System.Windows.Input;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using Microsoft.UI.Xaml;
using LiveChartsCore;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Painting;
using LiveChartsCore.Measure;
using LiveChartsCore.Drawing;
using LiveChartsCore.VisualStates;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Generators;
using LiveChartsCore.SkiaSharpView.WinUI;
using LiveChartsCore.SkiaSharpView.Drawing;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;

/// <summary>
/// The attribute names the open engine series type and CircleGeometry for TVisual. The generic
/// constraints must be at least as strict as the engine type's, because the engine type is
/// constructed with the same type arguments.
/// </summary>
[global::LiveChartsCore.Generators.XamlClass(typeof(StackedStepAreaSeries<,,>), TVisual = typeof(CircleGeometry))]
public class XamlStackedStepAreaSeries<TModel, TVisual, TLabel> : XamlSeries, IStepLineSeries, global::LiveChartsCore.Generators.IXamlWrapper<StackedStepAreaSeries<TModel, TVisual, TLabel>>
    where TVisual : BoundedDrawnGeometry, new() where TLabel : BaseLabelGeometry, new()
{
    /// <summary>
    /// The single engine series this wrapper owns for its whole lifetime. Every property getter,
    /// event accessor, delegated method and forwarding interface member works on this instance, and
    /// WrappedSeries and WrappedObject hand it out. Changes made through those handles show up in
    /// the wrapper's getters but not in GetValue or in bindings.
    /// </summary>
    private readonly global::LiveChartsCore.SkiaSharpView.StackedStepAreaSeries<TModel, TVisual, TLabel> _baseType = new global::LiveChartsCore.SkiaSharpView.StackedStepAreaSeries<TModel, TVisual, TLabel>();
    /// <summary>
    /// Holds the names of command properties that already have a forwarding handler on an engine
    /// event. MapChangeToBaseType adds a name the first time its command changes and never removes
    /// it, so each command property gets at most one handler however often it is reassigned.
    /// </summary>
    private global::System.Collections.Generic.HashSet<string> _setCommands = new global::System.Collections.Generic.HashSet<string>();
    /// <summary>
    /// Static, so there is one instance per closed generic type, shared by all wrappers of that
    /// type; it serves only as the source of each registration's default value. It must stay
    /// declared before the DependencyProperty fields: static field initializers run in textual
    /// order, and declared later it would still be null when the registrations read from it,
    /// failing the type initializer. Metadata defaults are shared, so clearing a property that had
    /// been set makes MapChangeToBaseType push this instance's own value into that wrapper's engine
    /// series; for reference types such as paints, that is the same object for every wrapper.
    /// </summary>
    private static readonly global::LiveChartsCore.SkiaSharpView.StackedStepAreaSeries<TModel, TVisual, TLabel> _defaultStackedStepAreaSeries = new global::LiveChartsCore.SkiaSharpView.StackedStepAreaSeries<TModel, TVisual, TLabel>() ;
    /// <summary>
    /// The base XamlSeries reaches the engine series through this override; it returns the same
    /// instance as WrappedObject.
    /// </summary>
    protected override global::LiveChartsCore.ISeries WrappedSeries => _baseType;
    StackedStepAreaSeries<TModel, TVisual, TLabel> IXamlWrapper<StackedStepAreaSeries<TModel, TVisual, TLabel>>.WrappedObject => _baseType;
    /// <summary>
    /// These explicit ICartesianSeries formatter members use the engine's interface view directly.
    /// They bypass the dependency properties declared below, so they do not update the
    /// XToolTipLabelFormatter and YToolTipLabelFormatter dependency values.
    /// </summary>
    Func<ChartPoint, string> ICartesianSeries.XToolTipLabelFormatter { get => ((ICartesianSeries)_baseType).XToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).XToolTipLabelFormatter = value; }
    Func<ChartPoint, string> ICartesianSeries.YToolTipLabelFormatter { get => ((ICartesianSeries)_baseType).YToolTipLabelFormatter; set => ((ICartesianSeries)_baseType).YToolTipLabelFormatter = value; }
    /// <summary>
    /// Writing through this member changes the engine series directly and leaves
    /// SeriesPropertiesProperty at its old value. A later change to that dependency property
    /// overwrites what was written here.
    /// </summary>
    SeriesProperties IInternalSeries.SeriesProperties { get => ((IInternalSeries)_baseType).SeriesProperties; set => ((IInternalSeries)_baseType).SeriesProperties = value; }
    /// <summary>
    /// ISeries.Name maps to the engine series' Name through SeriesName, not to the element's own
    /// Name from the base class.
    /// </summary>
    string ISeries.Name { get => SeriesName; set => SeriesName = value; }
    /// <summary>
    /// Values set through ISeries go straight to the engine series and skip ValuesMap, which in
    /// this class is called only from the Values case of MapChangeToBaseType.
    /// </summary>
    global::System.Collections.IEnumerable ISeries.Values { get => ((ISeries)_baseType).Values; set => ((ISeries)_baseType).Values = value; }
    /// <summary>
    /// Forwarded both ways, with no dependency property behind it, so it cannot be bound from
    /// markup.
    /// </summary>
    int ISeries.SeriesId { get => ((ISeries)_baseType).SeriesId; set => ((ISeries)_baseType).SeriesId = value; }
    bool ISeries.RequiresFindClosestOnPointerDown => ((ISeries)_baseType).RequiresFindClosestOnPointerDown;
    Func<ChartPoint, string> ISeries.DataLabelsFormatter { get => ((ISeries)_baseType).DataLabelsFormatter; set => ((ISeries)_baseType).DataLabelsFormatter = value; }
    /// <summary>
    /// DataFactory and VisualStates have no setters and no dependency properties. They return
    /// whatever objects the engine series holds, so changes made to those objects act on the engine
    /// series directly.
    /// </summary>
    public DataFactory<TModel> DataFactory => _baseType.DataFactory;
    public VisualStatesDictionary VisualStates => _baseType.VisualStates;
    /// <summary>
    /// The chart element source is the engine series' own, not this WinUI element.
    /// </summary>
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;
    /// <summary>
    /// Every mirrored property has this shape: the getter reads the engine series, not GetValue,
    /// and the setter goes through SetValue so that the value lives in the dependency property
    /// system, where the change callback picks it up. Right after a set the two agree, because the
    /// callback runs synchronously and copies the value across.
    /// </summary>
    public bool EnableNullSplitting 
    { 
        get => _baseType.EnableNullSplitting; 
        set => SetValue(EnableNullSplittingProperty, value); 
    } 
    /// <summary>
    /// Registered once per closed generic type, with the engine default as its initial value. WinUI
    /// calls the lambda only when the effective value changes, so setting the value the property
    /// already holds sends nothing to the engine series. The lambda casts o back to this wrapper
    /// type and names the property whose case MapChangeToBaseType should run.
    /// </summary>
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty EnableNullSplittingProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(EnableNullSplitting), 
        typeof(bool), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.EnableNullSplitting, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EnableNullSplitting)); 
        })); 
    /// <summary>
    /// Trace for GeometrySize = 12: SetValue stores a boxed 12.0, and the callback calls
    /// MapChangeToBaseType with "GeometrySize". That case unboxes the value as double and assigns
    /// it to the engine series, and the getter then returns 12 from there.
    /// </summary>
    public double GeometrySize 
    { 
        get => _baseType.GeometrySize; 
        set => SetValue(GeometrySizeProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty GeometrySizeProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(GeometrySize), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.GeometrySize, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySize)); 
        })); 
    /// <summary>
    /// HexToPaintTypeConverter is attached as the type converter for this Paint property, as it is
    /// for the other paint properties.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint? GeometryFill 
    { 
        get => _baseType.GeometryFill; 
        set => SetValue(GeometryFillProperty, value); 
    } 
    /// <summary>
    /// Registered with the non-nullable Paint type; the nullable annotation on the property is only
    /// a compile-time marker and does not change the runtime type.
    /// </summary>
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty GeometryFillProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(GeometryFill), 
        typeof(LiveChartsCore.Painting.Paint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.GeometryFill, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometryFill)); 
        })); 
    /// <summary>
    /// Same path as GeometryFill: MapChangeToBaseType casts the stored reference to Paint? and
    /// assigns it to the engine series.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint? GeometryStroke 
    { 
        get => _baseType.GeometryStroke; 
        set => SetValue(GeometryStrokeProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty GeometryStrokeProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(GeometryStroke), 
        typeof(LiveChartsCore.Painting.Paint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.GeometryStroke, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometryStroke)); 
        })); 
    /// <summary>
    /// Stroke, Fill, GeometryStroke and GeometryFill each have their own dependency property and
    /// case, so changing one never touches the others.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint? Stroke 
    { 
        get => _baseType.Stroke; 
        set => SetValue(StrokeProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty StrokeProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(Stroke), 
        typeof(LiveChartsCore.Painting.Paint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Stroke, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Stroke)); 
        })); 
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint? Fill 
    { 
        get => _baseType.Fill; 
        set => SetValue(FillProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty FillProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(Fill), 
        typeof(LiveChartsCore.Painting.Paint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Fill, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Fill)); 
        })); 
    /// <summary>
    /// An int forwarded as given. The wrapper does no range check before passing it on, and the
    /// same holds for ScalesYAt.
    /// </summary>
    public int ScalesXAt 
    { 
        get => _baseType.ScalesXAt; 
        set => SetValue(ScalesXAtProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ScalesXAtProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ScalesXAt), 
        typeof(int), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.ScalesXAt, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesXAt)); 
        })); 
    public int ScalesYAt 
    { 
        get => _baseType.ScalesYAt; 
        set => SetValue(ScalesYAtProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ScalesYAtProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ScalesYAt), 
        typeof(int), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.ScalesYAt, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ScalesYAt)); 
        })); 
    /// <summary>
    /// The enum value is unboxed as DataLabelsPosition in MapChangeToBaseType; the default comes
    /// from a fresh engine series.
    /// </summary>
    public LiveChartsCore.Measure.DataLabelsPosition DataLabelsPosition 
    { 
        get => _baseType.DataLabelsPosition; 
        set => SetValue(DataLabelsPositionProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsPositionProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsPosition), 
        typeof(LiveChartsCore.Measure.DataLabelsPosition), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsPosition, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPosition)); 
        })); 
    /// <summary>
    /// PointTypeConverter is attached for markup input. The property is nullable, and
    /// MapChangeToBaseType casts to LvcPoint?, so a stored null reaches the engine series as null.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public LiveChartsCore.Drawing.LvcPoint? DataLabelsTranslate 
    { 
        get => _baseType.DataLabelsTranslate; 
        set => SetValue(DataLabelsTranslateProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsTranslateProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsTranslate), 
        typeof(LiveChartsCore.Drawing.LvcPoint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsTranslate, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsTranslate)); 
        })); 
    /// <summary>
    /// The engine stores a formatter typed on ChartPoint&lt;TModel, TVisual, TLabel&gt;. Routing
    /// the cast through object defers the type check to runtime, where it is made against the
    /// actual delegate instance rather than the declared types.
    /// </summary>
    public Func<ChartPoint, string>? XToolTipLabelFormatter 
    { 
        get => (Func<ChartPoint, string>?)(object)_baseType.XToolTipLabelFormatter; 
        set => SetValue(XToolTipLabelFormatterProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty XToolTipLabelFormatterProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(XToolTipLabelFormatter), 
        typeof(Func<ChartPoint, string>), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.XToolTipLabelFormatter, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(XToolTipLabelFormatter)); 
        })); 
    /// <summary>
    /// Uses the same double cast as XToolTipLabelFormatter. The two formatters have separate
    /// dependency properties and separate cases.
    /// </summary>
    public Func<ChartPoint, string>? YToolTipLabelFormatter 
    { 
        get => (Func<ChartPoint, string>?)(object)_baseType.YToolTipLabelFormatter; 
        set => SetValue(YToolTipLabelFormatterProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty YToolTipLabelFormatterProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(YToolTipLabelFormatter), 
        typeof(Func<ChartPoint, string>), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.YToolTipLabelFormatter, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(YToolTipLabelFormatter)); 
        })); 
    /// <summary>
    /// ClipMode is an enum unboxed directly in its case; the wrapper adds no logic of its own to
    /// how clipping is chosen.
    /// </summary>
    public LiveChartsCore.Measure.ClipMode ClippingMode 
    { 
        get => _baseType.ClippingMode; 
        set => SetValue(ClippingModeProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ClippingModeProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ClippingMode), 
        typeof(LiveChartsCore.Measure.ClipMode), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.ClippingMode, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ClippingMode)); 
        })); 
    /// <summary>
    /// The getter reads the engine's public property. Writes go through the IInternalSeries view in
    /// MapChangeToBaseType, the same route the explicit IInternalSeries member above uses.
    /// </summary>
    public LiveChartsCore.Kernel.SeriesProperties SeriesProperties 
    { 
        get => _baseType.SeriesProperties; 
        set => SetValue(SeriesPropertiesProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty SeriesPropertiesProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(SeriesProperties), 
        typeof(LiveChartsCore.Kernel.SeriesProperties), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.SeriesProperties, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesProperties)); 
        })); 
    /// <summary>
    /// Reads and writes the engine series' Name; MapChangeToBaseType maps the SeriesName case onto
    /// _baseType.Name, and the default is a fresh engine series' Name.
    /// </summary>
    public string SeriesName 
    { 
        get => _baseType.Name; 
        set => SetValue(SeriesNameProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty SeriesNameProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(SeriesName), 
        typeof(string), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Name, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(SeriesName)); 
        })); 
    /// <summary>
    /// Typed as object, so bindings can pass any value, and ValuesTypeConverter is attached for
    /// markup strings. On change, MapChangeToBaseType passes the raw stored object to ValuesMap
    /// instead of assigning it. No other property is handled this way.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.ValuesTypeConverter))]
    public object Values 
    { 
        get => _baseType.Values; 
        set => SetValue(ValuesProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ValuesProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(Values), 
        typeof(object), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Values, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Values)); 
        })); 
    /// <summary>
    /// A double copied to the engine series unchanged.
    /// </summary>
    public double Pivot 
    { 
        get => _baseType.Pivot; 
        set => SetValue(PivotProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty PivotProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(Pivot), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Pivot, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Pivot)); 
        })); 
    /// <summary>
    /// A delegate from a model and an int to a Coordinate. MapChangeToBaseType assigns it with a
    /// nullable cast, so a null stored value is passed through.
    /// </summary>
    public Func<TModel, int, LiveChartsCore.Kernel.Coordinate> Mapping 
    { 
        get => _baseType.Mapping; 
        set => SetValue(MappingProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty MappingProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(Mapping), 
        typeof(Func<TModel, int, LiveChartsCore.Kernel.Coordinate>), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Mapping, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Mapping)); 
        })); 
    /// <summary>
    /// A string forwarded as given; the wrapper does not parse or check it.
    /// </summary>
    public string GeometrySvg 
    { 
        get => _baseType.GeometrySvg; 
        set => SetValue(GeometrySvgProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty GeometrySvgProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(GeometrySvg), 
        typeof(string), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.GeometrySvg, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(GeometrySvg)); 
        })); 
    /// <summary>
    /// An int forwarded unchanged; the wrapper itself does no ordering among series.
    /// </summary>
    public int ZIndex 
    { 
        get => _baseType.ZIndex; 
        set => SetValue(ZIndexProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ZIndexProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ZIndex), 
        typeof(int), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.ZIndex, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ZIndex)); 
        })); 
    /// <summary>
    /// Uses the same object-routed delegate cast as the tooltip formatters, in both the getter and
    /// MapChangeToBaseType.
    /// </summary>
    public Func<ChartPoint, string>? DataLabelsFormatter 
    { 
        get => (Func<ChartPoint, string>?)(object)_baseType.DataLabelsFormatter; 
        set => SetValue(DataLabelsFormatterProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsFormatterProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsFormatter), 
        typeof(Func<ChartPoint, string>), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsFormatter, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsFormatter)); 
        })); 
    /// <summary>
    /// A plain bool with its own case; it does not affect which events or commands the wrapper has
    /// hooked.
    /// </summary>
    public bool IsHoverable 
    { 
        get => _baseType.IsHoverable; 
        set => SetValue(IsHoverableProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsHoverableProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(IsHoverable), 
        typeof(bool), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.IsHoverable, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsHoverable)); 
        })); 
    /// <summary>
    /// Separate from IsVisible below. Each bool has its own dependency property and case, so
    /// setting one leaves the other as it was.
    /// </summary>
    public bool IsVisibleAtLegend 
    { 
        get => _baseType.IsVisibleAtLegend; 
        set => SetValue(IsVisibleAtLegendProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsVisibleAtLegendProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(IsVisibleAtLegend), 
        typeof(bool), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.IsVisibleAtLegend, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisibleAtLegend)); 
        })); 
    /// <summary>
    /// A non-nullable LvcPoint with PointTypeConverter attached for markup input.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
    public LiveChartsCore.Drawing.LvcPoint DataPadding 
    { 
        get => _baseType.DataPadding; 
        set => SetValue(DataPaddingProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataPaddingProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataPadding), 
        typeof(LiveChartsCore.Drawing.LvcPoint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataPadding, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPadding)); 
        })); 
    /// <summary>
    /// A nullable TimeSpan. MapChangeToBaseType casts to TimeSpan?, so a stored null reaches the
    /// engine series as null.
    /// </summary>
    public TimeSpan? AnimationsSpeed 
    { 
        get => _baseType.AnimationsSpeed; 
        set => SetValue(AnimationsSpeedProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty AnimationsSpeedProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(AnimationsSpeed), 
        typeof(TimeSpan), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.AnimationsSpeed, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(AnimationsSpeed)); 
        })); 
    /// <summary>
    /// A Func&lt;float, float&gt; whose default comes from the engine default. MapChangeToBaseType
    /// assigns it with a nullable cast.
    /// </summary>
    public Func<float, float> EasingFunction 
    { 
        get => _baseType.EasingFunction; 
        set => SetValue(EasingFunctionProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty EasingFunctionProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(EasingFunction), 
        typeof(Func<float, float>), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.EasingFunction, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(EasingFunction)); 
        })); 
    /// <summary>
    /// MiniatureShapeSize and MiniatureStrokeThickness are doubles forwarded as given, with no
    /// range check here.
    /// </summary>
    public double MiniatureShapeSize 
    { 
        get => _baseType.MiniatureShapeSize; 
        set => SetValue(MiniatureShapeSizeProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty MiniatureShapeSizeProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(MiniatureShapeSize), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.MiniatureShapeSize, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureShapeSize)); 
        })); 
    public double MiniatureStrokeThickness 
    { 
        get => _baseType.MiniatureStrokeThickness; 
        set => SetValue(MiniatureStrokeThicknessProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty MiniatureStrokeThicknessProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(MiniatureStrokeThickness), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.MiniatureStrokeThickness, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(MiniatureStrokeThickness)); 
        })); 
    /// <summary>
    /// A bool forwarded as given. The data-label paint, size, rotation, padding and width below are
    /// separate properties that keep their values whatever this is set to.
    /// </summary>
    public bool ShowDataLabels 
    { 
        get => _baseType.ShowDataLabels; 
        set => SetValue(ShowDataLabelsProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ShowDataLabelsProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ShowDataLabels), 
        typeof(bool), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.ShowDataLabels, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ShowDataLabels)); 
        })); 
    /// <summary>
    /// Another Paint with the hex converter attached; it has its own case, independent of
    /// ShowDataLabels.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
    public LiveChartsCore.Painting.Paint? DataLabelsPaint 
    { 
        get => _baseType.DataLabelsPaint; 
        set => SetValue(DataLabelsPaintProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsPaintProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsPaint), 
        typeof(LiveChartsCore.Painting.Paint), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsPaint, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPaint)); 
        })); 
    public double DataLabelsSize 
    { 
        get => _baseType.DataLabelsSize; 
        set => SetValue(DataLabelsSizeProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsSizeProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsSize), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsSize, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsSize)); 
        })); 
    /// <summary>
    /// A double passed through unchanged; the wrapper does not normalise its range.
    /// </summary>
    public double DataLabelsRotation 
    { 
        get => _baseType.DataLabelsRotation; 
        set => SetValue(DataLabelsRotationProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsRotationProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsRotation), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsRotation, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsRotation)); 
        })); 
    /// <summary>
    /// PaddingTypeConverter is attached for markup input; the value is cast to Padding in its case.
    /// </summary>
    [global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
    public LiveChartsCore.Drawing.Padding DataLabelsPadding 
    { 
        get => _baseType.DataLabelsPadding; 
        set => SetValue(DataLabelsPaddingProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsPaddingProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsPadding), 
        typeof(LiveChartsCore.Drawing.Padding), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsPadding, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsPadding)); 
        })); 
    public double DataLabelsMaxWidth 
    { 
        get => _baseType.DataLabelsMaxWidth; 
        set => SetValue(DataLabelsMaxWidthProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataLabelsMaxWidthProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataLabelsMaxWidth), 
        typeof(double), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.DataLabelsMaxWidth, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataLabelsMaxWidth)); 
        })); 
    /// <summary>
    /// The only mirrored value assigned in MapChangeToBaseType with no cast at all, so any object,
    /// including null, passes through.
    /// </summary>
    public object Tag 
    { 
        get => _baseType.Tag; 
        set => SetValue(TagProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty TagProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(Tag), 
        typeof(object), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.Tag, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(Tag)); 
        })); 
    /// <summary>
    /// Callbacks fire only on a real change. On a fresh wrapper, setting IsVisible to the engine
    /// default therefore sends nothing, and the engine series keeps its own equal default.
    /// </summary>
    public bool IsVisible 
    { 
        get => _baseType.IsVisible; 
        set => SetValue(IsVisibleProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty IsVisibleProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(IsVisible), 
        typeof(bool), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(_defaultStackedStepAreaSeries.IsVisible, (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(IsVisible)); 
        })); 
    /// <summary>
    /// Handlers are added to and removed from the engine event directly, so the wrapper keeps no
    /// list of its own. Removal must pass the same delegate that was added.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointMeasured 
    { 
        add => _baseType.PointMeasured += value; 
        remove => _baseType.PointMeasured -= value; 
    } 
    /// <summary>
    /// Unlike the mirrored properties, command getters read GetValue, because the engine series has
    /// no command to read back. The handler that MapChangeToBaseType attaches reads this getter
    /// each time the event fires.
    /// </summary>
    public global::System.Windows.Input.ICommand? PointMeasuredCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(PointMeasuredCommandProperty); 
        set => SetValue(PointMeasuredCommandProperty, value); 
    } 
    /// <summary>
    /// Defaults to null, so the first assignment of a non-null command counts as a change and
    /// attaches the forwarding handler. Assigning null first attaches nothing, since the value does
    /// not change.
    /// </summary>
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty PointMeasuredCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(PointMeasuredCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointMeasuredCommand)); 
        })); 
    /// <summary>
    /// Forwards to the engine event in the same way as PointMeasured; the matching command receives
    /// the typed point itself as its parameter.
    /// </summary>
    public event Action<ChartPoint<TModel, TVisual, TLabel>> PointCreated 
    { 
        add => _baseType.PointCreated += value; 
        remove => _baseType.PointCreated -= value; 
    } 
    public global::System.Windows.Input.ICommand? PointCreatedCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(PointCreatedCommandProperty); 
        set => SetValue(PointCreatedCommandProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty PointCreatedCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(PointCreatedCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PointCreatedCommand)); 
        })); 
    /// <summary>
    /// Handlers get the chart and the points from the engine event. The matching command instead
    /// receives one object built by CommandParameters.Create from those two arguments.
    /// </summary>
    public event ChartPointsHandler<TModel, TVisual, TLabel> DataPointerDown 
    { 
        add => _baseType.DataPointerDown += value; 
        remove => _baseType.DataPointerDown -= value; 
    } 
    public global::System.Windows.Input.ICommand? DataPointerDownCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(DataPointerDownCommandProperty); 
        set => SetValue(DataPointerDownCommandProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty DataPointerDownCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(DataPointerDownCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(DataPointerDownCommand)); 
        })); 
    /// <summary>
    /// The three single-point pointer events share one handler type and the same command pattern,
    /// and each command has its own entry in _setCommands.
    /// </summary>
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHover 
    { 
        add => _baseType.ChartPointPointerHover += value; 
        remove => _baseType.ChartPointPointerHover -= value; 
    } 
    public global::System.Windows.Input.ICommand? ChartPointPointerHoverCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(ChartPointPointerHoverCommandProperty); 
        set => SetValue(ChartPointPointerHoverCommandProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ChartPointPointerHoverCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ChartPointPointerHoverCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverCommand)); 
        })); 
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerHoverLost 
    { 
        add => _baseType.ChartPointPointerHoverLost += value; 
        remove => _baseType.ChartPointPointerHoverLost -= value; 
    } 
    public global::System.Windows.Input.ICommand? ChartPointPointerHoverLostCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(ChartPointPointerHoverLostCommandProperty); 
        set => SetValue(ChartPointPointerHoverLostCommandProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ChartPointPointerHoverLostCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ChartPointPointerHoverLostCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerHoverLostCommand)); 
        })); 
    public event ChartPointHandler<TModel, TVisual, TLabel> ChartPointPointerDown 
    { 
        add => _baseType.ChartPointPointerDown += value; 
        remove => _baseType.ChartPointPointerDown -= value; 
    } 
    public global::System.Windows.Input.ICommand? ChartPointPointerDownCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(ChartPointPointerDownCommandProperty); 
        set => SetValue(ChartPointPointerDownCommandProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty ChartPointPointerDownCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(ChartPointPointerDownCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(ChartPointPointerDownCommand)); 
        })); 
    /// <summary>
    /// Subscribes to the engine series' PropertyChanged, not to any change notification of this
    /// element, so sender is whatever the engine series passes when it raises the event.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged 
    { 
        add => _baseType.PropertyChanged += value; 
        remove => _baseType.PropertyChanged -= value; 
    } 
    /// <summary>
    /// Its handler hands sender and the event arguments to CommandParameters.Create, and the
    /// command receives that object.
    /// </summary>
    public global::System.Windows.Input.ICommand? PropertyChangedCommand 
    { 
        get => (global::System.Windows.Input.ICommand?)GetValue(PropertyChangedCommandProperty); 
        set => SetValue(PropertyChangedCommandProperty, value); 
    } 
    public static readonly global::Microsoft.UI.Xaml.DependencyProperty PropertyChangedCommandProperty = global::Microsoft.UI.Xaml.DependencyProperty.Register(
        nameof(PropertyChangedCommand), 
        typeof(global::System.Windows.Input.ICommand), 
        typeof(XamlStackedStepAreaSeries<TModel, TVisual, TLabel>), 
        new global::Microsoft.UI.Xaml.PropertyMetadata(default(global::System.Windows.Input.ICommand), (o, args) => 
        { 
            ((XamlStackedStepAreaSeries<TModel, TVisual, TLabel>)o).MapChangeToBaseType(nameof(PropertyChangedCommand)); 
        })); 
    /// <summary>
    /// These methods pass their arguments to the engine series and return its results unchanged.
    /// The wrapper adds no state of its own, so callers get what the engine series would give them
    /// directly.
    /// </summary>
    public void Invalidate(Chart chart)
    { 
        _baseType.Invalidate(chart);
    }
    public IDrawnElement GetMiniatureGeometry(ChartPoint point)
    { 
        return _baseType.GetMiniatureGeometry(point);
    }
    /// <summary>
    /// SoftDeleteOrDispose and RemoveFromUI act only on the engine series. The wrapper's dependency
    /// values and hooked command handlers stay as they are.
    /// </summary>
    public void SoftDeleteOrDispose(IChartView chart)
    { 
        _baseType.SoftDeleteOrDispose(chart);
    }
    public void RemoveFromUI(Chart chart)
    { 
        _baseType.RemoveFromUI(chart);
    }
    /// <summary>
    /// The axes pass through in the given order, secondary first, with no checks.
    /// </summary>
    public SeriesBounds GetBounds(Chart chart, ICartesianAxis secondaryAxis, ICartesianAxis primaryAxis)
    { 
        return _baseType.GetBounds(chart, secondaryAxis, primaryAxis);
    }
    public string GetPrimaryToolTipText(ChartPoint point)
    { 
        return _baseType.GetPrimaryToolTipText(point);
    }
    public string GetSecondaryToolTipText(ChartPoint point)
    { 
        return _baseType.GetSecondaryToolTipText(point);
    }
    public int GetStackGroup()
    { 
        return _baseType.GetStackGroup();
    }
    public void RestartAnimations()
    { 
        _baseType.RestartAnimations();
    }
    public string GetDataLabelText(ChartPoint point)
    { 
        return _baseType.GetDataLabelText(point);
    }
    public ChartPoint<TModel, TVisual, TLabel> ConvertToTypedChartPoint(ChartPoint point)
    { 
        return _baseType.ConvertToTypedChartPoint(point);
    }
    public void RemoveOldPaints(IChartView chart)
    { 
        _baseType.RemoveOldPaints(chart);
    }
    /// <summary>
    /// Fetching, hit testing and pointer notifications are explicit ISeries members that go to the
    /// engine's ISeries implementation. Chart code calling them through the interface never touches
    /// the wrapper's dependency properties.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.Fetch(Chart chart)
    { 
        return ((ISeries)_baseType).Fetch(chart);
    }
    /// <summary>
    /// The pointer position, strategy and target are passed through unchanged, and the sequence the
    /// engine returns is handed back as is.
    /// </summary>
    IEnumerable<ChartPoint> ISeries.FindHitPoints(Chart chart, LvcPoint pointerPosition, FindingStrategy strategy, FindPointFor findPointFor)
    { 
        return ((ISeries)_baseType).FindHitPoints(chart, pointerPosition, strategy, findPointFor);
    }
    /// <summary>
    /// Pointer enter and leave notifications go straight to the engine series; the wrapper keeps no
    /// hover state.
    /// </summary>
    void ISeries.OnPointerEnter(ChartPoint point) {
    ((ISeries)_baseType).OnPointerEnter(point);
    }
    void ISeries.OnPointerLeft(ChartPoint point) {
    ((ISeries)_baseType).OnPointerLeft(point);
    }
    void ISeries.OnDataPointerDown(IChartView chart, IEnumerable<ChartPoint> points, LvcPoint pointer) {
    ((ISeries)_baseType).OnDataPointerDown(chart, points, pointer);
    }
    /// <summary>
    /// Copies one dependency property's current value into the engine series, chosen by name. Each
    /// case reads GetValue after the change, so the engine gets the value in effect, including a
    /// default restored by ClearValue. A name with no case falls to default and does nothing, so a
    /// new dependency property needs a new case here or its value never reaches the engine series.
    /// </summary>
    private void MapChangeToBaseType([global::System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        switch (propertyName)
        {
            // Value-type cases unbox with a plain cast, so the stored object must be of exactly
            // the registered type; a stored null there would throw.
            case nameof(EnableNullSplitting):
                _baseType.EnableNullSplitting = (bool)GetValue(EnableNullSplittingProperty);
                break;
            case nameof(GeometrySize):
                _baseType.GeometrySize = (double)GetValue(GeometrySizeProperty);
                break;
            case nameof(GeometryFill):
                // Paint cases use a nullable cast, so null is a valid stored value and is assigned
                // to the engine series as null.
                _baseType.GeometryFill = (LiveChartsCore.Painting.Paint?)GetValue(GeometryFillProperty);
                break;
            case nameof(GeometryStroke):
                _baseType.GeometryStroke = (LiveChartsCore.Painting.Paint?)GetValue(GeometryStrokeProperty);
                break;
            case nameof(Stroke):
                _baseType.Stroke = (LiveChartsCore.Painting.Paint?)GetValue(StrokeProperty);
                break;
            case nameof(Fill):
                _baseType.Fill = (LiveChartsCore.Painting.Paint?)GetValue(FillProperty);
                break;
            case nameof(ScalesXAt):
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                break;
            case nameof(ScalesYAt):
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                break;
            case nameof(DataLabelsPosition):
                _baseType.DataLabelsPosition = (LiveChartsCore.Measure.DataLabelsPosition)GetValue(DataLabelsPositionProperty);
                break;
            case nameof(DataLabelsTranslate):
                // The nullable cast keeps a null translate as null, and a boxed LvcPoint unboxes
                // to the nullable form.
                _baseType.DataLabelsTranslate = (LiveChartsCore.Drawing.LvcPoint?)GetValue(DataLabelsTranslateProperty);
                break;
            case nameof(XToolTipLabelFormatter):
                // The reverse of the getter's conversion: the stored delegate is cast to the
                // engine's typed formatter at runtime.
                _baseType.XToolTipLabelFormatter = (global::System.Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(XToolTipLabelFormatterProperty);
                break;
            case nameof(YToolTipLabelFormatter):
                _baseType.YToolTipLabelFormatter = (global::System.Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(YToolTipLabelFormatterProperty);
                break;
            case nameof(ClippingMode):
                _baseType.ClippingMode = (LiveChartsCore.Measure.ClipMode)GetValue(ClippingModeProperty);
                break;
            case nameof(SeriesName):
                // SeriesName maps to Name on the engine series. There is no Name case, because
                // ISeries.Name writes go through SeriesName.
                _baseType.Name = (string)GetValue(SeriesNameProperty);
                break;
            // The engine's SeriesProperties setter is reached through IInternalSeries, as in the
            // explicit interface member.
            case nameof(SeriesProperties):
                ((IInternalSeries)_baseType).SeriesProperties = (LiveChartsCore.Kernel.SeriesProperties)GetValue(SeriesPropertiesProperty);
                break;
            case nameof(Values):
                // Values is the one property not assigned here. ValuesMap gets the raw stored
                // object, which may be whatever ValuesTypeConverter or a binding produced.
                ValuesMap(GetValue(ValuesProperty));
                break;
            case nameof(Pivot):
                _baseType.Pivot = (double)GetValue(PivotProperty);
                break;
            case nameof(Mapping):
                // A nullable delegate cast, so a cleared or null Mapping reaches the engine series
                // as null.
                _baseType.Mapping = (global::System.Func<TModel, int, LiveChartsCore.Kernel.Coordinate>?)GetValue(MappingProperty);
                break;
            case nameof(GeometrySvg):
                _baseType.GeometrySvg = (string?)GetValue(GeometrySvgProperty);
                break;
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;
            case nameof(DataLabelsFormatter):
                _baseType.DataLabelsFormatter = (global::System.Func<LiveChartsCore.Kernel.ChartPoint<TModel, TVisual, TLabel>, string>?)GetValue(DataLabelsFormatterProperty);
                break;
            case nameof(IsHoverable):
                _baseType.IsHoverable = (bool)GetValue(IsHoverableProperty);
                break;
            case nameof(IsVisibleAtLegend):
                _baseType.IsVisibleAtLegend = (bool)GetValue(IsVisibleAtLegendProperty);
                break;
            case nameof(DataPadding):
                // DataPadding unboxes to a non-nullable LvcPoint, so unlike DataLabelsTranslate, a
                // null stored value cannot be assigned.
                _baseType.DataPadding = (LiveChartsCore.Drawing.LvcPoint)GetValue(DataPaddingProperty);
                break;
            case nameof(AnimationsSpeed):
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
                _baseType.DataLabelsPaint = (LiveChartsCore.Painting.Paint?)GetValue(DataLabelsPaintProperty);
                break;
            case nameof(DataLabelsSize):
                _baseType.DataLabelsSize = (double)GetValue(DataLabelsSizeProperty);
                break;
            case nameof(DataLabelsRotation):
                _baseType.DataLabelsRotation = (double)GetValue(DataLabelsRotationProperty);
                break;
            case nameof(DataLabelsPadding):
                _baseType.DataLabelsPadding = (LiveChartsCore.Drawing.Padding)GetValue(DataLabelsPaddingProperty);
                break;
            case nameof(DataLabelsMaxWidth):
                _baseType.DataLabelsMaxWidth = (double)GetValue(DataLabelsMaxWidthProperty);
                break;
            case nameof(Tag):
                // No cast is needed because the engine's Tag takes the stored object directly.
                _baseType.Tag = GetValue(TagProperty);
                break;
            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            case nameof(PointMeasuredCommand):
                // The first change attaches one handler to the engine event; later changes only
                // replace the stored command, which the handler reads at call time. Trace:
                // assigning command A adds the handler, then assigning B finds the name already in
                // _setCommands and skips. The next PointMeasured runs B once, not A and B.
                if (!_setCommands.Contains(nameof(PointMeasuredCommand)))
                {
                    _setCommands.Add(nameof(PointMeasuredCommand));
                    // The handler is never removed. After the command is set to null it still
                    // runs, but finds no command and does nothing.
                    _baseType.PointMeasured += (point) => {
                        // Comparing CanExecute(point) with true treats both a null command and a
                        // false answer as do-not-run. Execute receives the same point that
                        // CanExecute checked.
                        if (PointMeasuredCommand?.CanExecute(point) == true) PointMeasuredCommand.Execute(point);
                    };
                }
                break;
            case nameof(PointCreatedCommand):
                // Same once-only attach as PointMeasuredCommand, keyed by its own name.
                if (!_setCommands.Contains(nameof(PointCreatedCommand)))
                {
                    _setCommands.Add(nameof(PointCreatedCommand));
                    _baseType.PointCreated += (point) => {
                        if (PointCreatedCommand?.CanExecute(point) == true) PointCreatedCommand.Execute(point);
                    };
                }
                break;
            case nameof(DataPointerDownCommand):
                if (!_setCommands.Contains(nameof(DataPointerDownCommand)))
                {
                    _setCommands.Add(nameof(DataPointerDownCommand));
                    _baseType.DataPointerDown += (chart, points) => {
                        // The parameter object is built once per event, and the same instance goes
                        // to CanExecute and Execute.
                        var parameters = CommandParameters.Create(chart, points);
                        if (DataPointerDownCommand?.CanExecute(parameters) == true) DataPointerDownCommand.Execute(parameters);
                    };
                }
                break;
            case nameof(ChartPointPointerHoverCommand):
                if (!_setCommands.Contains(nameof(ChartPointPointerHoverCommand)))
                {
                    _setCommands.Add(nameof(ChartPointPointerHoverCommand));
                    _baseType.ChartPointPointerHover += (chart, point) => {
                        // Same once-per-event parameter object, here built from the chart and the
                        // single hovered point.
                        var parameters = CommandParameters.Create(chart, point);
                        if (ChartPointPointerHoverCommand?.CanExecute(parameters) == true) ChartPointPointerHoverCommand.Execute(parameters);
                    };
                }
                break;
            case nameof(ChartPointPointerHoverLostCommand):
                if (!_setCommands.Contains(nameof(ChartPointPointerHoverLostCommand)))
                {
                    _setCommands.Add(nameof(ChartPointPointerHoverLostCommand));
                    _baseType.ChartPointPointerHoverLost += (chart, point) => {
                        // Attached once, like the hover command, with its own name in
                        // _setCommands.
                        var parameters = CommandParameters.Create(chart, point);
                        if (ChartPointPointerHoverLostCommand?.CanExecute(parameters) == true) ChartPointPointerHoverLostCommand.Execute(parameters);
                    };
                }
                break;
            case nameof(ChartPointPointerDownCommand):
                if (!_setCommands.Contains(nameof(ChartPointPointerDownCommand)))
                {
                    _setCommands.Add(nameof(ChartPointPointerDownCommand));
                    _baseType.ChartPointPointerDown += (chart, point) => {
                        // Built from the chart and the point passed by the engine's
                        // ChartPointPointerDown event.
                        var parameters = CommandParameters.Create(chart, point);
                        if (ChartPointPointerDownCommand?.CanExecute(parameters) == true) ChartPointPointerDownCommand.Execute(parameters);
                    };
                }
                break;
            case nameof(PropertyChangedCommand):
                if (!_setCommands.Contains(nameof(PropertyChangedCommand)))
                {
                    _setCommands.Add(nameof(PropertyChangedCommand));
                    // sender and e come from the engine series' PropertyChanged and are passed to
                    // CommandParameters.Create as they arrive.
                    _baseType.PropertyChanged += (sender, e) => {
                        var parameters = CommandParameters.Create(sender, e);
                        if (PropertyChangedCommand?.CanExecute(parameters) == true) PropertyChangedCommand.Execute(parameters);
                    };
                }
                break;
            default:
                break;
        }
    }
}
