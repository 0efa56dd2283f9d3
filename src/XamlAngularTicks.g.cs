using System;
using System.ComponentModel;
using System.Linq;
using Microsoft.UI.Xaml;
using LiveChartsCore.Kernel;
using LiveChartsCore.VisualElements;
using LiveChartsCore.Drawing;
using LiveChartsCore.Measure;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Sketches;
using System.Windows.Input;
using LiveChartsCore;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.SkiaSharpView.TypeConverters;

namespace LiveChartsCore.SkiaSharpView.WinUI;

public partial class XamlAngularTicks : Microsoft.UI.Xaml.FrameworkElement, IChartElement, INotifyPropertyChanged, IInternalInteractable, IInteractable, Generators.IXamlWrapper<LiveChartsCore.SkiaSharpView.VisualElements.AngularTicksVisual>
{
    LiveChartsCore.SkiaSharpView.VisualElements.AngularTicksVisual Generators.IXamlWrapper<LiveChartsCore.SkiaSharpView.VisualElements.AngularTicksVisual>.WrappedObject => _baseType;
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? LabelsPaint { get => _baseType.LabelsPaint; set => SetValue(LabelsPaintProperty, value); }
    [TypeConverter(typeof(HexToPaintTypeConverter))]
    public Paint? Stroke { get => _baseType.Stroke; set => SetValue(StrokeProperty, value); }
    public double OuterOffset { get => _baseType.OuterOffset; set => SetValue(OuterOffsetProperty, value); }
    public double LabelsOuterOffset { get => _baseType.LabelsOuterOffset; set => SetValue(LabelsOuterOffsetProperty, value); }
    public double TicksLength { get => _baseType.TicksLength; set => SetValue(TicksLengthProperty, value); }
    public double LabelsSize { get => _baseType.LabelsSize; set => SetValue(LabelsSizeProperty, value); }
    public Func<double, string>? Labeler { get => _baseType.Labeler; set => SetValue(LabelerProperty, value); }
    public double X { get => _baseType.X; set => SetValue(XProperty, value); }
    public double Y { get => _baseType.Y; set => SetValue(YProperty, value); }
    public double Rotation { get => _baseType.Rotation; set => SetValue(RotationProperty, value); }
    [TypeConverter(typeof(PointTypeConverter))]
    public LvcPoint Translate { get => _baseType.Translate; set => SetValue(TranslateProperty, value); }
    public MeasureUnit LocationUnit { get => _baseType.LocationUnit; set => SetValue(LocationUnitProperty, value); }
    public int ScalesXAt { get => _baseType.ScalesXAt; set => SetValue(ScalesXAtProperty, value); }
    public int ScalesYAt { get => _baseType.ScalesYAt; set => SetValue(ScalesYAtProperty, value); }
    public int ZIndex { get => _baseType.ZIndex; set => SetValue(ZIndexProperty, value); }
    public object? Tag { get => _baseType.Tag; set => SetValue(TagProperty, value); }
    public bool IsVisible { get => _baseType.IsVisible; set => SetValue(IsVisibleProperty, value); }

    public event VisualElementHandler PointerDown { add => _baseType.PointerDown += value; remove => _baseType.PointerDown -= value; }
    public ICommand? PointerDownCommand { get => (ICommand?)GetValue(PointerDownCommandProperty); set => SetValue(PointerDownCommandProperty, value); }
    public event PropertyChangedEventHandler? PropertyChanged { add => _baseType.PropertyChanged += value; remove => _baseType.PropertyChanged -= value; }
    public ICommand? PropertyChangedCommand { get => (ICommand?)GetValue(PropertyChangedCommandProperty); set => SetValue(PropertyChangedCommandProperty, value); }

    public LvcSize Measure(Chart chart)
        => _baseType.Measure(chart);
    public void Invalidate(Chart chart)
        => _baseType.Invalidate(chart);
    public LvcRectangle GetHitBox()
        => _baseType.GetHitBox();
    public void RemoveFromUI(Chart chart)
        => _baseType.RemoveFromUI(chart);

    public void RemoveOldPaints(IChartView chart)
        => _baseType.RemoveOldPaints(chart);

    void IInternalInteractable.InvokePointerDown(VisualElementEventArgs args)
        => _baseType.InvokePointerDown(args);

    private static readonly AngularTicksVisual _defaultAngularTicksVisual = new AngularTicksVisual();

