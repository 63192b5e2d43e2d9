/*
 * Describes one graph-object choice in markup: the view model, an icon, and a localizable title
 * and tooltip text, stored as dependency properties so they can be bound. Allowed asks the view
 * model whether this item's panel ID may be used.
 */
using System.Windows;
using System.ComponentModel;

namespace UILib.Dialogs.FormatGraph
{
	[Localizable(true)]
	class GdoDataItem : FrameworkContentElement
	{
		/// <summary>
		/// Registered with null metadata, so the default is null and no change callback runs.
		/// </summary>
		public static readonly DependencyProperty DataProperty =
DependencyProperty.Register("Data", typeof(IFormatGraphDialogViewModel),
  typeof(GdoDataItem), null);

		public IFormatGraphDialogViewModel Data
		{
			get { return (IFormatGraphDialogViewModel)GetValue(DataProperty); }
			set { SetValue(DataProperty, value); }
		}

		public static readonly DependencyProperty IconProperty =
		   DependencyProperty.Register("Icon", typeof(object),
			 typeof(GdoDataItem), null);

		public object Icon
		{
			get { return GetValue(IconProperty); }
			set { SetValue(IconProperty, value); }
		}

		public static readonly DependencyProperty TitleProperty =
			 DependencyProperty.Register("Title", typeof(string),
			   typeof(GdoDataItem), null);

		[Localizability(LocalizationCategory.Title)]
		public string Title
		{
			get { return (string)GetValue(TitleProperty); }
			set { SetValue(TitleProperty, value); }
		}

		public static readonly DependencyProperty DescriptionProperty =
			  DependencyProperty.Register("Description", typeof(string),
				typeof(GdoDataItem), null);

		[Localizability(LocalizationCategory.ToolTip)]
		public string Description
		{
			get { return (string)GetValue(DescriptionProperty); }
			set { SetValue(DescriptionProperty, value); }
		}

		/// <summary>
		/// A plain property, not a dependency property, so it can be set in markup but cannot be a
		/// binding target.
		/// </summary>
		public ViewModels.PanelID GDOPanelID { get; set; }
		/// <summary>
		/// Computed on every read with no change notification; false while Data is null.
		/// </summary>
		public bool Allowed => Data != null ? Data.IsGDOAllowed(GDOPanelID) : false;
	}
}
