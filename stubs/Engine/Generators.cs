// Stand-in for the chart engine: the markup-generation helpers that the wrappers name.
using System;

namespace LiveChartsCore.Generators;

/// <summary>Marks a class as the markup wrapper of an engine type.</summary>
[AttributeUsage(AttributeTargets.Class)]
public sealed class XamlClassAttribute(Type baseType) : Attribute
{
    public Type BaseType { get; } = baseType;
    public Type? TVisual { get; set; }
    public Type? Map { get; set; }
    public string? MapPath { get; set; }
    public bool GenerateBaseTypeDeclaration { get; set; } = true;
    public string? PropertyChangeMap { get; set; }
}

/// <summary>A markup object that drives one engine object.</summary>
public interface IXamlWrapper<T>
{
    T WrappedObject { get; }
}

/// <summary>The parameter a command receives: the two values an engine event carries.</summary>
public class CommandParameters<TSender, TArgs>(TSender sender, TArgs args)
{
    public TSender Sender { get; } = sender;
    public TArgs Args { get; } = args;
}

public static class CommandParameters
{
    public static CommandParameters<TSender, TArgs> Create<TSender, TArgs>(TSender sender, TArgs args) => new(sender, args);
}

public class BaseSet { }
public class BaseSharedAxesPair { }
public class BaseChartPointState { }
