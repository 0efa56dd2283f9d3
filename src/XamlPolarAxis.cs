/*
 * Exposes a PolarAxis chart axis to WinUI XAML as a FrameworkElement whose dependency properties
 * forward into one privately owned PolarAxis instance. Setting any dependency property fires its
 * change callback, which passes the property's name to MapChangeToBaseType. That method reads the
 * new value back with GetValue and assigns it to the wrapped axis. The CLR getters read from the
 * wrapped axis rather than from the dependency property store, so the wrapped axis holds the
 * values the chart uses. Interface members, events and chart lifecycle methods go straight to the
 * same instance, and the two command properties are bridged onto the wrapped axis's events by
 * handlers subscribed once.
 */
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.WinUI;
using Microsoft.UI.Xaml;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Input;

namespace LiveChartsCore.SkiaSharpView.WinUI
{
    /// <summary>
    /// Names PolarAxis as the wrapped type, and pairs MinLimit and MaxLimit with MinLimitMap and
    /// MaxLimitMap, the same helpers MapChangeToBaseType uses for those two nullable limits.
    /// </summary>
    [XamlClass(typeof(PolarAxis), PropertyChangeMap = "MinLimit{=}MinLimitMap{,}MaxLimit{=}MaxLimitMap")]
    public class XamlPolarAxis : FrameworkElement, IPolarAxis, IXamlWrapper<PolarAxis>
    {
        /// <summary>
        /// Shared by every instance and read only by the static dependency property registrations
        /// below, to supply their metadata defaults. It must stay declared above them, because
        /// static field initializers run in text order; if it came later, those registrations would
        /// read a null reference while the type initializes.
        /// </summary>
        private static readonly PolarAxis _defaultPolarAxis = new();
        /// <summary>
        /// The axis the chart actually works with. Each wrapper creates its own, never replaces it,
        /// and points every forwarded member, event and method at it.
        /// </summary>
        private readonly PolarAxis _baseType = new();
        /// <summary>
        /// Names of the command properties whose event bridge is already subscribed on _baseType,
        /// so that setting the same command again never adds a second handler.
        /// </summary>
        private HashSet<string> _setCommands = [];

        /// <summary>
        /// Explicit so the chart's IPlane view reads and writes the wrapped axis directly. A write
        /// here skips the PolarAxisName dependency property, so GetValue(PolarAxisNameProperty)
        /// keeps its old value while the PolarAxisName getter shows the new one.
        /// </summary>
        string IPlane.Name { get => _baseType.Name; set => _baseType.Name = value; }
        /// <summary>
        /// Same split as Name: limits set through IPlane change _baseType but leave the MinLimit
        /// and MaxLimit dependency values as they were.
        /// </summary>
        double? IPlane.MinLimit { get => _baseType.MinLimit; set => _baseType.MinLimit = value; }
        double? IPlane.MaxLimit { get => _baseType.MaxLimit; set => _baseType.MaxLimit = value; }
        /// <summary>
        /// Casting to double? accepts both a boxed double and null, so a null value clears the
        /// wrapped limit instead of throwing.
        /// </summary>
        private void MinLimitMap(object? value) => this._baseType.MinLimit = (double?)value;
        private void MaxLimitMap(object? value) => this._baseType.MaxLimit = (double?)value;
        /// <summary>
        /// Hands the wrapped axis itself to callers that work through
        /// IXamlWrapper&lt;PolarAxis&gt;.
        /// </summary>
        PolarAxis IXamlWrapper<PolarAxis>.WrappedObject => _baseType;

        /// <summary>
        /// Forwarded through the IPolarAxis view of _baseType. No dependency property backs it, so
        /// markup and bindings cannot set it.
        /// </summary>
        float IPolarAxis.Ro
        {
            get => ((IPolarAxis)_baseType).Ro;
            set => ((IPolarAxis)_baseType).Ro = value;
        }

        /// <summary>
        /// Bounds and motion limits belong to the wrapped axis; the wrapper only passes them
        /// through and cannot set them.
        /// </summary>
        Bounds IPlane.DataBounds => ((IPlane)_baseType).DataBounds;

