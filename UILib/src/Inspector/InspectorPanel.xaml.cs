using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using UILib.Common;

namespace UILib.Inspector
{
	/// <summary>
	/// The inspector's root. It shows the data sheet panel for a DataContext whose PanelType is
	/// DataSheet and the graph sheet panel for any other.
	/// </summary>
	public partial class InspectorPanel : UserControl
	{
		/// <summary>
		/// Raised with true when the host window starts a resize or move and with false when it ends.
		/// </summary>
		public event EventHandler<bool> ResizeMove;

		/// <summary>
		/// Set by the host; nothing in the panel reads it.
		/// </summary>
		public bool IsTextFormattingAllowed { get; set; }

		public InspectorPanel()
		{
			InitializeComponent();
			DpiAwarenessHelper.Attach(this);
		}

		public void HandleResizeMove(bool isStarted)
		{
			ResizeMove?.Invoke(this, isStarted);
		}

		/// <summary>
		/// The host passes one DPI value for both axes.
		/// </summary>
		public void HandleDpiChange(int dpi)
		{
			DpiAwarenessHelper.UpdateDPI(this, dpi, dpi);
		}

		/// <summary>
		/// Focuses the first element of the visual tree whose Name is focusKey; nothing happens
		/// when there is none.
		/// </summary>
		public void SetFocusToPanel(string focusKey)
		{
			(FindNamed(this, focusKey) as UIElement)?.Focus();
		}

		static DependencyObject FindNamed(DependencyObject parent, string name)
		{
			for (int i = 0; i < VisualTreeHelper.GetChildrenCount(parent); i++)
			{
				var child = VisualTreeHelper.GetChild(parent, i);
				var found = (child as FrameworkElement)?.Name == name ? child : FindNamed(child, name);
				if (found != null)
					return found;
			}
			return null;
		}
	}
}
