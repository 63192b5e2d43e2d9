
/*
 * Code-behind for the WPF panels of a graph formatting dialog, plus value converters that choose a
 * DataTemplate for a bound value. Most panels only load their XAML through InitializeComponent.
 * ColormapSettingsPanel and GradientColormapSettingsPanel each copy three gradient templates from
 * their own resources into static fields when the first instance is built. The two integer-keyed
 * converters read those static fields, so they return null until a panel of the matching type has
 * been constructed. The font buttons keep their state on the button itself: a Font in Tag and an
 * ARGB color as a boxed uint in CommandParameter.
 */
namespace UILib.Dialogs.FormatGraph.Panels
{
	// <summary>
	// Interaction logic for SummarySymbolSettingsPanel.xaml
	// </summary>
	public partial class SummarySymbolSettingsPanel : System.Windows.Controls.UserControl
	{
		public SummarySymbolSettingsPanel()
		{
			this.InitializeComponent();
		}
	}

	public partial class ErrorBarSettingsPanel : System.Windows.Controls.UserControl
	{
		public ErrorBarSettingsPanel()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Pushes the ComboBox Text binding to its source when keyboard focus leaves, so text typed
		/// into the box reaches the bound value. If the sender is not a ComboBox, or its Text has
		/// no binding, the expression is null and nothing happens.
		/// </summary>
		void ComboBox_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			System.Windows.Data.BindingExpression bindingExpression = (sender as System.Windows.Controls.ComboBox)?.GetBindingExpression(System.Windows.Controls.ComboBox.TextProperty);
			if (bindingExpression == null)
				return;

