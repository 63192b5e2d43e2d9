/*
 * Shows a numeric Value as text in the ValueField box and turns edits, arrow buttons, arrow keys
 * and the mouse wheel back into a clamped Value. Text runs from Value to the box through
 * OnValueChanged. Typed text runs back through ValueField_Apply, which pulls out the first number,
 * scales percentages and clamps to MinValue and MaxValue. The shared _ignoreChange flag keeps
 * these two directions from setting each other off. Button, key and wheel steps all go through
 * ChangeValue, with a step size from evaluateStep.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace UILib.Controls
{
    /// <summary>
    /// Interaction logic for NumberPicker.xaml
    /// </summary>
    public partial class NumberPicker : UserControl
    {
        #region Dependency Properties
        /// <summary>
        /// Binds two-way by default and updates its source on every change, so a plain binding
        /// writes steps back at once. There is no coercion: an out-of-range Value set from outside
        /// is stored as given and only shown as OutRangeText.
        /// </summary>
        public static readonly DependencyProperty ValueProperty = DependencyProperty.Register
        (
            nameof(Value),
            typeof(double),
            typeof(NumberPicker),
            new FrameworkPropertyMetadata(0.0, (d, e) =>
            {
                (d as NumberPicker)?.OnValueChanged((double)e.NewValue);
            })
            { BindsTwoWayByDefault = true, DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged }
        );
        public double Value
        {
            get => (double)GetValue(ValueProperty);
            set => SetValue(ValueProperty, value);
        }

        /// <summary>
        /// The default "G" gives general formatting. A change to this, the converter, either bound
        /// or OutRangeText redraws the current Value through UpdateValue.
        /// </summary>
        public static readonly DependencyProperty FormatStringProperty = DependencyProperty.Register
        (
            nameof(FormatString),
            typeof(string),
            typeof(NumberPicker),
            new FrameworkPropertyMetadata("G", (d, e) =>
            {
                (d as NumberPicker)?.UpdateValue();
            })
        );
        public string FormatString
        {
            get => (string)GetValue(FormatStringProperty);
            set => SetValue(FormatStringProperty, value);
        }

        public static readonly DependencyProperty NumToStringConverterProperty = DependencyProperty.Register
        (
            nameof(NumToStringConverter),
            typeof(IValueConverter),
            typeof(NumberPicker),
            new FrameworkPropertyMetadata(null, (d, e) =>
            {
                (d as NumberPicker)?.UpdateValue();
            })
        );
        public IValueConverter NumToStringConverter
        {
            get => (IValueConverter)GetValue(NumToStringConverterProperty);
            set => SetValue(NumToStringConverterProperty, value);
        }

        /// <summary>
        /// The defaults of negative and positive infinity leave the value unbounded, but they also
        /// give an infinite range, so evaluateStep falls back to a step of 1.
        /// </summary>
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register
        (
            nameof(MinValue),
            typeof(double),
            typeof(NumberPicker),
            new FrameworkPropertyMetadata(double.NegativeInfinity, (d, e) =>
            {
                (d as NumberPicker)?.UpdateValue();
            })
        );
        public double MinValue
        {
            get => (double)GetValue(MinValueProperty);
            set => SetValue(MinValueProperty, value);
        }

        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register
        (
            nameof(MaxValue),
            typeof(double),
            typeof(NumberPicker),
            new FrameworkPropertyMetadata(double.PositiveInfinity, (d, e) =>
            {
                (d as NumberPicker)?.UpdateValue();
            })
        );
        public double MaxValue
        {
            get => (double)GetValue(MaxValueProperty);
            set => SetValue(MaxValueProperty, value);
        }

        /// <summary>
        /// Has no change callback because it is read fresh on every step. The default 0 means the
        /// step is derived from the range in evaluateStep.
        /// </summary>
        public static readonly DependencyProperty StepProperty = DependencyProperty.Register
        (
            nameof(Step),
            typeof(double),
            typeof(NumberPicker),
            new PropertyMetadata(0.0)
        );
        public double Step
        {
            get => (double)GetValue(StepProperty);
            set => SetValue(StepProperty, value);
        }

        /// <summary>
        /// When not empty, it replaces the number for any value below MinValue or above MaxValue.
        /// </summary>
        public static readonly DependencyProperty OutRangeTextProperty = DependencyProperty.Register
        (
            nameof(OutRangeText),
            typeof(string),
            typeof(NumberPicker),
            new FrameworkPropertyMetadata(null, (d, e) =>
            {
                (d as NumberPicker)?.UpdateValue();
            })
        );
        public string OutRangeText
        {
            get => (string)GetValue(OutRangeTextProperty);
            set => SetValue(OutRangeTextProperty, value);
        }
        #endregion

        /// <summary>
        /// True while the control writes its own text or Value. OnValueChanged and ValueField_Apply
        /// both return early while it is set.
        /// </summary>
        private bool _ignoreChange = false;

        /// <summary>
        /// The change callback does not run for the default Value of 0, so the constructor draws
        /// the first text itself once InitializeComponent has created ValueField.
        /// </summary>
        public NumberPicker()
        {
            InitializeComponent();

            // Initialize.
            OnValueChanged(Value);
        }

        /// <summary>
        /// Uses Step when it is non-zero. Otherwise it returns 1 for an infinite or NaN range, or
        /// about a tenth of the range. For example, MinValue 0 and MaxValue 100 give num 100 and
        /// count 1, so the step is 100 / 10 = 10.
        /// </summary>
        private double evaluateStep()
        {
            var range = MaxValue - MinValue;
            var step = Step;
            if (step == 0.0)
            {
                step = 1.0;
                // Check whether min and max is really usable.
                if (!double.IsInfinity(range) && !double.IsNaN(range))
                {
                    // Calculate the step value using the range.
                    int count = 1;
                    // For a range below 1, the loop scales it by 10, 20, 30, 40 and 50 until the
                    // truncation is non-zero. A range of 0.5 gives num 5 with count 2, so the step
                    // is 5 / 20 = 0.25. A range of 0.001 stays at 0 through all five tries, leaves
                    // count at 6 and yields 0.001 / 10.
                    int num = (int)range;
                    while (num == 0 && count <= 5)
                        num = (int)(range * 10 * count++);
                    step = count == 6 ? range / 10.0 : Math.Abs(num / (count * 10.0));
                }
            }
            return step;
        }

        private void OnUpClick(object sender, RoutedEventArgs e)
        {
            ChangeValue(evaluateStep());
        }

        private void OnDownClick(object sender, RoutedEventArgs e)
        {
            ChangeValue(-evaluateStep());
        }

        /// <summary>
        /// A NaN Value starts from MinValue. The sum is clamped into range, so repeated steps stop
        /// at a bound instead of passing it.
        /// </summary>
        private void ChangeValue(double delta)
        {
            var val = Value;
            if (double.IsNaN(val)) val = MinValue;
            double value = val + delta;
            if (value > MaxValue) value = MaxValue; else if (value < MinValue) value = MinValue;
            Value = value;
        }

        /// <summary>
        /// Picks the text in priority order: OutRangeText for an out-of-range value, then the
        /// converter, then FormatString. A NaN value with no converter leaves the box empty.
        /// </summary>
        private void OnValueChanged(double val)
        {
            if (_ignoreChange) return;
            string text = string.Empty;
            if ((val < MinValue || val > MaxValue) && !string.IsNullOrEmpty(OutRangeText))
                text = OutRangeText;
            else if (NumToStringConverter != null)
                text = (string)NumToStringConverter.Convert(val, typeof(string), null, System.Globalization.CultureInfo.CurrentCulture);
            else if (!double.IsNaN(val))
                text = val.ToString(FormatString);

            // Raises the flag around the write so the box's own text change is not parsed back
            // into Value.
            _ignoreChange = true;
            ValueField.Text = text;
            _ignoreChange = false;
        }

        private void UpdateValue()
        {
            OnValueChanged(Value);
        }

        /// <summary>
        /// Marks the event handled so a scrolling parent does not also move. Each notch moves one
        /// step, whatever the size of Delta.
        /// </summary>
        private void OnPreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            e.Handled = true;
            ChangeValue(e.Delta > 0 ? evaluateStep() : -evaluateStep());
        }

        /// <summary>
        /// Applies typed text to Value. Text with no number, or one that does not parse, makes the
        /// box redraw the kept value.
        /// </summary>
        private void ValueField_Apply(object sender, RoutedEventArgs e)
        {
            if (_ignoreChange) return;

            // Filter the number from the text.
            var str = (sender as TextBox)?.Text;
            if (string.IsNullOrWhiteSpace(str)) return;
            double val = 0;
            // A "P" format shows 0.5 as 50 %, so the typed number must later be divided by 100.
            bool isPercent = FormatString[0] == 'P';
            // Takes the first number found in the text, with the culture's decimal separator that
            // the value is shown with, so "width 12.5 px" yields 12.5.
            Regex regex = new Regex(@"[+-]?([0-9]*" + Regex.Escape(System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator) + ")?[0-9]+");
            var match = regex.Match(str);
            // Text with no number redraws the kept value and leaves it as it is.
            if (match.Success)
            {
                // TryParse uses the current culture, matching the separator in the pattern. On
                // failure the box shows the old Value again.
                if (!double.TryParse(match.Value, out val) && str.Length > 0) { OnValueChanged(Value); return; }
            }
            else if (str.Length > 0) { OnValueChanged(Value); return; }

            // Typing "50" under a "P" format stores 0.5.
            if (isPercent) val /= 100;

            bool hasOutBoundErr = false;
            // Text above MaxValue is stored as MaxValue and flagged, so the box is later redrawn
            // with the clamped value.
            if (val > MaxValue) { val = MaxValue; hasOutBoundErr = true; }
            else if (val < MinValue) { val = MinValue; hasOutBoundErr = true; }

            // With the flag set, the change callback leaves the user's text as typed instead of
            // reformatting it while they edit.
            _ignoreChange = true;
            Value = val;
            // If the stored Value reads back different from val, the text is redrawn as well.
            hasOutBoundErr |= !(Value == val);
            _ignoreChange = false;

            // A percent entry is always redrawn, so "50" comes back in the percent format.
            if (hasOutBoundErr | isPercent) OnValueChanged(Value);
        }

        private void ValueField_LostFocus(object sender, RoutedEventArgs e)
        {
            // Applies on focus loss only while the control is shown and enabled.
            if (IsVisible && IsEnabled) ValueField_Apply(sender, e);
        }

        private void ValueField_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                // Return applies the text and selects it all, so the next typing replaces it.
                case Key.Return:
                    {
                        ValueField_Apply(sender, e);
                        ValueField.SelectAll();
                        e.Handled = true;
                    }
                    break;
                // Up and Down step the value like the buttons. Handling the key keeps the caret
                // from moving.
                case Key.Up:
                case Key.Down:
                    {
                        ChangeValue(e.Key == Key.Up ? evaluateStep() : -evaluateStep());
                        ValueField.SelectAll();
                        e.Handled = true;
                    }
                    break;
            }
        }

        /// <summary>
        /// Selects the whole number on focus, so typing replaces it.
        /// </summary>
        private void ValueField_GotFocus(object sender, RoutedEventArgs e)
        {
            ValueField.SelectAll();
            e.Handled = true;
        }
    }
}
