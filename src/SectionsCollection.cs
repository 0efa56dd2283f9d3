using LiveChartsCore.Kernel;
using System.Collections.ObjectModel;
using System.Windows;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a collection of chart sections.
/// </summary>
public class SectionsCollection : ObservableCollection<IChartElement>
{
}
