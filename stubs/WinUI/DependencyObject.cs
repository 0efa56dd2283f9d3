// Stand-in for WinUI: the dependency property store that src/ calls, with WinUI's change rules.
using System.Collections.Generic;

namespace Microsoft.UI.Xaml;

public delegate void PropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e);

public sealed class DependencyPropertyChangedEventArgs(DependencyProperty property, object? oldValue, object? newValue)
{
    public DependencyProperty Property { get; } = property;
    public object? OldValue { get; } = oldValue;
    public object? NewValue { get; } = newValue;
}

public class PropertyMetadata(object? defaultValue, PropertyChangedCallback? propertyChangedCallback = null)
{
    public object? DefaultValue { get; } = defaultValue;
    public PropertyChangedCallback? PropertyChangedCallback { get; } = propertyChangedCallback;
}

public sealed class DependencyProperty
{
    private DependencyProperty(string name, System.Type propertyType, System.Type ownerType, PropertyMetadata? metadata)
    {
        Name = name;
        PropertyType = propertyType;
        OwnerType = ownerType;
        Metadata = metadata ?? new PropertyMetadata(null);
    }

    public string Name { get; }
    public System.Type PropertyType { get; }
    public System.Type OwnerType { get; }
    public PropertyMetadata Metadata { get; }

    public static DependencyProperty Register(string name, System.Type propertyType, System.Type ownerType, PropertyMetadata? typeMetadata)
        => new(name, propertyType, ownerType, typeMetadata);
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
        dp.Metadata.PropertyChangedCallback?.Invoke(this, new DependencyPropertyChangedEventArgs(dp, old, value));
    }
}
