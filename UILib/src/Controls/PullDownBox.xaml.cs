/*
 * A drop-down built around a MenuItem named _menuItem. CurrentValue holds what is shown, and
 * SelectedItem receives the data item of the menu entry the user clicks. Item, container and
 * header settings are either dependency properties or are passed straight through to _menuItem.
 */
using System;
using System.Collections;
using System.Windows;
using System.Windows.Controls;

namespace UILib.Controls
{
    /// <summary>
    /// Interaction logic for PullDownBox.xaml
    /// </summary>
    public partial class PullDownBox : UserControl
    {
        #region Dependency Properties
        /// <summary>
        /// Starts as "-". Each change raises CurrentValueChanged through OnCurrentValueChanged.
        /// </summary>
        public static readonly DependencyProperty CurrentValueProperty = DependencyProperty.Register
        (
            nameof(CurrentValue),
            typeof(object), 
            typeof(PullDownBox),
            new PropertyMetadata("-", OnCurrentValueChanged)
        );
        public object CurrentValue
        {
            get { return GetValue(CurrentValueProperty); }
            set { SetValue(CurrentValueProperty, value); }
        }

        /// <summary>
        /// Has no callback. MenuItem_Click writes it.
        /// </summary>
        public static readonly DependencyProperty SelectedItemProperty = DependencyProperty.Register
        (
            nameof(SelectedItem),
            typeof(object),
            typeof(PullDownBox)
        );
        public object SelectedItem
        {
            get { return GetValue(SelectedItemProperty); }
            set { SetValue(SelectedItemProperty, value); }
        }

        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register
        (
            nameof(IsOpen),
            typeof(bool),
            typeof(PullDownBox)
        );
        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register
        (
            nameof(ItemsSource),
            typeof(IEnumerable),
            typeof(PullDownBox)
        );
        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public static readonly DependencyProperty ItemTemplateProperty = DependencyProperty.Register
        (
            nameof(ItemTemplate),
            typeof(DataTemplate),
            typeof(PullDownBox)
        );
        public DataTemplate ItemTemplate
        {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }

        /// <summary>
        /// This and the next two are plain properties that forward to _menuItem, so XAML can set
        /// them, but they cannot be binding targets.
        /// </summary>
        public DataTemplateSelector ItemTemplateSelector
        {
            get => _menuItem.ItemTemplateSelector;
            set => _menuItem.ItemTemplateSelector = value;
        }

        public Style ItemContainerStyle
        {
            get => _menuItem.ItemContainerStyle;
            set => _menuItem.ItemContainerStyle = value;
        }

        public DataTemplate HeaderTemplate
        {
            get => _menuItem.HeaderTemplate;
            set => _menuItem.HeaderTemplate = value;
        }

        #endregion

        /// <summary>
        /// Being private, it can only have handlers attached from inside this class.
        /// </summary>
        private event EventHandler CurrentValueChanged;

        public PullDownBox()
        {
            InitializeComponent();
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
        }

        private static void OnCurrentValueChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            (sender as PullDownBox)?.CurrentValueChanged?.Invoke(sender, EventArgs.Empty);
        }

        /// <summary>
        /// Takes the DataContext of the clicked entry, which for generated entries is the data
        /// item. When the original source is not a MenuItem, SelectedItem becomes null.
        /// </summary>
        private void MenuItem_Click(object sender, RoutedEventArgs e)
        {
            SelectedItem = (e.OriginalSource as MenuItem)?.DataContext;
        }
    }
}
