using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Data;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.WinUI.Generator;
using Gen = LiveChartsCore.SkiaSharpView.WinUI.Generator;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Empty subclass that exposes the shared base type under this namespace, so markup can declare
/// sets here.
/// </summary>
public class Set : Generators.BaseSet
{
}