    public static readonly DependencyProperty LabelsPaintProperty = DependencyProperty.Register(nameof(LabelsPaint), typeof(Paint), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.LabelsPaint, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(LabelsPaint))));
    public static readonly DependencyProperty StrokeProperty = DependencyProperty.Register(nameof(Stroke), typeof(Paint), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.Stroke, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(Stroke))));
    public static readonly DependencyProperty OuterOffsetProperty = DependencyProperty.Register(nameof(OuterOffset), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.OuterOffset, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(OuterOffset))));
    public static readonly DependencyProperty LabelsOuterOffsetProperty = DependencyProperty.Register(nameof(LabelsOuterOffset), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.LabelsOuterOffset, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(LabelsOuterOffset))));
    public static readonly DependencyProperty TicksLengthProperty = DependencyProperty.Register(nameof(TicksLength), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.TicksLength, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(TicksLength))));
    public static readonly DependencyProperty LabelsSizeProperty = DependencyProperty.Register(nameof(LabelsSize), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.LabelsSize, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(LabelsSize))));
    public static readonly DependencyProperty LabelerProperty = DependencyProperty.Register(nameof(Labeler), typeof(Func<double, string>), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.Labeler, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(Labeler))));
    public static readonly DependencyProperty XProperty = DependencyProperty.Register(nameof(X), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.X, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(X))));
    public static readonly DependencyProperty YProperty = DependencyProperty.Register(nameof(Y), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.Y, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(Y))));
    public static readonly DependencyProperty RotationProperty = DependencyProperty.Register(nameof(Rotation), typeof(double), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.Rotation, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(Rotation))));
    public static readonly DependencyProperty TranslateProperty = DependencyProperty.Register(nameof(Translate), typeof(LvcPoint), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.Translate, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(Translate))));
    public static readonly DependencyProperty LocationUnitProperty = DependencyProperty.Register(nameof(LocationUnit), typeof(MeasureUnit), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.LocationUnit, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(LocationUnit))));
    public static readonly DependencyProperty ScalesXAtProperty = DependencyProperty.Register(nameof(ScalesXAt), typeof(int), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.ScalesXAt, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(ScalesXAt))));
    public static readonly DependencyProperty ScalesYAtProperty = DependencyProperty.Register(nameof(ScalesYAt), typeof(int), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.ScalesYAt, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(ScalesYAt))));
    public static readonly DependencyProperty ZIndexProperty = DependencyProperty.Register(nameof(ZIndex), typeof(int), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.ZIndex, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(ZIndex))));
    public static readonly DependencyProperty TagProperty = DependencyProperty.Register(nameof(Tag), typeof(object), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.Tag, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(Tag))));
    public static readonly DependencyProperty IsVisibleProperty = DependencyProperty.Register(nameof(IsVisible), typeof(bool), typeof(XamlAngularTicks), new PropertyMetadata(_defaultAngularTicksVisual.IsVisible, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(IsVisible))));

    public static readonly DependencyProperty PointerDownCommandProperty = DependencyProperty.Register(nameof(PointerDownCommand), typeof(ICommand), typeof(XamlAngularTicks), new PropertyMetadata(null, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(PointerDownCommand))));
    public static readonly DependencyProperty PropertyChangedCommandProperty = DependencyProperty.Register(nameof(PropertyChangedCommand), typeof(ICommand), typeof(XamlAngularTicks), new PropertyMetadata(null, (o, args) => ((XamlAngularTicks)o).MapChangeToBaseType(nameof(PropertyChangedCommand))));
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            case nameof(LabelsPaint):
                {
                    _baseType.LabelsPaint = (Paint?)GetValue(LabelsPaintProperty);
                    break;
                }
            case nameof(Stroke):
                {
                    _baseType.Stroke = (Paint?)GetValue(StrokeProperty);
                    break;
                }
            case nameof(OuterOffset):
                {
                    _baseType.OuterOffset = (double)GetValue(OuterOffsetProperty);
                    break;
                }
            case nameof(LabelsOuterOffset):
                {
                    _baseType.LabelsOuterOffset = (double)GetValue(LabelsOuterOffsetProperty);
                    break;
                }
            case nameof(TicksLength):
                {
                    _baseType.TicksLength = (double)GetValue(TicksLengthProperty);
                    break;
                }
            case nameof(LabelsSize):
                {
                    _baseType.LabelsSize = (double)GetValue(LabelsSizeProperty);
                    break;
                }
            case nameof(Labeler):
                {
                    _baseType.Labeler = (Func<double, string>?)GetValue(LabelerProperty);
                    break;
                }
            case nameof(X):
                {
                    _baseType.X = (double)GetValue(XProperty);
                    break;
                }
            case nameof(Y):
                {
                    _baseType.Y = (double)GetValue(YProperty);
                    break;
                }
            case nameof(Rotation):
                {
                    _baseType.Rotation = (double)GetValue(RotationProperty);
                    break;
                }
            case nameof(Translate):
                {
                    _baseType.Translate = (LvcPoint)GetValue(TranslateProperty);
                    break;
                }
            case nameof(LocationUnit):
                {
                    _baseType.LocationUnit = (MeasureUnit)GetValue(LocationUnitProperty);
                    break;
                }
            case nameof(ScalesXAt):
                {
                    _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                    break;
                }
            case nameof(ScalesYAt):
                {
                    _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                    break;
                }
            case nameof(ZIndex):
                {
                    _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                    break;
                }
            case nameof(Tag):
                {
                    _baseType.Tag = GetValue(TagProperty);
                    break;
                }
            case nameof(IsVisible):
                {
                    _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                    break;
                }
            case nameof(PointerDownCommand):
                {
                    if (_setCommands.Contains(nameof(PointerDownCommand)))
                    {
                        break;
                    }
                    _setCommands.Add(nameof(PointerDownCommand));

                    _baseType.PointerDown += (sender, e) =>
                    {
                        var p = Generators.CommandParameters.Create(sender, e);
                        if (PointerDownCommand is null || !PointerDownCommand.CanExecute(p)) return;
                        PointerDownCommand.Execute(p);
                    };
                    break;
                }
            case nameof(PropertyChangedCommand):
                {
                    if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;
                    _setCommands.Add(nameof(PropertyChangedCommand));

                    _baseType.PropertyChanged += (sender, e) =>
                    {
                        var p = Generators.CommandParameters.Create(sender, e);
                        if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(p)) return;
                        PropertyChangedCommand.Execute(p);
                    };
                    break;
                }
        }
    }
}
