/*
 * Makes Generators.BaseSet available in this WinUI namespace, adding no members.
 */
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Providers;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.SkiaSharpView;

namespace LiveChartsCore.SkiaSharpView.WinUI;

public class Set : Generators.BaseSet
{
}
