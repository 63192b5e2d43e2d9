/*
 * Lets the user tick levels in the list named selectedList, keeping a text line that says how many
 * of them are ticked. Each bulk-selection handler walks the items in display order, overwrites
 * IsSelected on every LevelInfo, then calls UpdateCheckedItemsCountDescription so the text always
 * follows the last change. OK closes the window with a true DialogResult.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using UILib.Common;

namespace UILib.Dialogs
{
	/// <summary>
	/// Interaction logic for DialogSelectLevels.xaml
	/// </summary>
	public partial class DialogSelectLevels : Window
	{
		public DialogSelectLevels()
		{
			InitializeComponent();
			DpiAwarenessHelper.Attach(this);
			// The levels arrive through the DataContext after construction, so the count is taken
			// once they are shown, before any command runs.
			Loaded += (sender, e) => UpdateCheckedItemsCountDescription();
		}

		/// <summary>
		/// Static, so one instance of each command is shared by every window of this type.
		/// </summary>
		public static RoutedCommand ChangeCheckCmd = new RoutedCommand();
		public static RoutedCommand OkCmd = new RoutedCommand();
		public static RoutedCommand SelectAllCmd = new RoutedCommand();
		public static RoutedCommand SelectNoneCmd = new RoutedCommand();
		public static RoutedCommand SelectEvenCmd = new RoutedCommand();
		public static RoutedCommand SelectOddCmd = new RoutedCommand();
		public static RoutedCommand SelectFirstHalfCmd = new RoutedCommand();
		public static RoutedCommand SelectSecondHalfCmd = new RoutedCommand();


		private void ExecuteOkCommand(object sender, ExecutedRoutedEventArgs e)
		{
			DialogResult = true;
			Close();
		}

		private void ExecuteSelectAllCommand(object sender, ExecutedRoutedEventArgs e)
		{
			// Every item in selectedList is expected to be a LevelInfo; the cast result is used
			// without a null check.
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				itemInfo.IsSelected = true;
			}

			UpdateCheckedItemsCountDescription();
		}

		private void ExecuteSelectNoneCommand(object sender, ExecutedRoutedEventArgs e)
		{
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				itemInfo.IsSelected = false;
			}

			UpdateCheckedItemsCountDescription();
		}

		private void ExecuteSelectEvenCommand(object sender, ExecutedRoutedEventArgs e)
		{
			int iItem = 0;
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				// Index starts at zero, so this ticks the second, fourth and later even positions
				// counted from one: with 5 items, indices 1 and 3.
				itemInfo.IsSelected = iItem++ % 2 != 0;
			}

			UpdateCheckedItemsCountDescription();
		}

		private void ExecuteSelectOddCommand(object sender, ExecutedRoutedEventArgs e)
		{
			int iItem = 0;
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				// Ticks zero-based indices 0, 2, 4, that is the first, third and fifth items
				// counted from one.
				itemInfo.IsSelected = iItem++ % 2 == 0;
			}

			UpdateCheckedItemsCountDescription();
		}

		private void ExecuteSelectFirstHalfCommand(object sender, ExecutedRoutedEventArgs e)
		{
			int iItem = 0;
			// Integer division rounds down: with 5 items mid is 2, so this picks indices 0 and 1,
			// and the middle item goes to the second half.
			int mid = selectedList.Items.Count / 2;
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				itemInfo.IsSelected = iItem++ < mid;
			}

			UpdateCheckedItemsCountDescription();
		}

		private void ExecuteSelectSecondHalfCommand(object sender, ExecutedRoutedEventArgs e)
		{
			int iItem = 0;
			// Uses the same mid as the first-half command, so the two halves never overlap and
			// together cover every item.
			int mid = selectedList.Items.Count / 2;
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				itemInfo.IsSelected = iItem++ >= mid;
			}

			UpdateCheckedItemsCountDescription();
		}

		private void ExecuteChangeCheckCommand(object sender, ExecutedRoutedEventArgs e)
		{
			// Changes no selection itself; it only recounts after a single tick has changed.
			UpdateCheckedItemsCountDescription();
		}

		private void UpdateCheckedItemsCountDescription()
		{
			int selectedCount = 0;
			foreach (var item in selectedList.Items)
			{
				var itemInfo = item as LevelInfo;
				if (itemInfo.IsSelected) selectedCount++;
			}

			// The format string comes from the window's resources: argument 0 is the ticked count
			// and argument 1 the total, e.g. 3 and 8.
			string templ = this.Resources["String_SelectionDescription"] as string;
			_selectionDescriptionTextBlock.Text = string.Format(templ, selectedCount, selectedList.Items.Count);
		}
	}
}
