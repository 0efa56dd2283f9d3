/*
 * Exposes a chart label visual as a WinUI element that XAML can declare, style and bind. Each
 * public property's setter stores its value in a dependency property. The change callback
 * registered for that property in the static constructor calls MapChangeToBaseType, which reads
 * the stored value back and writes it onto the wrapped DrawnLabelVisual or onto its LabelGeometry.
 * Getters read the wrapped objects rather than the dependency properties, so they show what the
 * chart side currently holds. Events, chart calls and pointer input pass straight to the wrapped
 * visual, and each command property is wired by attaching one handler to the matching wrapped
 * event.
 */
#nullable enable
using LiveChartsCore.Kernel;
using LiveChartsCore.Kernel.Events;
using LiveChartsCore.Kernel.Sketches;
using LiveChartsCore.VisualElements;
using LiveChartsCore.SkiaSharpView.Drawing.Geometries;
using System.ComponentModel;
using System.Windows.Input;
using System;
using Microsoft.UI.Xaml;
using LiveChartsCore.Drawing;
using LiveChartsCore.Painting;
using System.Collections.Generic;
using LiveChartsCore.SkiaSharpView.TypeConverters;
using LiveChartsCore.SkiaSharpView;
using LiveChartsCore.SkiaSharpView.VisualElements;
using LiveChartsCore.Generators;

namespace LiveChartsCore.SkiaSharpView.WinUI;

/// <summary>
/// Pairs this element with the wrapped DrawnLabelVisual type and with the LabelGeometry reached
/// through the DrawnLabel path. The members below follow that split: visual-level settings go to
/// _baseType, and text and drawing settings go to DrawnLabel.
/// </summary>
[global::LiveChartsCore.Generators.XamlClassAttribute(typeof(global::LiveChartsCore.SkiaSharpView.VisualElements.DrawnLabelVisual), Map = typeof(LabelGeometry), MapPath = "DrawnLabel" )]
public class XamlDrawnLabelVisual : FrameworkElement, IChartElement, INotifyPropertyChanged, IInternalInteractable, IXamlWrapper<DrawnLabelVisual>
{
	/// <summary>
	/// The wrapped visual, created together with the element. Every forwarded member, event
	/// subscription and mapped change lands on this one instance.
	/// </summary>
	private readonly DrawnLabelVisual _baseType = new();
		/// <summary>
		/// Shared label with Start alignment on both axes. Its values seed the metadata defaults of
		/// the label-level dependency properties, so GetValue returns them until a value is set.
		/// </summary>
		private static readonly LabelGeometry _defaultDrawnLabel;
		/// <summary>
		/// Shared visual whose Easing, AnimationSpeed, ZIndex, Tag and IsVisible seed the defaults
		/// of the visual-level dependency properties.
		/// </summary>
		private static readonly DrawnLabelVisual _defaultDrawnLabelVisual;

		/// <summary>
		/// The label geometry the wrapped visual draws. A null DrawnElement throws here, and an
		/// element of another type fails the cast with InvalidCastException. Every label-level
		/// getter and every label case in MapChangeToBaseType goes through this member, so all of
		/// them fail the same way while no label exists.
		/// </summary>
		LabelGeometry DrawnLabel =>
			(LabelGeometry?)_baseType.DrawnElement ?? throw new Exception("Drawn element not found");

		/// <summary>
		/// Explicit implementation that hands out the wrapped instance itself. Changes made through
		/// it are therefore seen by this element's getters.
		/// </summary>
		DrawnLabelVisual IXamlWrapper<DrawnLabelVisual>.WrappedObject => _baseType;