        Bounds IPlane.VisibleDataBounds => ((IPlane)_baseType).VisibleDataBounds;

        double IPlane.MotionMinLimit => ((IPlane)_baseType).MotionMinLimit;

        double IPlane.MotionMaxLimit => ((IPlane)_baseType).MotionMaxLimit;

        /// <summary>
        /// No dependency property backs this value, so XAML can read it but not set it.
        /// </summary>
        public PolarAxisOrientation Orientation => _baseType.Orientation;

        ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

        /// <summary>
        /// Every dependency property below follows this pattern: its default comes from
        /// _defaultPolarAxis, and its change callback forwards only the property's name. WinUI
        /// raises the callback only when the effective value changes. If _baseType was changed
        /// meanwhile through an interface member, setting the value the store already holds does
        /// not sync _baseType again.
        /// </summary>
        public static readonly DependencyProperty PolarAxisNameProperty =
            DependencyProperty.Register(
                "PolarAxisName", typeof(string), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.Name,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("PolarAxisName");
                }));

        /// <summary>
        /// Separate from FrameworkElement.Name, which names the XAML element; this one maps to the
        /// axis's own _baseType.Name.
        /// </summary>
        public string PolarAxisName
        {
            // Getters read _baseType, not GetValue, so they report the value the chart uses,
            // including changes made without going through the dependency property.
            get => _baseType.Name;
            // The setter only stores the value; the registered change callback then copies it into
            // _baseType.
            set => SetValue(PolarAxisNameProperty, value);
        }

        public static readonly DependencyProperty NameTextSizeProperty =
            DependencyProperty.Register(
                "NameTextSize", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.NameTextSize,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("NameTextSize");
                }));

        public double NameTextSize
        {
            get => _baseType.NameTextSize;
            set => SetValue(NameTextSizeProperty, value);
        }

        public static readonly DependencyProperty NamePaddingProperty =
            DependencyProperty.Register(
                "NamePadding", typeof(Padding), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.NamePadding,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("NamePadding");
                }));

        /// <summary>
        /// Lets markup give the padding as a string, which the converter turns into a Padding
        /// before SetValue runs.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(TypeConverters.PaddingTypeConverter))]
        public Padding NamePadding
        {
            get => _baseType.NamePadding;
            set => SetValue(NamePaddingProperty, value);
        }

        public static readonly DependencyProperty LabelsAngleProperty =
            DependencyProperty.Register(
                "LabelsAngle", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsAngle,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsAngle");
                }));

        public double LabelsAngle
        {
            get => _baseType.LabelsAngle;
            set => SetValue(LabelsAngleProperty, value);
        }

        public static readonly DependencyProperty LabelerProperty =
            DependencyProperty.Register(
                "Labeler", typeof(Func<double, string>), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.Labeler,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("Labeler");
                }));

        public Func<double, string> Labeler
        {
            get => _baseType.Labeler;
            set => SetValue(LabelerProperty, value);
        }

        public static readonly DependencyProperty MinStepProperty =
            DependencyProperty.Register(
                "MinStep", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.MinStep,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("MinStep");
                }));

        public double MinStep
        {
            get => _baseType.MinStep;
            set => SetValue(MinStepProperty, value);
        }

        public static readonly DependencyProperty ForceStepToMinProperty =
            DependencyProperty.Register(
                "ForceStepToMin", typeof(bool), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.ForceStepToMin,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("ForceStepToMin");
                }));

        public bool ForceStepToMin
        {
            get => _baseType.ForceStepToMin;
            set => SetValue(ForceStepToMinProperty, value);
        }

        public static readonly DependencyProperty MinSeparatorsProperty =
            DependencyProperty.Register(
                "MinSeparators", typeof(int), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.MinSeparators,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("MinSeparators");
                }));

        public int MinSeparators
        {
            get => _baseType.MinSeparators;
            set => SetValue(MinSeparatorsProperty, value);
        }

        public static readonly DependencyProperty MinLimitProperty =
            DependencyProperty.Register(
                "MinLimit", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.MinLimit,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("MinLimit");
                }));

        /// <summary>
        /// Changes reach _baseType through MinLimitMap, whose nullable cast also carries null
        /// through.
        /// </summary>
        public double? MinLimit
        {
            get => _baseType.MinLimit;
            set => SetValue(MinLimitProperty, value);
        }

        public static readonly DependencyProperty MaxLimitProperty =
            DependencyProperty.Register(
                "MaxLimit", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.MaxLimit,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("MaxLimit");
                }));

        /// <summary>
        /// Mapped through MaxLimitMap in the same way as MinLimit.
        /// </summary>
        public double? MaxLimit
        {
            get => _baseType.MaxLimit;
            set => SetValue(MaxLimitProperty, value);
        }


        public static readonly DependencyProperty UnitWidthProperty =
            DependencyProperty.Register(
                "UnitWidth", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.UnitWidth,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("UnitWidth");
                }));

        public double UnitWidth
        {
            get => _baseType.UnitWidth;
            set => SetValue(UnitWidthProperty, value);
        }

        public static readonly DependencyProperty LabelsRotationProperty =
            DependencyProperty.Register(
                "LabelsRotation", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsRotation,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsRotation");
                }));

        public double LabelsRotation
        {
            get => _baseType.LabelsRotation;
            set => SetValue(LabelsRotationProperty, value);
        }

        public static readonly DependencyProperty TextSizeProperty =
            DependencyProperty.Register(
                "TextSize", typeof(double), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.TextSize,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("TextSize");
                }));

        public double TextSize
        {
            get => _baseType.TextSize;
            set => SetValue(TextSizeProperty, value);
        }

        public static readonly DependencyProperty LabelsProperty =
            DependencyProperty.Register(
                "Labels", typeof(IList<string>), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.Labels,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("Labels");
                }));

        /// <summary>
        /// Lets markup give the labels as one string, which the converter turns into the string
        /// list.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(TypeConverters.StringArrayTypeConverter))]
        public IList<string> Labels
        {
            get => _baseType.Labels;
            set => SetValue(LabelsProperty, value);
        }

        public static readonly DependencyProperty LabelsPaddingProperty =
            DependencyProperty.Register(
                "LabelsPadding", typeof(Padding), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsPadding,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsPadding");
                }));

        [System.ComponentModel.TypeConverter(typeof(TypeConverters.PaddingTypeConverter))]
        public Padding LabelsPadding
        {
            get => _baseType.LabelsPadding;
            set => SetValue(LabelsPaddingProperty, value);
        }

        public static readonly DependencyProperty LabelsVerticalAlignmentProperty =
            DependencyProperty.Register(
                "LabelsVerticalAlignment", typeof(Align), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsVerticalAlignment,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsVerticalAlignment");
                }));

        public Align LabelsVerticalAlignment
        {
            get => _baseType.LabelsVerticalAlignment;
            set => SetValue(LabelsVerticalAlignmentProperty, value);
        }

        public static readonly DependencyProperty LabelsHorizontalAlignmentProperty =
            DependencyProperty.Register(
                "LabelsHorizontalAlignment", typeof(Align), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsHorizontalAlignment,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsHorizontalAlignment");
                }));

        public Align LabelsHorizontalAlignment
        {
            get => _baseType.LabelsHorizontalAlignment;
            set => SetValue(LabelsHorizontalAlignmentProperty, value);
        }

        public static readonly DependencyProperty LabelsBackgroundProperty =
            DependencyProperty.Register(
                "LabelsBackground", typeof(LvcColor), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsBackground,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsBackground");
                }));

        /// <summary>
        /// Lets markup give the background as a hex color string.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(TypeConverters.HexToLvcColorTypeConverter))]
        public LvcColor LabelsBackground
        {
            get => _baseType.LabelsBackground;
            set => SetValue(LabelsBackgroundProperty, value);
        }

        public static readonly DependencyProperty ShowSeparatorLinesProperty =
            DependencyProperty.Register(
                "ShowSeparatorLines", typeof(bool), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.ShowSeparatorLines,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("ShowSeparatorLines");
                }));

        public bool ShowSeparatorLines
        {
            get => _baseType.ShowSeparatorLines;
            set => SetValue(ShowSeparatorLinesProperty, value);
        }

        public static readonly DependencyProperty CustomSeparatorsProperty =
            DependencyProperty.Register(
                "CustomSeparators", typeof(IEnumerable<double>), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.CustomSeparators,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("CustomSeparators");
                }));

        /// <summary>
        /// Lets markup give the separator positions as one string, which the converter turns into
        /// doubles.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(TypeConverters.StringToDoubleArrayTypeConverter))]
        public IEnumerable<double> CustomSeparators
        {
            get => _baseType.CustomSeparators;
            set => SetValue(CustomSeparatorsProperty, value);
        }

        public static readonly DependencyProperty IsInvertedProperty =
            DependencyProperty.Register(
                "IsInverted", typeof(bool), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.IsInverted,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("IsInverted");
                }));

        public bool IsInverted
        {
            get => _baseType.IsInverted;
            set => SetValue(IsInvertedProperty, value);
        }

        public static readonly DependencyProperty NamePaintProperty =
            DependencyProperty.Register(
                "NamePaint", typeof(Paint), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.NamePaint,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("NamePaint");
                }));

        /// <summary>
        /// Lets markup give a hex color, which the converter turns into a Paint; the same converter
        /// is used for LabelsPaint and SeparatorsPaint.
        /// </summary>
        [System.ComponentModel.TypeConverter(typeof(TypeConverters.HexToPaintTypeConverter))]
        public Paint NamePaint
        {
            get => _baseType.NamePaint;
            set => SetValue(NamePaintProperty, value);
        }

        public static readonly DependencyProperty LabelsPaintProperty =
            DependencyProperty.Register(
                "LabelsPaint", typeof(Paint), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.LabelsPaint,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("LabelsPaint");
                }));

        [System.ComponentModel.TypeConverter(typeof(TypeConverters.HexToPaintTypeConverter))]
        public Paint LabelsPaint
        {
            get => _baseType.LabelsPaint;
            set => SetValue(LabelsPaintProperty, value);
        }

        public static readonly DependencyProperty SeparatorsPaintProperty =
            DependencyProperty.Register(
                "SeparatorsPaint", typeof(Paint), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.SeparatorsPaint,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("SeparatorsPaint");
                }));

        [System.ComponentModel.TypeConverter(typeof(TypeConverters.HexToPaintTypeConverter))]
        public Paint SeparatorsPaint
        {
            get => _baseType.SeparatorsPaint;
            set => SetValue(SeparatorsPaintProperty, value);
        }

        public static readonly DependencyProperty AnimationsSpeedProperty =
            DependencyProperty.Register(
                "AnimationsSpeed", typeof(TimeSpan), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.AnimationsSpeed,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("AnimationsSpeed");
                }));

        /// <summary>
        /// Mapped with a TimeSpan? cast, so null reaches _baseType as null.
        /// </summary>
        public TimeSpan? AnimationsSpeed
        {
            get => _baseType.AnimationsSpeed;
            set => SetValue(AnimationsSpeedProperty, value);
        }

        public static readonly DependencyProperty EasingFunctionProperty =
            DependencyProperty.Register(
                "EasingFunction", typeof(Func<float, float>), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.EasingFunction,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("EasingFunction");
                }));

        public Func<float, float>? EasingFunction
        {
            get => _baseType.EasingFunction;
            set => SetValue(EasingFunctionProperty, value);
        }

        public static readonly DependencyProperty TagProperty =
            DependencyProperty.Register(
                "Tag", typeof(object), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.Tag,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("Tag");
                }));

        /// <summary>
        /// Forwards to _baseType.Tag and hides FrameworkElement.Tag. Code that holds this object as
        /// a FrameworkElement reaches the element's own Tag instead, which never reaches the axis.
        /// </summary>
        public object Tag
        {
            get => _baseType.Tag;
            set { SetValue(TagProperty, value); }
        }

        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register(
                "IsVisible", typeof(bool), typeof(XamlPolarAxis),
                new PropertyMetadata(_defaultPolarAxis.IsVisible,
                (o, args) =>
                {
                    ((XamlPolarAxis)o).MapChangeToBaseType("IsVisible");
                }));

        public bool IsVisible
        {
            get => _baseType.IsVisible;
            set => SetValue(IsVisibleProperty, value);
        }

        /// <summary>
        /// Handlers are attached to _baseType's event, so they receive whatever IPolarAxis argument
        /// _baseType raises it with.
        /// </summary>
        public event Action<IPolarAxis>? Initialized
        {
            add => _baseType.Initialized += value;

            remove => _baseType.Initialized -= value;
        }

        /// <summary>
        /// Default null, so the callback first fires when a non-null command is set; setting null
        /// at the start subscribes nothing.
        /// </summary>
        public static readonly DependencyProperty InitializedCommandProperty =
            DependencyProperty.Register(
                "InitializedCommand", typeof(ICommand), typeof(XamlPolarAxis),
                new PropertyMetadata(null,
                (o, args) => { ((XamlPolarAxis)o).MapChangeToBaseType("InitializedCommand"); }));

        public ICommand? InitializedCommand
        {
            // Read from the dependency store because _baseType has no command member. The bridge
            // handler calls this getter each time the event fires.
            get => (ICommand)GetValue(InitializedCommandProperty);
            set => SetValue(InitializedCommandProperty, value);
        }

        /// <summary>
        /// Subscribes to _baseType's notifications; the wrapper raises none of its own.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged
        {
            add => _baseType.PropertyChanged += value;
            remove => _baseType.PropertyChanged -= value;
        }

        public static readonly DependencyProperty PropertyChangedCommandProperty =
            DependencyProperty.Register(
                "PropertyChangedCommand", typeof(ICommand), typeof(XamlPolarAxis),
                new PropertyMetadata(null,
                (o, args) => { ((XamlPolarAxis)o).MapChangeToBaseType("PropertyChangedCommand"); }));

        public ICommand? PropertyChangedCommand
        {
            get => (ICommand)GetValue(PropertyChangedCommandProperty);
            set => SetValue(PropertyChangedCommandProperty, value);
        }

        /// <summary>
        /// Chart lifecycle calls go straight to _baseType; the wrapper keeps no drawing state of
        /// its own.
        /// </summary>
        public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

        public LvcSize GetNameLabelSize(Chart chart) => _baseType.GetNameLabelSize(chart);

        public LvcSize GetPossibleSize(Chart chart) => _baseType.GetPossibleSize(chart);

        public void Delete(Chart chart) => _baseType.Delete(chart);

        public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

        public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

        /// <summary>
        /// Explicit, so Initialize can be reached only through an IPolarAxis reference.
        /// </summary>
        void IPolarAxis.Initialize(PolarAxisOrientation orientation)
            => ((IPolarAxis)_baseType).Initialize(orientation);

        /// <summary>
        /// Copies one dependency property's current value into _baseType, chosen by its name. A
        /// null or unknown name matches no case and does nothing. Each cast must match the type the
        /// property was registered with. For example, NameTextSize is registered as double, so
        /// (double)GetValue unboxes it directly.
        /// </summary>
        private void MapChangeToBaseType(string? propertyName = null)
        {
            switch (propertyName)
            {
                case "PolarAxisName": _baseType.Name = (string)GetValue(PolarAxisNameProperty); break;
                case "NameTextSize": _baseType.NameTextSize = (double)GetValue(NameTextSizeProperty); break;
                case "NamePadding": _baseType.NamePadding = (Padding)GetValue(NamePaddingProperty); break;
                case "LabelsAngle": _baseType.LabelsAngle = (double)GetValue(LabelsAngleProperty); break;
                case "Labeler": _baseType.Labeler = (Func<double, string>)GetValue(LabelerProperty); break;
                case "MinStep": _baseType.MinStep = (double)GetValue(MinStepProperty); break;
                case "ForceStepToMin": _baseType.ForceStepToMin = (bool)GetValue(ForceStepToMinProperty); break;
                case "MinSeparators": _baseType.MinSeparators = (int)GetValue(MinSeparatorsProperty); break;
                // The nullable limits go through the map helpers, whose double? cast also handles
                // null.
                case "MinLimit": MinLimitMap(GetValue(MinLimitProperty)); break;
                case "MaxLimit": MaxLimitMap(GetValue(MaxLimitProperty)); break;
                case "UnitWidth": _baseType.UnitWidth = (double)GetValue(UnitWidthProperty); break;
                case "LabelsRotation": _baseType.LabelsRotation = (double)GetValue(LabelsRotationProperty); break;
                case "TextSize": _baseType.TextSize = (double)GetValue(TextSizeProperty); break;
                case "Labels": _baseType.Labels = (IList<string>)GetValue(LabelsProperty); break;
                case "LabelsPadding": _baseType.LabelsPadding = (Padding)GetValue(LabelsPaddingProperty); break;
                case "LabelsVerticalAlignment": _baseType.LabelsVerticalAlignment = (Align)GetValue(LabelsVerticalAlignmentProperty); break;
                case "LabelsHorizontalAlignment": _baseType.LabelsHorizontalAlignment = (Align)GetValue(LabelsHorizontalAlignmentProperty); break;
                case "LabelsBackground": _baseType.LabelsBackground = (LvcColor)GetValue(LabelsBackgroundProperty); break;
                case "ShowSeparatorLines": _baseType.ShowSeparatorLines = (bool)GetValue(ShowSeparatorLinesProperty); break;
                case "CustomSeparators": _baseType.CustomSeparators = (IEnumerable<double>)GetValue(CustomSeparatorsProperty); break;
                case "IsInverted": _baseType.IsInverted = (bool)GetValue(IsInvertedProperty); break;
                case "NamePaint": _baseType.NamePaint = (Paint)GetValue(NamePaintProperty); break;
                case "LabelsPaint": _baseType.LabelsPaint = (Paint)GetValue(LabelsPaintProperty); break;
                case "SeparatorsPaint": _baseType.SeparatorsPaint = (Paint)GetValue(SeparatorsPaintProperty); break;
                // A nullable cast, so an empty value passes through as null.
                case "AnimationsSpeed": _baseType.AnimationsSpeed = (TimeSpan?)GetValue(AnimationsSpeedProperty); break;
                case "EasingFunction": _baseType.EasingFunction = (Func<float, float>)GetValue(EasingFunctionProperty); break;
                // Needs no cast, since _baseType.Tag takes any object.
                case "Tag": _baseType.Tag = GetValue(TagProperty); break;
                case "IsVisible": _baseType.IsVisible = (bool)GetValue(IsVisibleProperty); break;
                // Commands are not copied into _baseType. The first change subscribes a handler
                // that looks up the current command when the event fires, so later changes,
                // including back to null, take effect without subscribing again.
                case "InitializedCommand":
                    // Keeps the subscription single. Without this check, each change would add
                    // another handler; after three sets, for example, the command would run three
                    // times per event.
                    if (!_setCommands.Contains("InitializedCommand"))
                    {
                        _setCommands.Add("InitializedCommand");
                        _baseType.Initialized += axis =>
                        {
                            // Reads the property at event time rather than capturing a value, so
                            // it uses the latest command. With null the bridge stays subscribed
                            // but does nothing.
                            if (InitializedCommand is null) return;
                            // CanExecute and Execute both get the wrapped axis's argument, so the
                            // command checks and runs with the same parameter.
                            if (!InitializedCommand.CanExecute(axis)) return;
                            InitializedCommand.Execute(axis);
                        };
                    }
                    break;
                case "PropertyChangedCommand":
                    // Same one-time bridge as InitializedCommand, here for the wrapped axis's
                    // property change notifications.
                    if (!_setCommands.Contains("PropertyChangedCommand"))
                    {
                        _setCommands.Add("PropertyChangedCommand");
                        _baseType.PropertyChanged += (sender, e) =>
                        {
                            // Packs sender and event args into one command parameter. It is built
                            // before the null check, so one is created on every notification even
                            // when no command is set.
                            var parameter = CommandParameters.Create<object, PropertyChangedEventArgs>(sender!, e);
                            if (PropertyChangedCommand is null) return;
                            if (!PropertyChangedCommand.CanExecute(parameter)) return;
                            PropertyChangedCommand.Execute(parameter);
                        };
                    }
                    break;
            }
        }
    }
}
