/*
 * A segmented bar of four buttons (top, up, down, bottom), each running the ICommand held in its
 * dependency property. UpdateCommandAvailability is the hub: it asks every command CanExecute and
 * writes the result onto each button as the attached IsCommandAvailable flag. It also keeps
 * Focusable and IsTabStop in step with that flag, moves focus off a segment that just became
 * unavailable and repaints the Win32-style chrome. It runs on load, on
 * CommandManager.RequerySuggested and when a command changes, and again at the start of most
 * public focus methods. Those methods let code outside the control tab into, within and out of the
 * bar and activate the focused segment, using _lastActivated to return focus to the last clicked
 * segment. An optional Win32 button theme sets fixed brushes and uses native SetFocus.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Threading;
using UILib.Themes;

namespace UILib.Controls
{
    public partial class LevelOrderStepwiseBar : UserControl, IComponentConnector
    {
        /// <summary>
        /// All four command properties share OnMoveCommandChanged, which refreshes availability
        /// only once the control is loaded.
        /// </summary>
        public static readonly DependencyProperty MoveToTopCommandProperty = DependencyProperty.Register(
            nameof(MoveToTopCommand),
            typeof(ICommand),
            typeof(LevelOrderStepwiseBar),
            new PropertyMetadata(null, OnMoveCommandChanged));

        public static readonly DependencyProperty MoveUpCommandProperty = DependencyProperty.Register(
            nameof(MoveUpCommand),
            typeof(ICommand),
            typeof(LevelOrderStepwiseBar),
            new PropertyMetadata(null, OnMoveCommandChanged));

        public static readonly DependencyProperty MoveDownCommandProperty = DependencyProperty.Register(
            nameof(MoveDownCommand),
            typeof(ICommand),
            typeof(LevelOrderStepwiseBar),
            new PropertyMetadata(null, OnMoveCommandChanged));

        public static readonly DependencyProperty MoveToBottomCommandProperty = DependencyProperty.Register(
            nameof(MoveToBottomCommand),
            typeof(ICommand),
            typeof(LevelOrderStepwiseBar),
            new PropertyMetadata(null, OnMoveCommandChanged));

        /// <summary>
        /// Only a change to true paints anything: ApplyWin32ButtonTheme returns early when the
        /// value is false, so brushes that were already applied stay.
        /// </summary>
        public static readonly DependencyProperty UseWin32ButtonThemeProperty = DependencyProperty.Register(
            nameof(UseWin32ButtonTheme),
            typeof(bool),
            typeof(LevelOrderStepwiseBar),
            new PropertyMetadata(false, OnUseWin32ButtonThemeChanged));

        /// <summary>
        /// Attached flag that UpdateCommandAvailability writes onto each segment button. It
        /// defaults to true, and AffectsRender invalidates rendering whenever it changes.
        /// </summary>
        public static readonly DependencyProperty IsCommandAvailableProperty = DependencyProperty.RegisterAttached(
            "IsCommandAvailable",
            typeof(bool),
            typeof(LevelOrderStepwiseBar),
            new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.AffectsRender));

        /// <summary>
        /// Attached per-segment corner radius, default 0. Nothing in this class sets or reads it
        /// except the accessors.
        /// </summary>
        public static readonly DependencyProperty SegmentCornerRadiusProperty = DependencyProperty.RegisterAttached(
            "SegmentCornerRadius",
            typeof(CornerRadius),
            typeof(LevelOrderStepwiseBar),
            new FrameworkPropertyMetadata(new CornerRadius(0), FrameworkPropertyMetadataOptions.AffectsRender));

        public LevelOrderStepwiseBar()
        {
            InitializeComponent();
            // The RequerySuggested subscription lasts only from Loaded to Unloaded.
            Loaded += OnLoaded;
            Unloaded += OnUnloaded;
        }

        /// <summary>
        /// Native SetFocus. Win32-theme mode uses it to give the hosting window handle focus before
        /// WPF keyboard focus is placed.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetFocus")]
        private static extern IntPtr SetWin32Focus(IntPtr hWnd);

        /// <summary>
        /// Index into the Top, Up, Down, Bottom order (0 to 3) of the last clicked segment. It
        /// stays -1 until the first click.
        /// </summary>
        private int _lastActivated = -1;

        public ICommand MoveToTopCommand
        {
            get => (ICommand)GetValue(MoveToTopCommandProperty);
            set => SetValue(MoveToTopCommandProperty, value);
        }

        public ICommand MoveUpCommand
        {
            get => (ICommand)GetValue(MoveUpCommandProperty);
            set => SetValue(MoveUpCommandProperty, value);
        }

        public ICommand MoveDownCommand
        {
            get => (ICommand)GetValue(MoveDownCommandProperty);
            set => SetValue(MoveDownCommandProperty, value);
        }

        public ICommand MoveToBottomCommand
        {
            get => (ICommand)GetValue(MoveToBottomCommandProperty);
            set => SetValue(MoveToBottomCommandProperty, value);
        }

        public static bool GetIsCommandAvailable(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsCommandAvailableProperty);
        }

        public static void SetIsCommandAvailable(DependencyObject obj, bool value)
        {
            obj.SetValue(IsCommandAvailableProperty, value);
        }

        public bool UseWin32ButtonTheme
        {
            get => (bool)GetValue(UseWin32ButtonThemeProperty);
            set => SetValue(UseWin32ButtonThemeProperty, value);
        }

        public static CornerRadius GetSegmentCornerRadius(DependencyObject obj)
        {
            return (CornerRadius)obj.GetValue(SegmentCornerRadiusProperty);
        }

        public static void SetSegmentCornerRadius(DependencyObject obj, CornerRadius value)
        {
            obj.SetValue(SegmentCornerRadiusProperty, value);
        }

        /// <summary>
        /// The refresh makes Focusable equal CanExecute for every segment, so this is true when any
        /// of the four commands can run. It is false while the template parts are not yet created
        /// (btnTop null).
        /// </summary>
        public bool HasAvailableMove()
        {
            UpdateCommandAvailability();
            return btnTop != null
                && (btnTop.Focusable || btnUp.Focusable || btnDown.Focusable || btnBottom.Focusable);
        }

        public void RestoreFocusInBar()
        {
            // In Win32 mode the hosting HWND gets native focus first. This happens only when the
            // control sits in an HwndSource with a live handle.
            if (UseWin32ButtonTheme)
            {
                if (PresentationSource.FromVisual(this) is HwndSource source
                    && source.Handle != IntPtr.Zero)
                {
                    SetWin32Focus(source.Handle);
                }
            }

            UpdateCommandAvailability();
            if (btnTop == null)
            {
                return;
            }

            // Priority order: the last clicked segment if it is still available, then any focus
            // already inside the bar, then the first available segment. Example: after Bottom is
            // clicked and its command can no longer run, index 3 fails CanFocusButton. If focus is
            // not on another segment, TryTabInto(false) focuses the first available one from Top.
            var buttons = new[] { btnTop, btnUp, btnDown, btnBottom };
            if (_lastActivated >= 0
                && _lastActivated < buttons.Length
                && CanFocusButton(buttons[_lastActivated])
                && Keyboard.Focus(buttons[_lastActivated]) != null)
            {
                return;
            }

            foreach (var button in buttons)
            {
                if (button.IsKeyboardFocusWithin)
                {
                    return;
                }
            }

            TryTabInto(previous: false);
        }

        /// <summary>
        /// Uses the availability written by the last refresh without refreshing it. Raising
        /// ClickEvent goes through OnStepwiseClick just as a mouse click does.
        /// </summary>
        public bool TryActivateFocused()
        {
            var buttons = new[] { btnTop, btnUp, btnDown, btnBottom };
            foreach (var button in buttons)
            {
                if (!button.IsKeyboardFocusWithin || !GetIsCommandAvailable(button))
                {
                    continue;
                }

                button.RaiseEvent(new RoutedEventArgs(ButtonBase.ClickEvent));
                return true;
            }

            return false;
        }

        /// <summary>
        /// Scans from Bottom when previous is true and from Top otherwise. A null result from
        /// Keyboard.Focus means focus was refused, and the scan goes on to the next segment.
        /// </summary>
        public bool TryTabInto(bool previous)
        {
            UpdateCommandAvailability();
            var buttons = new[] { btnTop, btnUp, btnDown, btnBottom };
            if (previous)
            {
                for (var index = buttons.Length - 1; index >= 0; index--)
                {
                    if (CanFocusButton(buttons[index]) && Keyboard.Focus(buttons[index]) != null)
                    {
                        return true;
                    }
                }
            }
            else
            {
                for (var index = 0; index < buttons.Length; index++)
                {
                    if (CanFocusButton(buttons[index]) && Keyboard.Focus(buttons[index]) != null)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Steps one available segment from the focused one, without wrapping. Example: with focus
        /// on Down moving forward and Bottom unavailable, it returns false. With no segment focused
        /// it behaves exactly like TryTabInto.
        /// </summary>
        public bool TryMoveTab(bool previous)
        {
            UpdateCommandAvailability();
            var buttons = new[] { btnTop, btnUp, btnDown, btnBottom };
            var focusedIndex = -1;
            for (var index = 0; index < buttons.Length; index++)
            {
                if (buttons[index].IsKeyboardFocusWithin)
                {
                    focusedIndex = index;
                    break;
                }
            }

            if (focusedIndex < 0)
            {
                return TryTabInto(previous);
            }

            if (!previous)
            {
                for (var index = focusedIndex + 1; index < buttons.Length; index++)
                {
                    if (CanFocusButton(buttons[index]) && Keyboard.Focus(buttons[index]) != null)
                    {
                        return true;
                    }
                }

                return false;
            }

            for (var index = focusedIndex - 1; index >= 0; index--)
            {
                if (CanFocusButton(buttons[index]) && Keyboard.Focus(buttons[index]) != null)
                {
                    return true;
                }
            }

            return false;
        }

        private static bool CanFocusButton(Button button)
        {
            // The null check covers template parts that are not yet created. The availability flag
            // rules out segments whose command cannot run, even while Focusable is still true.
            return button != null && button.Focusable && GetIsCommandAvailable(button);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            CommandManager.RequerySuggested += OnCanExecuteChanged;
            // The initial refresh makes the first state match the commands without waiting for a
            // requery.
            UpdateCommandAvailability();
        }

        private void OnUnloaded(object sender, RoutedEventArgs e)
        {
            CommandManager.RequerySuggested -= OnCanExecuteChanged;
        }

        private static void OnMoveCommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var control = (LevelOrderStepwiseBar)d;
            // Before load the template parts may be absent. OnLoaded does the refresh then.
            if (control.IsLoaded)
            {
                control.UpdateCommandAvailability();
            }
        }

        private void OnCanExecuteChanged(object sender, EventArgs e)
        {
            UpdateCommandAvailability();
        }

        private void UpdateCommandAvailability()
        {
            if (btnTop == null)
            {
                return;
            }

            var buttons = new[] { btnTop, btnUp, btnDown, btnBottom };
            // Indices line up with the buttons array, so canExecute[i] belongs to buttons[i].
            var canExecute = new[]
            {
                CanExecute(MoveToTopCommand),
                CanExecute(MoveUpCommand),
                CanExecute(MoveDownCommand),
                CanExecute(MoveToBottomCommand),
            };

            // The focused segment is captured before Focusable changes. If it turned unavailable,
            // a neighbor is focused while the original still holds focus, and only afterwards are
            // Focusable and IsTabStop synced.
            Button focusedButton = null;
            for (var index = 0; index < buttons.Length; index++)
            {
                if (buttons[index].IsKeyboardFocusWithin)
                {
                    focusedButton = buttons[index];
                }

                SetIsCommandAvailable(buttons[index], canExecute[index]);
                // A segment that becomes available can take the focus that moves off another.
                if (canExecute[index]) buttons[index].Focusable = true;
            }

            if (focusedButton != null && !GetIsCommandAvailable(focusedButton))
            {
                MoveFocusAfterUnavailable(buttons, focusedButton);
            }

            // The final pass leaves exactly the executable segments focusable and in the tab
            // order. Unavailable segments become unfocusable here even if they held focus before.
            for (var index = 0; index < buttons.Length; index++)
            {
                buttons[index].IsTabStop = canExecute[index];
                buttons[index].Focusable = canExecute[index];
            }

            // Runs after the flags are written, so the chrome face reads the current availability.
            UpdateWin32ChromeFace();
        }

        private void MoveFocusAfterUnavailable(Button[] buttons, Button focused)
        {
            // Searches forward first, then backward. Example: focus on Up (1) turns unavailable,
            // so it tries Down (2), Bottom (3), then Top (0). Focus() returns false when the
            // element cannot take focus, and the search continues.
            var focusedIndex = Array.IndexOf(buttons, focused);
            for (var index = focusedIndex + 1; index < buttons.Length; index++)
            {
                if (GetIsCommandAvailable(buttons[index]) && buttons[index].Focus())
                {
                    return;
                }
            }

            for (var index = focusedIndex - 1; index >= 0; index--)
            {
                if (GetIsCommandAvailable(buttons[index]) && buttons[index].Focus())
                {
                    return;
                }
            }

            // With no available segment, Win32 mode leaves focus where it is. Otherwise focus
            // moves to the next element in tab order.
            if (UseWin32ButtonTheme)
            {
                return;
            }

            focused.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
        }

        private static bool CanExecute(ICommand command)
        {
            // A null command counts as unavailable. Commands are always queried and run with a
            // null parameter.
            return command != null && command.CanExecute(null);
        }

        private void OnStepwiseClick(object sender, RoutedEventArgs e)
        {
            // The sender is matched by reference. An unknown sender leaves command null, so
            // nothing runs. _lastActivated is recorded even when the command then cannot execute.
            var button = sender as Button;
            ICommand command = null;
            if (ReferenceEquals(button, btnTop))
            {
                command = MoveToTopCommand;
                _lastActivated = 0;
            }
            else if (ReferenceEquals(button, btnUp))
            {
                command = MoveUpCommand;
                _lastActivated = 1;
            }
            else if (ReferenceEquals(button, btnDown))
            {
                command = MoveDownCommand;
                _lastActivated = 2;
            }
            else if (ReferenceEquals(button, btnBottom))
            {
                command = MoveToBottomCommand;
                _lastActivated = 3;
            }

            if (CanExecute(command))
            {
                command.Execute(null);
                if (UseWin32ButtonTheme)
                {
                    // The focus restore is queued at Input priority instead of run inline, so it
                    // happens after the current click has finished processing.
                    Dispatcher.BeginInvoke(
                        new Action(RestoreFocusInBar),
                        DispatcherPriority.Input);
                }
            }
        }

        private static void OnUseWin32ButtonThemeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ((LevelOrderStepwiseBar)d).ApplyWin32ButtonTheme();
        }

        private void ApplyWin32ButtonTheme()
        {
            if (!UseWin32ButtonTheme)
            {
                return;
            }

            // Frozen brushes are created once per apply and shared by the control and every
            // segment.
            var face = FreezeBrush(Colors.White);
            var hover = FreezeBrush(Color.FromRgb(229, 241, 251)); // #E5F1FB, hover
            var pressed = FreezeBrush(Color.FromRgb(204, 228, 247)); // cce4f7, pressed
            var chromeBorder = FreezeBrush(Color.FromRgb(173, 173, 173)); // adadad, chrome
            var activeBorder = FreezeBrush(Color.FromRgb(0, 120, 215)); // #0078D7, active border

            UITheme.SetBackground(this, face);
            UITheme.SetBackgroundOver(this, hover);
            UITheme.SetBackgroundPressed(this, pressed);
            UITheme.SetBorderBrush(this, chromeBorder);

            chrome.Background = face;
            chrome.BorderBrush = chromeBorder;

            // If chrome's child is not a Panel, only the chrome and the control get the theme.
            // Non-Button children of the panel are skipped.
            if (chrome.Child is not Panel panel)
            {
                return;
            }

            foreach (var child in panel.Children)
            {
                if (child is not Button segmentButton)
                {
                    continue;
                }

                UITheme.SetBackground(segmentButton, face);
                UITheme.SetBackgroundOver(segmentButton, hover);
                UITheme.SetBackgroundPressed(segmentButton, pressed);
                UITheme.SetBorderBrush(segmentButton, chromeBorder);
                UITheme.SetBorderBrushOver(segmentButton, activeBorder);
                UITheme.SetBorderBrushPressed(segmentButton, activeBorder);
            }

            UpdateWin32ChromeFace();
        }

        // White when a move is possible, light gray when not.
        private void UpdateWin32ChromeFace()
        {
            // Also guards against running before the template parts exist.
            if (!UseWin32ButtonTheme || btnTop == null)
            {
                return;
            }

            var canMove = GetIsCommandAvailable(btnTop)
                || GetIsCommandAvailable(btnUp)
                || GetIsCommandAvailable(btnDown)
                || GetIsCommandAvailable(btnBottom);
            // A new frozen brush is created on every refresh, switching the chrome face on whether
            // any segment is available.
            chrome.Background = FreezeBrush(canMove
                ? Colors.White
                : Color.FromRgb(249, 249, 249)); // #f9f9f9
        }

        private static Brush FreezeBrush(Color color)
        {
            // A frozen brush is immutable, so one instance can be shared by several elements
            // without change notifications.
            var brush = new SolidColorBrush(color);
            brush.Freeze();
            return brush;
        }
    }
}
