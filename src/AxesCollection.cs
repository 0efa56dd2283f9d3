using System.Collections.ObjectModel;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Defines a collection of axis.
/// </summary>
public class AxesCollection : ObservableCollection<LiveChartsCore.Kernel.Sketches.ICartesianAxis>
{
}
