// Stand-in for WinUI: the dependency property store that src/ calls, with WinUI's change rules.
using System.Collections.Generic;

namespace Microsoft.UI.Xaml;

public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

public sealed class DependencyPropertyChangedEventArgs : System.EventArgs
{
}

public class PropertyMetadata(object? defaultValue, PropertyChangedCallback? propertyChangedCallback = null)
{
    public object? DefaultValue { get; } = defaultValue;
    public PropertyChangedCallback? PropertyChangedCallback { get; } = propertyChangedCallback;
}

public sealed class DependencyProperty
{
    private DependencyProperty(PropertyMetadata? metadata) => Metadata = metadata ?? new PropertyMetadata(null);

    public PropertyMetadata Metadata { get; }

    public static DependencyProperty Register(string name, System.Type propertyType, System.Type ownerType, PropertyMetadata? typeMetadata)
        => new(typeMetadata);
}

public class DependencyObject
{
    private readonly Dictionary<DependencyProperty, object?> _values = [];

    /// <summary>The local value, else the metadata default.</summary>
    public object? GetValue(DependencyProperty dp)
        => _values.TryGetValue(dp, out var value) ? value : dp.Metadata.DefaultValue;

    /// <summary>Stores the value; the change callback runs only when the value actually changes.</summary>
    public void SetValue(DependencyProperty dp, object? value)
    {
        var old = GetValue(dp);
        _values[dp] = value;
        if (Equals(old, value)) return;
        dp.Metadata.PropertyChangedCallback?.Invoke(this, new DependencyPropertyChangedEventArgs());
    }
}