		/// <summary>
		/// One dependency property per settable member. Each is assigned in the static constructor,
		/// which sets its default value and its change callback.
		/// </summary>
		public static readonly DependencyProperty EasingProperty;
		public static readonly DependencyProperty AnimationSpeedProperty;
		public static readonly DependencyProperty ZIndexProperty;
		public static readonly DependencyProperty TagProperty;
		public static readonly DependencyProperty IsVisibleProperty;
		public static readonly DependencyProperty OpacityProperty;
		public static readonly DependencyProperty TransformOriginProperty;
		public static readonly DependencyProperty TranslateTransformProperty;
		public static readonly DependencyProperty RotateTransformProperty;
		public static readonly DependencyProperty ScaleTransformProperty;
		public static readonly DependencyProperty SkewTransformProperty;
		public static readonly DependencyProperty DropShadowProperty;
		public static readonly DependencyProperty TextSizeProperty;
		public static readonly DependencyProperty BackgroundProperty;
		public static readonly DependencyProperty PaddingProperty;
		public static readonly DependencyProperty MaxWidthProperty;
		public static readonly DependencyProperty HasTransformProperty;
		public static readonly DependencyProperty ClippingBoundsProperty;
		public static readonly DependencyProperty VerticalAlignProperty;
		public static readonly DependencyProperty HorizontalAlignProperty;
		public static readonly DependencyProperty TextProperty;
		public static readonly DependencyProperty XProperty;
		public static readonly DependencyProperty YProperty;
		public static readonly DependencyProperty PaintProperty;
		public static readonly DependencyProperty IsValidProperty;
		public static readonly DependencyProperty RemoveOnCompletedProperty;
		public static readonly DependencyProperty PointerDownCommandProperty;
		public static readonly DependencyProperty PropertyChangedCommandProperty;
		/// <summary>
		/// Names of command properties whose forwarding handler is already attached.
		/// MapChangeToBaseType checks this set so that each command kind gets at most one handler,
		/// however often the command is replaced.
		/// </summary>
		private HashSet<string> _setCommands = [];

		public LabelGeometry Label => _baseType.Label;

		/// <summary>
		/// Returns the wrapped visual's element as it is, with no null check or cast, unlike
		/// DrawnLabel.
		/// </summary>
		public IDrawnElement DrawnElement => _baseType.DrawnElement;

		/// <summary>
		/// Reports the wrapped visual's ChartElementSource, so code asking this element for its
		/// source gets the wrapped visual's answer.
		/// </summary>
		ChartElement IChartElement.ChartElementSource => ((IChartElement)_baseType).ChartElementSource;

		/// <summary>
		/// The setter goes through SetValue so that bindings and styles apply. The getter reads
		/// _baseType, so after a set it shows the new value only because the change callback has
		/// already copied it across.
		/// </summary>
		public Func<float, float> Easing
		{
			get => _baseType.Easing;
			set => SetValue(EasingProperty, value);
		}
		public TimeSpan AnimationSpeed
		{
			get => _baseType.AnimationSpeed;
			set => SetValue(AnimationSpeedProperty, value);
		}
		public int ZIndex
		{
			get => _baseType.ZIndex;
			set => SetValue(ZIndexProperty, value);
		}
		public object Tag
		{
			get => _baseType.Tag;
			set => SetValue(TagProperty, value);
		}
		public bool IsVisible
		{
			get => _baseType.IsVisible;
			set => SetValue(IsVisibleProperty, value);
		}

