/*
 * Makes Generators.BaseSharedAxesPair available in this WinUI namespace, adding no members.
 */
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Sketches;

namespace LiveChartsCore.SkiaSharpView.WinUI;

public class SharedAxesPair : Generators.BaseSharedAxesPair
{
}