			bindingExpression.UpdateSource();
		}
	}

	public partial class BoxSettingsPanel : System.Windows.Controls.UserControl
	{
		public BoxSettingsPanel()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Same focus-loss commit as in ErrorBarSettingsPanel, applied to this panel's combo boxes.
		/// </summary>
		void ComboBox_LostKeyboardFocus(object sender, System.Windows.Input.KeyboardFocusChangedEventArgs e)
		{
			System.Windows.Data.BindingExpression bindingExpression = (sender as System.Windows.Controls.ComboBox)?.GetBindingExpression(System.Windows.Controls.ComboBox.TextProperty);
			if (bindingExpression == null)
				return;

			bindingExpression.UpdateSource();
		}
	}

	/// <summary>
	/// Interaction logic for BarSettingsPanel.xaml
	/// </summary>
	public partial class BarSettingsPanel : System.Windows.Controls.UserControl
	{
		public BarSettingsPanel()
		{
			this.InitializeComponent();
		}
	}

	/// <summary>
	/// Interaction logic for DendrogramStandaloneSettingsPanel.xaml
	/// </summary>
	public partial class DendrogramStandaloneSettingsPanel : System.Windows.Controls.UserControl
	{
		public DendrogramStandaloneSettingsPanel()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// Opens the font dialog seeded from the clicked button and writes the choice back onto
		/// that button. CommandParameter must hold a boxed uint, because unboxing with (uint) only
		/// accepts that exact type.
		/// </summary>
		private void FontButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			System.Windows.Controls.Button button = sender as System.Windows.Controls.Button;
			var fontDialog = new MyFontDialog();

			fontDialog.ShowEffects = true;
			fontDialog.ShowColor = true;
			fontDialog.Font = button.Tag as System.Drawing.Font;
			// Reinterprets the stored uint as a signed int for FromArgb. For example, 0xFF0000FF
			// becomes -16776961, which FromArgb still reads as alpha 255 and blue 255.
			fontDialog.Color = System.Drawing.Color.FromArgb((int)((uint)button.CommandParameter));

			// On cancel, Tag and CommandParameter keep their previous values.
			if (fontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				button.Tag = fontDialog.Font;
				// ToArgb returns an int, so it is cast back to uint. This keeps the stored type
				// what the next click's unboxing expects.
				button.CommandParameter = (uint)fontDialog.Color.ToArgb();
			}
		}
	}

	/// <summary>
	/// Interaction logic for DendrogramSettingsPanel.xaml
	/// </summary>
	public partial class DendrogramSettingsPanel : System.Windows.Controls.UserControl
	{
		public DendrogramSettingsPanel()
		{
			this.InitializeComponent();
		}
	}

	/// <summary>
	/// Interaction logic for ColormapSettingsPanel.xaml
	/// </summary>
	public partial class ColormapSettingsPanel : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// Dependency property backed by ViewModelProperty, with a default of null.
		/// </summary>
		public object ViewModel
		{
			get { return GetValue(ViewModelProperty); }
			set { SetValue(ViewModelProperty, value); }
		}

		public static readonly System.Windows.DependencyProperty ViewModelProperty =
			System.Windows.DependencyProperty.Register("ViewModel",
			typeof(object),
			typeof(ColormapSettingsPanel),
			new System.Windows.PropertyMetadata(null));

		/// <summary>
		/// Dependency property backed by IsSummaryMetricApplicableProperty, with a default of
		/// false.
		/// </summary>
		public bool IsSummaryMetricApplicable
		{
			get { return (bool)GetValue(IsSummaryMetricApplicableProperty); }
			set { SetValue(IsSummaryMetricApplicableProperty, value); }
		}

		public static readonly System.Windows.DependencyProperty IsSummaryMetricApplicableProperty =
			System.Windows.DependencyProperty.Register("IsSummaryMetricApplicable",
			typeof(bool),
			typeof(ColormapSettingsPanel),
			new System.Windows.PropertyMetadata(false));

		/// <summary>
		/// Shared by every ColormapSettingsPanel instance and read by
		/// DialogGradientColormapPresetToTemplateConverter. These fields stay null until the first
		/// constructor runs.
		/// </summary>
		public static System.Windows.DataTemplate BuiltinTemplate;
		public static System.Windows.DataTemplate DoubleGradientTemplate;
		public static System.Windows.DataTemplate SingleGradientTemplate;

		/// <summary>
		/// Reads and writes the named text block from the XAML directly. It is a plain CLR
		/// property, not a dependency property, so it cannot be a binding target.
		/// </summary>
		public string Title
		{
			get
			{
				return this._titleTextBlock.Text;
			}
			set
			{
				this._titleTextBlock.Text = value;
			}
		}

		public ColormapSettingsPanel()
		{
			this.InitializeComponent();
			// Only BuiltinTemplate is tested. If that resource lookup yields null through the
			// as-cast, the next instance repeats all three lookups.
			if (BuiltinTemplate == null)
			{
				BuiltinTemplate = this.Resources["GradientColorBuiltinTemplate"] as System.Windows.DataTemplate;
				DoubleGradientTemplate = this.Resources["GradientColorDoubleTemplate"] as System.Windows.DataTemplate;
				SingleGradientTemplate = this.Resources["GradientColorSingleTemplate"] as System.Windows.DataTemplate;
			}
		}
	}

	public class DialogGradientColormapPresetToTemplateConverter : System.Windows.Data.IValueConverter
	{
		/// <summary>
		/// The value must be a boxed int. 0 gives the single gradient template, 1 the double one
		/// and 2 the built-in one; any other number gives null.
		/// </summary>
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			switch ((int)value)
			{
				case 0:	return ColormapSettingsPanel.SingleGradientTemplate;
				case 1:	return ColormapSettingsPanel.DoubleGradientTemplate;
				case 2:	return ColormapSettingsPanel.BuiltinTemplate;
				default: return null;
			}
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			// The conversion is one-way; binding back to the source throws.
			throw new System.NotImplementedException();
		}
	}

	/// <summary>
	/// Maps a PanelID to one of three templates that are assigned through the properties below.
	/// </summary>
	public class ColormapPanelIDToDialogTemplateConverter : System.Windows.Data.IValueConverter
	{
		public System.Windows.DataTemplate Single { get; set; }
		public System.Windows.DataTemplate Categorical { get; set; }
		public System.Windows.DataTemplate Gradient { get; set; }

		/// <summary>
		/// Null and DependencyProperty.UnsetValue skip the switch. PanelID values that are not
		/// listed fall through to null. A value of any other type makes the cast throw.
		/// </summary>
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			if (value != null && value != System.Windows.DependencyProperty.UnsetValue)
			{
				switch (((UILib.ViewModels.PanelID)value))
				{
					case UILib.ViewModels.PanelID.SingleColormap: return this.Single;
					case UILib.ViewModels.PanelID.CategoricalColormap: return this.Categorical;
					case UILib.ViewModels.PanelID.GradientColormap: return this.Gradient;
				}
			}
			return null;
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotImplementedException();
		}
	}

	public partial class HeatmapSettingsPanel : System.Windows.Controls.UserControl
	{
		public HeatmapSettingsPanel()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Same font and color round trip through the button's Tag and CommandParameter as in
		/// DendrogramStandaloneSettingsPanel.
		/// </summary>
		private void FontButton_Click(object sender, System.Windows.RoutedEventArgs e)
		{
			System.Windows.Controls.Button button = sender as System.Windows.Controls.Button;
			var fontDialog = new MyFontDialog();

			fontDialog.ShowEffects = true;
			fontDialog.ShowColor = true;
			fontDialog.Font = button.Tag as System.Drawing.Font;
			fontDialog.Color = System.Drawing.Color.FromArgb((int)((uint)button.CommandParameter));

			if (fontDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				button.Tag = fontDialog.Font;
				button.CommandParameter = (uint)fontDialog.Color.ToArgb();
			}
		}
	}

	/// <summary>
	/// Interaction logic for NewCategoricalColormapSettingsPanel.xaml
	/// </summary>
	public partial class NewCategoricalColormapSettingsPanel : System.Windows.Controls.UserControl
	{
		public NewCategoricalColormapSettingsPanel()
		{
			InitializeComponent();
		}
	}
	
	/// <summary>
	/// Interaction logic for ConfidenceEllipsesSettingsPanel.xaml
	/// </summary>
	public partial class ConfidenceEllipsesSettingsPanel : System.Windows.Controls.UserControl
	{
		public ConfidenceEllipsesSettingsPanel()
		{
			this.InitializeComponent();
		}
	}


	/// <summary>
	/// Interaction logic for ConvexHullSettingsPanel.xaml
	/// </summary>
	public partial class ConvexHullSettingsPanel : System.Windows.Controls.UserControl
	{
		public ConvexHullSettingsPanel()
		{
			this.InitializeComponent();
		}
	}

	/// <summary>
	/// Interaction logic for CategoricalColormapSettingsPanel.xaml
	/// </summary>
	public partial class CategoricalColormapSettingsPanel : System.Windows.Controls.UserControl
	{
		public CategoricalColormapSettingsPanel()
		{
			InitializeComponent();
		}
	}

	/// <summary>
	/// Interaction logic for GradientColormapSettingsPanel.xaml
	/// </summary>
	public partial class GradientColormapSettingsPanel : System.Windows.Controls.UserControl
	{
		/// <summary>
		/// These are separate from ColormapSettingsPanel's fields of the same names. They are
		/// filled from this panel's own resources and read only by GradientTemplateConverter.
		/// </summary>
		public static System.Windows.DataTemplate BuiltinTemplate;
		public static System.Windows.DataTemplate DoubleGradientTemplate;
		public static System.Windows.DataTemplate SingleGradientTemplate;

		public GradientColormapSettingsPanel()
		{
			this.InitializeComponent();
			// Filled once, by the first instance whose lookup of BuiltinTemplate succeeds.
			if (BuiltinTemplate == null)
			{
				BuiltinTemplate = this.Resources["GradientColorBuiltinTemplate"] as System.Windows.DataTemplate;
				DoubleGradientTemplate = this.Resources["GradientColorDoubleTemplate"] as System.Windows.DataTemplate;
				SingleGradientTemplate = this.Resources["GradientColorSingleTemplate"] as System.Windows.DataTemplate;
			}
		}
	}

	internal class GradientTemplateConverter : System.Windows.Data.IValueConverter
	{
		/// <summary>
		/// Uses the same 0, 1, 2 mapping as DialogGradientColormapPresetToTemplateConverter, but
		/// draws on GradientColormapSettingsPanel's templates.
		/// </summary>
		public object Convert(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			switch ((int)value)
			{
				case 0: return GradientColormapSettingsPanel.SingleGradientTemplate;
				case 1: return GradientColormapSettingsPanel.DoubleGradientTemplate;
				case 2: return GradientColormapSettingsPanel.BuiltinTemplate;
				default: return null;
			}
		}

		public object ConvertBack(object value, System.Type targetType, object parameter, System.Globalization.CultureInfo culture)
		{
			throw new System.NotImplementedException();
		}
	}

	/// <summary>
	/// Interaction logic for NewSingleColormapSettingsPanel.xaml
	/// </summary>
	public partial class NewSingleColormapSettingsPanel : System.Windows.Controls.UserControl
	{
		public NewSingleColormapSettingsPanel()
		{
			InitializeComponent();
		}
	}
}
