/*
 * Wraps one AngularTicksVisual as a WinUI FrameworkElement; the generated partial forwards
 * property changes and chart calls to that visual.
 */
using LiveChartsCore.Drawing;
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.Measure;
using LiveChartsCore.Painting;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.VisualElements;
using System.Collections.Generic;

namespace LiveChartsCore.SkiaSharpView.WinUI;

[Generators.XamlClass(typeof(AngularTicksVisual))]
public partial class XamlAngularTicks : Microsoft.UI.Xaml.FrameworkElement
{
    private readonly AngularTicksVisual _baseType = new();
    /// <summary>
    /// Command property names already hooked to the visual's events, so setting a command again
    /// adds no second handler.
    /// </summary>
    private HashSet<string> _setCommands = default!;

    public XamlAngularTicks()
        : base()
    {
        _setCommands = [];
    }
}
