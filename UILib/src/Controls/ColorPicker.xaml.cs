/*
 * Keeps three views of one color in step: a packed ARGB number, a Color value and a transparency
 * percentage, plus an automatic-color flag. Each change handler updates the other two views under
 * the shared _isPropertyChangeHandling flag, so the callbacks those writes trigger return at once
 * instead of looping. A popup of color radio buttons preselects the one matching the current color
 * when it opens. A check made by the user sets Color, which then reaches the other two views
 * through OnColorChanged. Closing the popup restarts an idle timer that unchecks main_button
 * later, and opening the popup again stops that timer.
 */
namespace UILib.Controls
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Media;
    using System.Windows.Threading;

    /// <summary>
    /// Interaction logic for ColorPicker.xaml
    /// </summary>
    public partial class ColorPicker : UserControl
    {
        /// <summary>
        /// Packed as AARRGGBB; the default 0xFFFFFFFF is opaque white, which matches the White
        /// Color default and the 0 transparency default, so the three views start consistent. All
        /// four properties bind two-way and push to their source on every change.
        /// </summary>
        public static readonly DependencyProperty ColorARGBProperty = DependencyProperty.Register(nameof(ColorARGB), typeof(uint), typeof(ColorPicker),
            new FrameworkPropertyMetadata(0xFFffffffu, (d, e) => (d as ColorPicker)?.OnColorARGBChanged(e))
            {
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            });

        public static readonly DependencyProperty ColorProperty = DependencyProperty.Register(nameof(Color), typeof(Color), typeof(ColorPicker),
            new FrameworkPropertyMetadata(Colors.White, (d, e) => (d as ColorPicker)?.OnColorChanged(e))
            {
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            });

        public static readonly DependencyProperty ColorTransparencyProperty = DependencyProperty.Register(nameof(ColorTransparency), typeof(double), typeof(ColorPicker),
            new FrameworkPropertyMetadata(0.0, (d, e) => (d as ColorPicker)?.OnTransparencyChanged(e))
            {
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            });

        public static readonly DependencyProperty IsAutoColorProperty = DependencyProperty.Register(nameof(IsAutoColor), typeof(bool), typeof(ColorPicker),
            new FrameworkPropertyMetadata(false, (d, e) => (d as ColorPicker)?.OnAutoColorChanged(e))
            {
                BindsTwoWayByDefault = true,
                DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
            });

        /// <summary>
        /// Static, so a handler attached once receives requests from every picker; the sender is
        /// the requesting picker and the argument is its current Color.
        /// </summary>
        public static event EventHandler<Color> ColorDialogRequest = null!;

        /// <summary>
        /// Created on the first popup close and reused for every later close.
        /// </summary>
        private DispatcherTimer _uncheckTimer = null!;

        public uint ColorARGB
        {
            get => (uint)GetValue(ColorARGBProperty);
            set => SetValue(ColorARGBProperty, value);
        }

        public double ColorTransparency
        {
            get => (double)GetValue(ColorTransparencyProperty);
            set => SetValue(ColorTransparencyProperty, value);
        }

        public Color Color
        {
            get => (Color)GetValue(ColorProperty);
            set => SetValue(ColorProperty, value);
        }

        public bool IsAutoColor
        {
            get => (bool)GetValue(IsAutoColorProperty);
            set => SetValue(IsAutoColorProperty, value);
        }

        // We cannot use the built-in visibility property for the auto button
        // since the user might hide the button and we can't distinguish that from internal visibility change.
        public bool IsAutoColorEnabled
        {
            get => _autoColor.Visibility == Visibility.Visible;
            set => _autoColor.Visibility = value ? Visibility.Visible : Visibility.Collapsed;
        }

        /// <summary>
        /// Set while one handler writes the other color properties, or while the popup preselects a
        /// button, so the nested property callbacks and RadioButton_Checked skip their work.
        /// </summary>
        private bool _isPropertyChangeHandling = false;

        public ColorPicker()
        {
            InitializeComponent();
        }

        private void OnColorARGBChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_isPropertyChangeHandling) return;
            _isPropertyChangeHandling = true;

            // Example: 0x80FF0000 gives a = 128, r = 255, g = 0, b = 0, and a transparency of (1 -
            // 127.5 / 255) * 100 = 50.
            uint argb = (uint)e.NewValue;
            uint rgb = (argb | 0xFF000000u);
            byte a = (byte)((argb >> 24) & 0xFFu);
            byte r = (byte)((rgb >> 16) & 0xFFu);
            byte g = (byte)((rgb >> 8) & 0xFFu);
            byte b = (byte)(rgb & 0xFFu);
            
            // The half-step offset and the int cast map the ends to whole percentages: a = 255
            // gives 0.196, stored as 0, and a = 0 gives 100.196, stored as 100.
            ColorTransparency = (int)((1.0 - (a - 0.5) / 255) * 100);
            Color = Color.FromArgb(a, r, g, b);

            _isPropertyChangeHandling = false;
        }

        private void OnTransparencyChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_isPropertyChangeHandling) return;
            _isPropertyChangeHandling = true;

            Color color = Color;
            // Inverse of the ARGB mapping, rounded by adding 0.5 before the byte cast. Example: 50
            // gives 0.5 * 255 + 0.5 = 128, and 25 gives 191.75, stored as 191.
            color.A = (byte)((1.0 - ColorTransparency / 100.0) * 255 + 0.5);
            // Both writes happen under the flag, so OnColorChanged and OnColorARGBChanged return
            // without recomputing the transparency just set.
            Color = color;
            ColorARGB = (uint)(color.A << 24 | color.R << 16 | color.G << 8 | color.B);

            _isPropertyChangeHandling = false;
        }

        private void OnColorChanged(DependencyPropertyChangedEventArgs e)
        {
            if (_isPropertyChangeHandling) return;
            _isPropertyChangeHandling = true;

            Color color = Color;
            // Packs the four channels back in AARRGGBB order, the same layout OnColorARGBChanged
            // unpacks.
            ColorARGB = (uint)(color.A << 24 | color.R << 16 | color.G << 8 | color.B);
            ColorTransparency = (int)((1.0 - (color.A - 0.5) / 255) * 100);

            _isPropertyChangeHandling = false;
        }

        private void OnAutoColorChanged(DependencyPropertyChangedEventArgs e)
        {
            // Visuals follow IsAutoColor only while the auto button is shown; otherwise the flag
            // changes and the swatch stays as it was.
            if (IsAutoColorEnabled)
            {
                _path.Visibility = IsAutoColor ? Visibility.Collapsed : Visibility.Visible;
                _colorRect.Opacity = IsAutoColor ? 0.3 : 1.0;
                _textAuto.Visibility = IsAutoColor ? Visibility.Visible : Visibility.Collapsed;
            }
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            // Stops an uncheck still pending from the last close, so it cannot uncheck main_button
            // while this popup is open.
            _uncheckTimer?.Stop();

            Color currentColor = Color;
            // Fallback when nothing matches: an alpha other than the listed values, or a color
            // missing from the grid for its alpha, selects the other-color button.
            RadioButton currentColorSelection = _otherColorRadio;

            // Each grid is searched only for its own alpha, and the match compares the full color,
            // alpha included, with each radio button's Foreground brush. Example: alpha 128
            // searches only the semi-transparent grid, while alpha 0 selects the clear button
            // whatever the RGB.
            switch (Color.A)
            {
                case 255:
                    foreach (var child in _generalColorsGrid.Children)
                        if (child is RadioButton radio
                            && (radio.Foreground as SolidColorBrush)!.Color == currentColor)
                        {
                            currentColorSelection = radio;
                            break;
                        }
                    break;
                case 191:
                    foreach (var child in _slightlyTransparentGrid.Children)
                        if (child is RadioButton radio
                            && (radio.Foreground as SolidColorBrush)!.Color == currentColor)
                        {
                            currentColorSelection = radio;
                            break;
                        }
                    break;
                case 128:
                    foreach (var child in _semiTransparentGrid.Children)
                        if (child is RadioButton radio
                            && (radio.Foreground as SolidColorBrush)!.Color == currentColor)
                        {
                            currentColorSelection = radio;
                            break;
                        }
                    break;
                case 63:
                    foreach (var child in _almostTransparentGrid.Children)
                        if (child is RadioButton radio
                            && (radio.Foreground as SolidColorBrush)!.Color == currentColor)
                        {
                            currentColorSelection = radio;
                            break;
                        }
                    break;
                case 0:
                    currentColorSelection = _clearRadio;
                    break;
            }

            // Checking under the flag keeps RadioButton_Checked from unchecking main_button or
            // rewriting Color during preselection.
            _isPropertyChangeHandling = true;
            currentColorSelection.IsChecked = true;
            _isPropertyChangeHandling = false;

            // Attached while the popup is open so a click on any button inside it, including the
            // one already checked, reaches ColorRadioButton_Click; Popup_Closed detaches it.
            _popup.AddHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColorRadioButton_Click));
        }

        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            RadioButton? radio = sender as RadioButton;
            
            // Only checks made by the user arrive here with the flag clear; the new Color then
            // updates ColorARGB and ColorTransparency through OnColorChanged.
            if (!_isPropertyChangeHandling)
            {
                main_button.IsChecked = false;
                if (radio?.IsChecked == true && radio.Foreground != null)
                    Color = (radio.Foreground as SolidColorBrush)!.Color;
            }
        }

        private void MoreColorsButton_Click(object sender, RoutedEventArgs e)
        {
            main_button.IsChecked = false;
            // With no handler attached nothing else happens; this method only raises the request
            // and does not change Color itself.
            if (ColorDialogRequest != null)
                ColorDialogRequest.Invoke(this, Color);
        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            // A new delegate for the same instance method compares equal, so this removes the
            // handler added in Popup_Opened.
            _popup.RemoveHandler(ButtonBase.ClickEvent, new RoutedEventHandler(ColorRadioButton_Click));

            // Uncheck the button when the popup is no longer needed.
            // If we leave a checked button, the next button press (or another color dialog open) leaves the button unchecked.
            // If we quickly uncheck the main button and then open the popup, we also get issues where the event handlers are routed weirdly and the main 
            // button is still pressed. So we delay the unchecking which is a bit of a hack but works.
            if (_uncheckTimer == null)
            {
                // ApplicationIdle priority with a 0.5 second interval; the Stop and Start below
                // restart the countdown on every close.
                _uncheckTimer = new DispatcherTimer(DispatcherPriority.ApplicationIdle, Dispatcher)
                {
                    Interval = TimeSpan.FromSeconds(0.5)
                };
                _uncheckTimer.Tick += UncheckTimer_Tick;
            }
            _uncheckTimer.Stop();
            _uncheckTimer.Start();
        }

        // Unchecks the button when popup is closed and the Opened event handler stops the timer if it needs to be.
        private void UncheckTimer_Tick(object sender, EventArgs e)
        {
            if (main_button.IsChecked == true) main_button.IsChecked = false;
            // Stopping here makes the timer fire once per close.
            _uncheckTimer.Stop();
        }

        private void ColorRadioButton_Click(object sender, RoutedEventArgs e)
        {
            // Close the popup when a color button is pressed even when the already selected color is clicked.
            if (_popup.IsOpen)
                main_button.IsChecked = false;
        }

        private void AutoColorButton_Click(object sender, RoutedEventArgs e) {
            main_button.IsChecked = false;
            // Triggers OnAutoColorChanged, which updates the swatch only while the auto button is
            // shown.
            IsAutoColor = true;
        }
    }
}
