using System.Collections.ObjectModel;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a collection of axis.
/// </summary>
public class PolarAxesCollection : ObservableCollection<LiveChartsCore.Kernel.Sketches.IPolarAxis>
{
}
