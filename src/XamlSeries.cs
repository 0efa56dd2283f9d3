using System.Collections;
using Microsoft.UI.Xaml;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// The base of the series wrappers: each one hands its engine series up through WrappedSeries.
/// </summary>
public abstract class XamlSeries : FrameworkElement
{
    /// <summary>
    /// The engine series this wrapper drives.
    /// </summary>
    protected abstract ISeries WrappedSeries { get; }

    /// <summary>
    /// Hands the raw value of the Values property, null included, to the wrapped series.
    /// </summary>
    protected void ValuesMap(object value) => WrappedSeries.Values = (IEnumerable?)value;
}
