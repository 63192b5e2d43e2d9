/*
 * Edits a double through a text field, formatting and parsing it with '.' as the decimal
 * separator. A change to Value rewrites the text, and the text goes back into Value on Return, or
 * on losing focus while the control is visible and enabled. _ignoreChange stops each direction
 * from feeding the other while it writes. Typed input is filtered to characters a number can
 * contain.
 */
namespace UILib.Controls
{
    using System.Globalization;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Input;

    /// <summary>
    /// Interaction logic for FloatingNumber.xaml
    /// </summary>
    public partial class FloatingNumber : UserControl
    {
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register(nameof(Value), typeof(double), typeof(FloatingNumber),
            new FrameworkPropertyMetadata(0.0, (d, e) => (d as FloatingNumber)?.OnValueChanged((double)e.NewValue))
            {
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            });

        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        private bool _ignoreChange = false;
        /// <summary>
        /// A new NumberFormatInfo starts with culture-invariant settings, and the constructor also
        /// sets the decimal separator to '.' before any formatting.
        /// </summary>
        private NumberFormatInfo numberFormatInfo = new NumberFormatInfo();

        public FloatingNumber()
        {
            InitializeComponent();
            numberFormatInfo.NumberDecimalSeparator = ".";
            // The property callback does not fire for the default value, so the initial 0 is
            // written into the field here.
            OnValueChanged(Value);
        }

        public void OnValueChanged(double val)
        {
            if (_ignoreChange) return;
            // NaN is shown as an empty field rather than as the text NaN.
            string newValue = double.IsNaN(val) ? string.Empty : val.ToString(numberFormatInfo);
            _ignoreChange = true;
            ValueField!.Text = newValue;
            _ignoreChange = false;
        }

        public void ValueField_Apply(object sender, RoutedEventArgs e)
        {
            if (_ignoreChange) return;

            string? text = (sender as TextBox)?.Text;
            if (text == null) return;

            // NumberStyles.Any also accepts signs, exponents, group separators and surrounding
            // spaces, so '1e3' and '1,000' both parse to 1000.
            if (!double.TryParse(text, NumberStyles.Any, numberFormatInfo, out double val))
            {
                // Unparseable text is replaced by the current Value; an empty field is left empty
                // and Value stays unchanged.
                if (text.Length > 0) OnValueChanged(Value);
                return; // Returns if input is not parseable
            }

            // The guard stops the Value callback from rewriting the field in the middle of
            // applying; the next call rewrites it once, so '1e3' is shown as '1000'.
            _ignoreChange = true;
            Value = val;
            _ignoreChange = false;
            OnValueChanged(Value); // This forces normalizing of the input
        }

        public void ValueField_onPreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Only the first character of each text input is checked: characters such as 'E' or
            // ',' are rejected, while '+', '-', 'e' and '.' pass even where they do not form a
            // number.
            char current = e.Text[0];
            if (!char.IsDigit(current) && !Equals(current, '.') 
                && !Equals(current, '+') && !Equals(current, '-') && !Equals(current, 'e'))
            {
                e.Handled = true;
            }
        }

        public void ValueField_LostFocus(object sender, RoutedEventArgs e)
        {
            if (IsVisible && IsEnabled) ValueField_Apply(sender, e);
        }

        public void ValueField_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Return applies at once and selects the result so the next typing replaces it;
                // marking the key handled keeps it from being processed further.
                case Key.Return:
                    ValueField_Apply(sender, e);
                    ValueField.SelectAll();
                    e.Handled = true;
                    break;
            }
        }

        public void ValueField_GotFocus(object sender, RoutedEventArgs e)
        {
            ValueField.SelectAll();
            e.Handled = true;
        }
    }
}
