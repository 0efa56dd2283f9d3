using LiveChartsCore.Kernel;
using System.Collections.ObjectModel;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a collection of chart visuals.
/// </summary>
public class VisualsCollection : ObservableCollection<IChartElement>
{
}
