using System;
using System.Collections.Generic;
using System.Windows.Input;
using LiveChartsCore.Kernel.Sketches;

namespace XamlWrappers.Tests;

/// <summary>A command that records each parameter it runs with.</summary>
sealed class RecordingCommand(bool canExecute = true) : ICommand
{
    public List<object?> Runs { get; } = [];
    public event EventHandler? CanExecuteChanged { add { } remove { } }
    public bool CanExecute(object? parameter) => canExecute;
    public void Execute(object? parameter) => Runs.Add(parameter);
}

/// <summary>The chart control a page would hold.</summary>
sealed class ChartView : IChartView { }
