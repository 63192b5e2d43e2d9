/*
 * Code-behind for the graph sheet inspector: routed commands go by name to the IPanelViewModel in
 * the source element's DataContext, and slider drags suspend that view model's undo registrations
 * from drag start until completion. It also scrolls a list box's selection into view and moves
 * keyboard focus to the axis tabs on mouse press.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using UILib.ViewModels;

namespace UILib.Inspector.GraphSheet
{
	/// <summary>
	/// Interaction logic for GraphSheetInspectorPanel.xaml
	/// </summary>
	public partial class GraphSheetInspectorPanel : UserControl
	{
		public GraphSheetInspectorPanel()
		{
			InitializeComponent();
		}
		void ExecuteViewModelCommand(object sender, ExecutedRoutedEventArgs e)
		{
			var viewModel = (e.OriginalSource as FrameworkElement)?.DataContext as IPanelViewModel;
			if (viewModel != null)
			{
				// A false result leaves Handled false, so the command keeps routing.
				e.Handled = viewModel.ExecuteCommand((e.Command as RoutedUICommand)?.Name, e.Parameter);
			}
		}
		void Slider_DragStarted(object sender, DragStartedEventArgs e)
		{
			var dataContext = (e.OriginalSource as FrameworkElement).DataContext;
			if (dataContext is IPanelViewModel viewModel)
				viewModel.SetUndoRegistrationsSuspended(true);
		}
		void Slider_DragCompleted(object sender, DragCompletedEventArgs e)
		{
			var dataContext = (e.OriginalSource as FrameworkElement).DataContext;
			if (dataContext is IPanelViewModel viewModel)
			{
				viewModel.SetUndoRegistrationsSuspended(false);
				(sender as Slider).InvalidateProperty(RangeBase.ValueProperty);
			}
		}

		void ExecuteSuspendUndoCommand(object sender, ExecutedRoutedEventArgs e)
		{
		}


		private void ColorShemesListBox_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			if (sender is ListBox lb)
				lb.ScrollIntoView(lb.SelectedItem);
		}
		private void AxisTabs_PreviewMouseLeftButtonDown(object sender, MouseButtonEventArgs e)
		{
			var focusedElement = Keyboard.FocusedElement;
			if (focusedElement != null && focusedElement != sender)
				Keyboard.Focus(sender as IInputElement);
		}
	}
}
