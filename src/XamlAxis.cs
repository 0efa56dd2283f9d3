namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// The cartesian axis a page declares.
/// </summary>
public class XamlAxis : BaseXamlAxis<Axis>
{
}

/// <summary>
/// The date time axis a page declares.
/// </summary>
public class XamlDateTimeAxis : BaseXamlAxis<DateTimeAxis>
{
}

/// <summary>
/// The time span axis a page declares.
/// </summary>
public class XamlTimeSpanAxis : BaseXamlAxis<TimeSpanAxis>
{
}

/// <summary>
/// The logarithmic axis a page declares.
/// </summary>
public class XamlLogarithmicAxis : BaseXamlAxis<LogarithmicAxis>
{
}
