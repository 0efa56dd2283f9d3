/*
 * Adapts a NeedleVisual for use as a WinUI element. Each dependency property's change callback
 * passes the property name to MapChangeToBaseType. That method reads the current dependency value
 * and copies it onto the wrapped visual, and the property getters read back from that visual.
 * Chart-element methods, the PointerDown and PropertyChanged events, and pointer invocation all
 * forward to the same wrapped instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using LiveChartsCore.Drawing;
using LiveChartsCore.Generators;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.VisualElements;
using Microsoft.UI.Xaml;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// The xaml Needle visual wrapper.
/// </summary>
[XamlClass(typeof(SkiaSharpView.VisualElements.NeedleVisual))]
public partial class XamlNeedle : FrameworkElement, IChartElement, INotifyPropertyChanged, IInternalInteractable,
    IXamlWrapper<NeedleVisual>
{
    /// <summary>
    /// The visual that every member forwards to; it is created with the wrapper and, being
    /// readonly, is never replaced.
    /// </summary>
    private readonly NeedleVisual _baseType = new();
    /// <summary>
    /// Names of command properties whose event handler is already attached, so each command hooks
    /// its event at most once per wrapper.
    /// </summary>
    private System.Collections.Generic.HashSet<string> _setCommands = new();

    NeedleVisual IXamlWrapper<NeedleVisual>.WrappedObject => _baseType;
    ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;
#pragma warning disable CS0067
    /// <inheritdoc cref="VisualElement.PointerDown" />
    public event VisualElementHandler? PointerDown
    {
        // Adding a handler here attaches it to the wrapped visual's event; the wrapper itself
        // never raises it.
        add => _baseType.PointerDown += value;
        remove => _baseType.PointerDown -= value;
    }

    /// <inheritdoc cref="ChartElement.PropertyChanged" />
    public event PropertyChangedEventHandler? PropertyChanged
    {
        add => _baseType.PropertyChanged += value;
        remove => _baseType.PropertyChanged -= value;
    }
#pragma warning restore

    /// <summary>
    /// Routes pointer invocation to the wrapped visual, where handlers added through PointerDown
    /// are attached.
    /// </summary>
    void IInternalInteractable.InvokePointerDown(VisualElementEventArgs args) => _baseType.InvokePointerDown(args);
    /// <inheritdoc cref="VisualElement.Measure(Chart)"/>
    public LvcSize Measure(Chart chart) => _baseType.Measure(chart);
    /// <inheritdoc cref="ChartElement.Invalidate(Chart)" />
    public void Invalidate(Chart chart) => _baseType.Invalidate(chart);
    /// <inheritdoc cref="VisualElement.GetHitBox" />
    public LvcRectangle GetHitBox() => _baseType.GetHitBox();
    /// <inheritdoc cref="ChartElement.RemoveFromUI(Chart)" />
    public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);
    /// <inheritdoc cref="ChartElement.RemoveOldPaints(IChartView)" />
    public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);

    /// <summary>
    /// Names not listed here, including null, do nothing. Example: setting ScalesXAt to 1 in XAML
    /// fires the ScalesXAtProperty callback, which passes "ScalesXAt" here, so _baseType.ScalesXAt
    /// becomes 1.
    /// </summary>
    private void MapChangeToBaseType(string? propertyName = null)
    {
        switch (propertyName)
        {
            case nameof(Value):
                // Reads through GetValue, not the CLR getter, because that getter returns the
                // wrapped visual's value, which is the value being updated.
                _baseType.Value = (double)GetValue(ValueProperty);
                break;
            case nameof(Width):
                _baseType.Width = (double)GetValue(WidthProperty);
                break;
            case nameof(Fill):
                // The nullable cast passes a null Fill through to the visual.
                _baseType.Fill = (Paint?)GetValue(FillProperty);
                break;
            case nameof(X):
                _baseType.X = (double)GetValue(XProperty);
                break;
            case nameof(Y):
                _baseType.Y = (double)GetValue(YProperty);
                break;
            case nameof(Rotation):
                _baseType.Rotation = (double)GetValue(RotationProperty);
                break;
            case nameof(Translate):
                _baseType.Translate = (LvcPoint)GetValue(TranslateProperty);
                break;
            case nameof(LocationUnit):
                _baseType.LocationUnit = (MeasureUnit)GetValue(LocationUnitProperty);
                break;
            case nameof(ScalesXAt):
                _baseType.ScalesXAt = (int)GetValue(ScalesXAtProperty);
                break;
            case nameof(ScalesYAt):
                _baseType.ScalesYAt = (int)GetValue(ScalesYAtProperty);
                break;
            case nameof(ZIndex):
                _baseType.ZIndex = (int)GetValue(ZIndexProperty);
                break;
            case nameof(Tag):
                _baseType.Tag = GetValue(TagProperty);
                break;
            case nameof(IsVisible):
                _baseType.IsVisible = (bool)GetValue(IsVisibleProperty);
                break;
            case nameof(PointerDownCommand):
                // The handler is attached only on the first change. Later changes return early
                // because the lambda reads PointerDownCommand when the event fires, so it already
                // sees the new command.
                if (_setCommands.Contains(nameof(PointerDownCommand))) return;
                _setCommands.Add(nameof(PointerDownCommand));
                _baseType.PointerDown += (s,e) =>
                {
                    CommandParameters<IInteractable, VisualElementEventArgs> args = CommandParameters.Create(s, e);
                    // A null command, or one whose CanExecute returns false, is skipped without
                    // error.
                    if (PointerDownCommand is null || !PointerDownCommand.CanExecute(args)) return;
                    PointerDownCommand.Execute(args);
                };
                break;
            case nameof(PropertyChangedCommand):
                if (_setCommands.Contains(nameof(PropertyChangedCommand))) return;
                _setCommands.Add(nameof(PropertyChangedCommand));
                // Uses the same one-time attachment as PointerDownCommand; the current command is
                // looked up on every PropertyChanged.
                _baseType.PropertyChanged += (s, e) =>
                {
                    CommandParameters<object, PropertyChangedEventArgs> args = CommandParameters.Create<object, PropertyChangedEventArgs>(s!, e);
                    if (PropertyChangedCommand is null || !PropertyChangedCommand.CanExecute(args)) return;
                    PropertyChangedCommand.Execute(args);
                };
                break;
        }
    }
}
