/*
 * Declares shared routed UI commands for inspector panels, each with display text, a name and this
 * class as owner; panel handlers match commands by that name.
 */
using System.Windows.Input;

namespace UILib.Inspector
{
	public class InspectorCommands
	{
		/// <summary>
		/// The second argument is the Name that ExecuteViewModelCommand passes to
		/// IPanelViewModel.ExecuteCommand.
		/// </summary>
		public static RoutedUICommand ShowMoreOptions = new RoutedUICommand("More...", "ShowMoreOptions", typeof(InspectorCommands));
		public static RoutedUICommand FormatAdditionalTicks = new RoutedUICommand("Format Additional Ticks and Grids", "FormatAdditionalTicks", typeof(InspectorCommands));
		public static RoutedUICommand SwitchToTableRow = new RoutedUICommand("Edit the Row of Data for This Point", "SwitchToTableRow", typeof(InspectorCommands));
		public static RoutedUICommand ReorderLevels = new RoutedUICommand("Reorder", "ReorderLevels", typeof(InspectorCommands));
		/// <summary>
		/// OneSymbolLegendInspectorPanel passes RevertTitle.Name to its view model directly instead
		/// of routing the command.
		/// </summary>
		public static RoutedUICommand RevertTitle = new RoutedUICommand("Revert", "RevertTitle", typeof(InspectorCommands));
		public static RoutedUICommand ExitFocusMode = new RoutedUICommand("Exit focus mode", "ExitFocusMode", typeof(InspectorCommands));
		public static RoutedUICommand ToggleVisibility = new RoutedUICommand("Show/Hide", "ToggleVisibility", typeof(InspectorCommands));
		public static RoutedUICommand ToggleLegendVisibility = new RoutedUICommand("Show/Hide legend", "ToggleLegendVisibility", typeof(InspectorCommands));
	}
}
