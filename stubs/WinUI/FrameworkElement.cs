// Stand-in for WinUI: the element classes that src/ derives from, with the members it uses.
namespace Microsoft.UI.Xaml;

public class UIElement : DependencyObject
{
}

public class FrameworkElement : UIElement
{
    public string Name { get; set; } = string.Empty;
    public object? Tag { get; set; }
}
