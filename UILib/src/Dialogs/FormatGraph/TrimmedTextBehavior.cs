/*
 * Attached FullText property that puts a string in a TextBlock's tooltip but lets the tooltip open
 * only when the block's text is wider than the block. Setting FullText wires the ToolTipOpening
 * handler; at opening time the text is measured and the tooltip is cancelled when it fits.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace UILib.Dialogs.FormatGraph
{
	public static class TrimmedTextBehavior
	{
		public static readonly DependencyProperty FullTextProperty =
			DependencyProperty.RegisterAttached(
			"FullText", typeof(string), typeof(TrimmedTextBehavior),
			new PropertyMetadata(null, OnFullTextChanged));

		public static string GetFullText(DependencyObject obj) => (string)obj.GetValue(FullTextProperty);
		public static void SetFullText(DependencyObject obj, string value) => obj.SetValue(FullTextProperty, value);

		private static void OnFullTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
			var tb = d as TextBlock;

			if (tb == null)
				return;

			tb.ToolTip = (e.NewValue);

			// Removing first keeps repeated changes from stacking handlers; removing a handler
			// that was never added does nothing.
			tb.ToolTipOpening -= OnToolTipOpening;

			if (e.NewValue != null)
				tb.ToolTipOpening += OnToolTipOpening;
		}

		private static void OnToolTipOpening(object sender, ToolTipEventArgs e)
		{
			// Marking the event handled stops the tooltip from opening.
			if (sender is TextBlock tb && !IsTrimmed(tb))
				e.Handled = true;
		}

		private static bool IsTrimmed(TextBlock textBlock)
		{
			// Empty text or a block not yet laid out counts as not trimmed, so no tooltip appears.
			if (string.IsNullOrEmpty(textBlock.Text) || textBlock.ActualWidth <= 0)
				return false;

			var dpi = VisualTreeHelper.GetDpi(textBlock);
			var typeface = new Typeface(
				textBlock.FontFamily,
				textBlock.FontStyle,
				textBlock.FontWeight,
				textBlock.FontStretch);

			// Measures the block's Text, not FullText. The 0.5 margin below means text 100.4 wide
			// in a 100-wide block counts as fitting.
			var formatted = new FormattedText(
				textBlock.Text,
				System.Globalization.CultureInfo.CurrentCulture,
				textBlock.FlowDirection,
				typeface,
				textBlock.FontSize,
				textBlock.Foreground,
				dpi.PixelsPerDip);

			// ActualWidth – ширина блока с учётом границ и Trimming
			return formatted.WidthIncludingTrailingWhitespace > textBlock.ActualWidth + 0.5;
		}


	}
}