		/// <summary>
		/// Opacity, MaxWidth and Tag are declared here with their own types and hide the
		/// FrameworkElement members of the same names. Code that holds this object as a
		/// FrameworkElement or UIElement reaches the base members, and this class maps none of
		/// those.
		/// </summary>
		public float Opacity
		{
			get => DrawnLabel.Opacity;
			set => SetValue(OpacityProperty, value);
		}
		/// <summary>
		/// The PointTypeConverter lets a XAML string become an LvcPoint, here and on the other
		/// point-typed transforms.
		/// </summary>
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
		public LvcPoint TransformOrigin
		{
			get => DrawnLabel.TransformOrigin;
			set => SetValue(TransformOriginProperty, value);
		}
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
		public LvcPoint TranslateTransform
		{
			get => DrawnLabel.TranslateTransform;
			set => SetValue(TranslateTransformProperty, value);
		}
		public float RotateTransform
		{
			get => DrawnLabel.RotateTransform;
			set => SetValue(RotateTransformProperty, value);
		}
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
		public LvcPoint ScaleTransform
		{
			get => DrawnLabel.ScaleTransform;
			set => SetValue(ScaleTransformProperty, value);
		}
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PointTypeConverter))]
		public LvcPoint SkewTransform
		{
			get => DrawnLabel.SkewTransform;
			set => SetValue(SkewTransformProperty, value);
		}
		public LvcDropShadow DropShadow
		{
			get => DrawnLabel.DropShadow;
			set => SetValue(DropShadowProperty, value);
		}
		public float TextSize
		{
			get => DrawnLabel.TextSize;
			set => SetValue(TextSizeProperty, value);
		}
		/// <summary>
		/// Background, and Paint below, accept hex strings in XAML through their converters;
		/// Padding accepts a padding string through PaddingTypeConverter.
		/// </summary>
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToLvcColorTypeConverter))]
		public LvcColor Background
		{
			get => DrawnLabel.Background;
			set => SetValue(BackgroundProperty, value);
		}
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.PaddingTypeConverter))]
		public LiveChartsCore.Drawing.Padding Padding
		{
			get => DrawnLabel.Padding;
			set => SetValue(PaddingProperty, value);
		}
		public float MaxWidth
		{
			get => DrawnLabel.MaxWidth;
			set => SetValue(MaxWidthProperty, value);
		}
		public bool HasTransform
		{
			get => DrawnLabel.HasTransform;
			set => SetValue(HasTransformProperty, value);
		}
		public LvcRectangle ClippingBounds
		{
			get => DrawnLabel.ClippingBounds;
			set => SetValue(ClippingBoundsProperty, value);
		}
		public Align VerticalAlign
		{
			get => DrawnLabel.VerticalAlign;
			set => SetValue(VerticalAlignProperty, value);
		}
		public Align HorizontalAlign
		{
			get => DrawnLabel.HorizontalAlign;
			set => SetValue(HorizontalAlignProperty, value);
		}
		/// <summary>
		/// Text is a reference type, so its mapped case passes a null through to the label instead
		/// of throwing, as the value-type cases do.
		/// </summary>
		public string Text
		{
			get => DrawnLabel.Text;
			set => SetValue(TextProperty, value);
		}
		public float X
		{
			get => DrawnLabel.X;
			set => SetValue(XProperty, value);
		}
		public float Y
		{
			get => DrawnLabel.Y;
			set => SetValue(YProperty, value);
		}
		[global::System.ComponentModel.TypeConverter(typeof(global::LiveChartsCore.SkiaSharpView.TypeConverters.HexToPaintTypeConverter))]
		public Paint Paint
		{
			get => DrawnLabel.Paint;
			set => SetValue(PaintProperty, value);
		}
		public bool IsValid
		{
			get => DrawnLabel.IsValid;
			set => SetValue(IsValidProperty, value);
		}
		public bool RemoveOnCompleted
		{
			get => DrawnLabel.RemoveOnCompleted;
			set => SetValue(RemoveOnCompletedProperty, value);
		}
		/// <summary>
		/// Subscribing attaches the handler directly to the wrapped visual's event, so removing it
		/// must also go through this element or through the wrapped visual.
		/// </summary>
		public event VisualElementHandler PointerDown
		{
			add => _baseType.PointerDown += value;
			remove => _baseType.PointerDown -= value;
		}
		/// <summary>
		/// The getter reads the dependency property itself, because the wrapped visual has no
		/// command member. The first assignment that changes the value from null attaches the
		/// forwarding handler in MapChangeToBaseType.
		/// </summary>
		public ICommand? PointerDownCommand
		{
			get => (ICommand?)GetValue(PointerDownCommandProperty);
			set => SetValue(PointerDownCommandProperty, value);
		}
		/// <summary>
		/// Forwards subscriptions to the wrapped visual's PropertyChanged. This element raises no
		/// PropertyChanged of its own.
		/// </summary>
		public event PropertyChangedEventHandler? PropertyChanged
		{
			add => _baseType.PropertyChanged += value;
			remove => _baseType.PropertyChanged -= value;
		}
		public ICommand? PropertyChangedCommand
		{
			get => (ICommand?)GetValue(PropertyChangedCommandProperty);
			set => SetValue(PropertyChangedCommandProperty, value);
		}

		/// <summary>
		/// These chart calls go straight to the wrapped visual, which holds the drawn state; this
		/// element adds no work of its own.
		/// </summary>
		public void Invalidate(Chart chart) => _baseType.Invalidate(chart);

		public LvcRectangle GetHitBox() => _baseType.GetHitBox();

		public void RemoveOldPaints(IChartView chart) => _baseType.RemoveOldPaints(chart);
		public void RemoveFromUI(Chart chart) => _baseType.RemoveFromUI(chart);

		/// <summary>
		/// Explicit implementation that passes pointer input to the wrapped visual's
		/// InvokePointerDown. PointerDown handlers added through this element are registered on
		/// that same visual.
		/// </summary>
		void IInternalInteractable.InvokePointerDown(VisualElementEventArgs args) => _baseType.InvokePointerDown(args);

		/// <summary>
		/// Copies one dependency property value, chosen by name, onto the wrapped visual or its
		/// label. Only the change callbacks call this, and each passes its own nameof. A null or
		/// unknown name matches no case and does nothing. Value types are unboxed as nullable and
		/// then read with Value, so a null stored in one of them throws InvalidOperationException
		/// instead of writing a default.
		/// </summary>
		private void MapChangeToBaseType(string? propertyName = null)
			{
				switch (propertyName)
				{
					case nameof(Easing):
						// This is a plain cast, so a null easing is passed through to the wrapped
						// visual.
						_baseType.Easing = (Func<float, float>)GetValue(EasingProperty);
						break;
					case nameof(AnimationSpeed):
						// Example: an AnimationSpeed of 300 ms set in XAML is stored boxed as a
						// TimeSpan. It is unboxed here to TimeSpan? and written as 300 ms to
						// _baseType.
						_baseType.AnimationSpeed = (
							(TimeSpan?)GetValue(AnimationSpeedProperty)
						)!.Value;

						break;
					case nameof(ZIndex):
						_baseType.ZIndex = (
							(int?)GetValue(ZIndexProperty)
						)!.Value;

						break;
					case nameof(Tag):
						// No cast is needed, since the wrapped member takes any object, null
						// included.
						_baseType.Tag = GetValue(TagProperty);

						break;
					case nameof(IsVisible):
						_baseType.IsVisible = (
							(bool?)GetValue(IsVisibleProperty)
						)!.Value;

						break;
					case nameof(Opacity):
						// From here on, the cases write through DrawnLabel, so each one throws
						// while the visual has no drawn element.
						DrawnLabel.Opacity = (
							(float?)GetValue(OpacityProperty)
						)!.Value;

						break;
					case nameof(TransformOrigin):
						DrawnLabel.TransformOrigin = (
							(LvcPoint?)GetValue(TransformOriginProperty)
						)!.Value;

						break;
					case nameof(TranslateTransform):
						DrawnLabel.TranslateTransform = (
							(LvcPoint?)GetValue(TranslateTransformProperty)
						)!.Value;

						break;
					case nameof(RotateTransform):
						DrawnLabel.RotateTransform = (
							(float?)GetValue(RotateTransformProperty)
						)!.Value;

						break;
					case nameof(ScaleTransform):
						DrawnLabel.ScaleTransform = (
							(LvcPoint?)GetValue(ScaleTransformProperty)
						)!.Value;

						break;
					case nameof(SkewTransform):
						DrawnLabel.SkewTransform = (
							(LvcPoint?)GetValue(SkewTransformProperty)
						)!.Value;

						break;
					case nameof(DropShadow):
						DrawnLabel.DropShadow = (
							(LvcDropShadow?)GetValue(DropShadowProperty)
						)!.Value;

						break;
					case nameof(TextSize):
						DrawnLabel.TextSize = (
							(float?)GetValue(TextSizeProperty)
						)!.Value;

						break;
					case nameof(Background):
						DrawnLabel.Background = (
							(LvcColor?)GetValue(BackgroundProperty)
						)!.Value;

						break;
					case nameof(Padding):
						// The type is fully qualified because the bare name Padding also refers to
						// this element's own Padding property.
						DrawnLabel.Padding = (
							(LiveChartsCore.Drawing.Padding?)GetValue(PaddingProperty)
						)!.Value;

						break;
					case nameof(MaxWidth):
						DrawnLabel.MaxWidth = (
							(float?)GetValue(MaxWidthProperty)
						)!.Value;

						break;
					case nameof(HasTransform):
						DrawnLabel.HasTransform = (
							(bool?)GetValue(HasTransformProperty)
						)!.Value;

						break;
					case nameof(ClippingBounds):
						DrawnLabel.ClippingBounds = (
							(LvcRectangle?)GetValue(ClippingBoundsProperty)
						)!.Value;

						break;
					case nameof(VerticalAlign):
						DrawnLabel.VerticalAlign = (
							(Align?)GetValue(VerticalAlignProperty)
						)!.Value;

						break;
					case nameof(HorizontalAlign):
						DrawnLabel.HorizontalAlign = (
							(Align?)GetValue(HorizontalAlignProperty)
						)!.Value;

						break;
					case nameof(Text):
						// The reference-type cases use only the null-forgiving operator, so a null
						// Text or Paint is written to the label as null.
						DrawnLabel.Text = (
							(string?)GetValue(TextProperty)
						)!;

						break;
					case nameof(X):
						DrawnLabel.X = (
							(float?)GetValue(XProperty)
						)!.Value;

						break;
					case nameof(Y):
						DrawnLabel.Y = (
							(float?)GetValue(YProperty)
						)!.Value;

						break;
					case nameof(Paint):
						DrawnLabel.Paint = (
							(Paint?)GetValue(PaintProperty)
						)!;

						break;
					case nameof(IsValid):
						DrawnLabel.IsValid = (
							(bool?)GetValue(IsValidProperty)
						)!.Value;

						break;
					case nameof(RemoveOnCompleted):
						DrawnLabel.RemoveOnCompleted = (
							(bool?)GetValue(RemoveOnCompletedProperty)
						)!.Value;

						break;
					case nameof(PointerDownCommand):
						// This guard stops repeated sets, such as binding a different command
						// later, from stacking handlers. The single handler reads the current
						// PointerDownCommand each time it runs.
						if (_setCommands.Contains(nameof(PointerDownCommand))) break;

						_setCommands.Add(nameof(PointerDownCommand));

						// The handler stays attached for the element's life. Setting the command
						// to null later does not detach it; the null-conditional check then skips
						// execution.
						_baseType.PointerDown += (sender, e) =>
						{
							// The same parameter object goes to CanExecute and to Execute, so a
							// command sees identical arguments in both. Execute runs only when
							// CanExecute returns true.
							var args = CommandParameters.Create(sender, e);
							if (PointerDownCommand?.CanExecute(args) ?? false) PointerDownCommand.Execute(args);
						};

						break;
					case nameof(PropertyChangedCommand):
						// Same one-time wiring as PointerDownCommand, this time on the wrapped
						// visual's PropertyChanged event.
						if (_setCommands.Contains(nameof(PropertyChangedCommand))) break;

						_setCommands.Add(nameof(PropertyChangedCommand));

						_baseType.PropertyChanged += (sender, e) =>
						{
							// Runs for each change the wrapped visual reports, with its sender and
							// event args packed together by CommandParameters.Create.
							var args = CommandParameters.Create(sender, e);
							if (PropertyChangedCommand?.CanExecute(args) ?? false) PropertyChangedCommand.Execute(args);
						};

						break;
				}
			}

			/// <summary>
			/// Runs once, before the type is first used. The two default instances must be built
			/// before any Register call, because every metadata default reads from them. Change
			/// callbacks run only when a new value differs from the stored one, so setting a
			/// property to its current default leaves the wrapped object as it was.
			/// </summary>
			static XamlDrawnLabelVisual()
			{
				// Both alignments are set to Start here, so HorizontalAlign and VerticalAlign
				// default to Start for this element. Every other label default is whatever a new
				// LabelGeometry starts with.
				_defaultDrawnLabel = new()
				{
					HorizontalAlign = LiveChartsCore.Drawing.Align.Start,
					VerticalAlign = LiveChartsCore.Drawing.Align.Start
				};

				_defaultDrawnLabelVisual = new();

				// Commands default to null, so no handler is attached until a command is first
				// assigned.
				PointerDownCommandProperty = DependencyProperty.Register(
					nameof(PointerDownCommand),
					typeof(ICommand),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(null, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(PointerDownCommand));
					}));

				// Each callback casts the sender to this type and forwards its own property name,
				// matching a case in MapChangeToBaseType.
				PropertyChangedCommandProperty = DependencyProperty.Register(
					nameof(PropertyChangedCommand),
					typeof(ICommand),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(null, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(PropertyChangedCommand));
					}));

				// The visual-level properties, through IsVisible, take their defaults from
				// _defaultDrawnLabelVisual.
				EasingProperty = DependencyProperty.Register(
					nameof(Easing),
					typeof(Func<float, float>),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabelVisual.Easing, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Easing));
					}));

				AnimationSpeedProperty = DependencyProperty.Register(
					nameof(AnimationSpeed),
					typeof(TimeSpan),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabelVisual.AnimationSpeed, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(AnimationSpeed));
					}));

				ZIndexProperty = DependencyProperty.Register(
					nameof(ZIndex),
					typeof(int),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabelVisual.ZIndex, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(ZIndex));
					}));

				TagProperty = DependencyProperty.Register(
					nameof(Tag),
					typeof(object),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabelVisual.Tag, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Tag));
					}));

				IsVisibleProperty = DependencyProperty.Register(
					nameof(IsVisible),
					typeof(bool),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabelVisual.IsVisible, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(IsVisible));
					}));

				// The label-level properties, from Opacity on, take their defaults from
				// _defaultDrawnLabel.
				OpacityProperty = DependencyProperty.Register(
					nameof(Opacity),
					typeof(float),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.Opacity, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Opacity));
					}));

				TransformOriginProperty = DependencyProperty.Register(
					nameof(TransformOrigin),
					typeof(LvcPoint),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.TransformOrigin, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(TransformOrigin));
					}));

				TranslateTransformProperty = DependencyProperty.Register(
					nameof(TranslateTransform),
					typeof(LvcPoint),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.TranslateTransform, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(TranslateTransform));
					}));

				RotateTransformProperty = DependencyProperty.Register(
					nameof(RotateTransform),
					typeof(float),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.RotateTransform, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(RotateTransform));
					}));

				ScaleTransformProperty = DependencyProperty.Register(
					nameof(ScaleTransform),
					typeof(LvcPoint),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.ScaleTransform, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(ScaleTransform));
					}));

				SkewTransformProperty = DependencyProperty.Register(
					nameof(SkewTransform),
					typeof(LvcPoint),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.SkewTransform, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(SkewTransform));
					}));

				DropShadowProperty = DependencyProperty.Register(
					nameof(DropShadow),
					typeof(LvcDropShadow),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.DropShadow, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(DropShadow));
					}));

				TextSizeProperty = DependencyProperty.Register(
					nameof(TextSize),
					typeof(float),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.TextSize, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(TextSize));
					}));

				BackgroundProperty = DependencyProperty.Register(
					nameof(Background),
					typeof(LvcColor),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.Background, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Background));
					}));

				PaddingProperty = DependencyProperty.Register(
					nameof(Padding),
					typeof(LiveChartsCore.Drawing.Padding),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.Padding, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Padding));
					}));

				MaxWidthProperty = DependencyProperty.Register(
					nameof(MaxWidth),
					typeof(float),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.MaxWidth, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(MaxWidth));
					}));

				HasTransformProperty = DependencyProperty.Register(
					nameof(HasTransform),
					typeof(bool),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.HasTransform, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(HasTransform));
					}));

				ClippingBoundsProperty = DependencyProperty.Register(
					nameof(ClippingBounds),
					typeof(LvcRectangle),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.ClippingBounds, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(ClippingBounds));
					}));

				// Example: with nothing set, GetValue(VerticalAlignProperty) returns Start from
				// _defaultDrawnLabel. Setting any other Align value changes the stored value, so
				// the callback runs and DrawnLabel.VerticalAlign receives it.
				VerticalAlignProperty = DependencyProperty.Register(
					nameof(VerticalAlign),
					typeof(Align),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.VerticalAlign, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(VerticalAlign));
					}));

				HorizontalAlignProperty = DependencyProperty.Register(
					nameof(HorizontalAlign),
					typeof(Align),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.HorizontalAlign, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(HorizontalAlign));
					}));

				// The default Text comes from the shared label. A string set in XAML is stored
				// unchanged and copied across by the Text case.
				TextProperty = DependencyProperty.Register(
					nameof(Text),
					typeof(string),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.Text, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Text));
					}));

				XProperty = DependencyProperty.Register(
					nameof(X),
					typeof(float),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.X, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(X));
					}));

				YProperty = DependencyProperty.Register(
					nameof(Y),
					typeof(float),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.Y, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Y));
					}));

				// The default Paint is a single object from the shared label, so every element
				// that never sets Paint gets that same instance from GetValue.
				PaintProperty = DependencyProperty.Register(
					nameof(Paint),
					typeof(Paint),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.Paint, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(Paint));
					}));

				IsValidProperty = DependencyProperty.Register(
					nameof(IsValid),
					typeof(bool),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.IsValid, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(IsValid));
					}));

				// The order of these Register calls does not matter, since each one only reads the
				// defaults built at the top.
				RemoveOnCompletedProperty = DependencyProperty.Register(
					nameof(RemoveOnCompleted),
					typeof(bool),
					typeof(XamlDrawnLabelVisual),
					new PropertyMetadata(_defaultDrawnLabel.RemoveOnCompleted, (o, args) =>
					{
						((XamlDrawnLabelVisual)o).MapChangeToBaseType(
							nameof(RemoveOnCompleted));
					}));
			}
	}
