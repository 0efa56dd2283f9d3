/*
 * Makes Generators.BaseChartPointState available in this WinUI namespace, adding no members.
 */
using LiveChartsCore.Kernel;

namespace LiveChartsCore.SkiaSharpView.WinUI;

public class ChartPointState : Generators.BaseChartPointState
{
}
