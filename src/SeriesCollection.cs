using System.Collections.ObjectModel;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a collection of chart series.
/// </summary>
public class SeriesCollection : ObservableCollection<LiveChartsCore.ISeries>
{
}
