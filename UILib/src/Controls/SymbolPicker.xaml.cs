/*
 * Lets the user pick a symbol from a popup list of shape indices 0 to ShapesCount-1, plus a None
 * option (-1) and a More option (CustomCharIndex). Each option's toggle button carries its index
 * as DataContext, and checking a visible one writes that index into SelectedIndex. SelectedIndex
 * binds two-way by default, and its change callback keeps the read-only IsCustomChar flag current.
 * The main toggle button is unchecked when the popup closes, or when it is clicked while the popup
 * is already open.
 */
#nullable enable

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace UILib.Controls
{
    /// <summary>
    /// SymbolPicker.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SymbolPicker : UserControl
    {
        public const int ShapesCount = 53;
        /// <summary>
        /// CustomCharIndex sits one past the last shape index, so the More option never shares an
        /// index with a shape.
        /// </summary>
        public const int CustomCharIndex = ShapesCount;
        /// <summary>
        /// Shared by every instance and filled once by the first constructor with 0, 1, …,
        /// ShapesCount-1.
        /// </summary>
        public static int[]? sShapesInds = null;

        /// <summary>
        /// Gets or sets the selected index of symbol.
        /// </summary>
        public int SelectedIndex
        {
            get => (int)GetValue(SelectedIndexProperty);
            set
            {
                // Setting the value it already holds makes no SetValue call at all.
                if (value != (int)GetValue(SelectedIndexProperty))
                {
                    SetValue(SelectedIndexProperty, value);
                }
            }
        }

        /// <summary>
        /// The default of -1 matches the None option, meaning no symbol is selected.
        /// </summary>
        public static readonly DependencyProperty SelectedIndexProperty
            = DependencyProperty.Register(nameof(SelectedIndex), typeof(int), typeof(SymbolPicker), new FrameworkPropertyMetadata(-1, (d, e) =>
            {
                (d as SymbolPicker)?.OnSymbolIndexChanged(e);
            })
            {
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged
            });

        /// <summary>
        /// Gets a value whether the symbol character is a user defined character.
        /// </summary>
        public bool IsCustomChar
        {
            get => (bool)GetValue(IsCustomCharProperty);
            // Set only through the private key, so outside code can read IsCustomChar but only
            // this control changes it.
            private set => SetValue(IsCustomCharPropertyKey, value);
        }
        private static readonly DependencyPropertyKey IsCustomCharPropertyKey
            = DependencyProperty.RegisterReadOnly(nameof(IsCustomChar), typeof(bool), typeof(SymbolPicker), new PropertyMetadata(false));
        public static readonly DependencyProperty IsCustomCharProperty
            = IsCustomCharPropertyKey.DependencyProperty;

        /// <summary>
        /// Gets or sets the user defined symbol.
        /// </summary>
        public string? CustomChar
        {
            get => (string?)GetValue(CustomCharProperty);
            set => SetValue(CustomCharProperty, value);
        }
        public static readonly DependencyProperty CustomCharProperty
            = DependencyProperty.Register(nameof(CustomChar), typeof(string), typeof(SymbolPicker));

        /// <summary>
        /// Gets or sets whether the symbol picker has "NONE" button.
        /// </summary>
        public bool HasNoneButton
        {
            get => (bool)GetValue(HasNoneButtonProperty);
            set => SetValue(HasNoneButtonProperty, value);
        }
        public static readonly DependencyProperty HasNoneButtonProperty
            = DependencyProperty.Register("HasNoneButton", typeof(bool), typeof(SymbolPicker), new PropertyMetadata(true));

        /// <summary>
        /// Gets or sets whether the symbol picker has "MORE" button.
        /// </summary>
        public bool HasMore
        {
            get => (bool)GetValue(HasMoreProperty);
            set => SetValue(HasMoreProperty, value);
        }
        public static readonly DependencyProperty HasMoreProperty
            = DependencyProperty.Register("HasMore", typeof(bool), typeof(SymbolPicker), new PropertyMetadata(true));


        private bool _disableNtf = false;


        public SymbolPicker()
        {
            InitializeComponent();

            if (sShapesInds == null)
            {
                sShapesInds = new int[ShapesCount];
                for (int i = 0; i < sShapesInds.Length; i++) sShapesInds[i] = i;
            }

            // The items are the indices themselves, so each generated shape button gets its index
            // as DataContext.
            ShapesContainer.ItemsSource = sShapesInds;

            // None reports -1 when checked and More the custom character's index, which turns
            // IsCustomChar on.
            NoneRB.DataContext = -1;
            MoreRB.DataContext = CustomCharIndex;
        }

        private void ToggleButton_CheckedChanged(object sender, RoutedEventArgs e)
        {
            var button = sender as ToggleButton;
            if (button == null) return;
            // Checks on buttons that are not visible are ignored and never change the selection.
            if (button.IsChecked == true && button.IsVisible)
            {
                // Every button routed here must carry an int DataContext, or this cast throws.
                int index = (int)button.DataContext;
                SelectedIndex = index;
                // If the write did not take effect, the button is unchecked so it does not show a
                // selection the property does not hold.
                if (SelectedIndex != index)
                {
                    button.IsChecked = false;
                }
            }
        }
        private void OnSymbolIndexChanged(DependencyPropertyChangedEventArgs e)
        {
            // This runs before the guard, so IsCustomChar follows every change, including a change
            // back to -1, which makes it false.
            IsCustomChar = (int)e.NewValue == CustomCharIndex;
            if (_disableNtf) return;

            _disableNtf = true;
            _disableNtf = false;
        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            main_button.IsChecked = false;
        }

        private void ToggleButton_Click(object sender, RoutedEventArgs e)
        {
            // Clicking the main button while the popup is open unchecks it.
            if (_popup.IsOpen) main_button.IsChecked = false;
        }
    }
}
