/*
 * Shows a header and a body that can be hidden or shown, animating an arrow's rotation together
 * with the body's opacity and height whenever IsExpanded changes. OnApplyTemplate finds the
 * templated body element and its rotation transform, and builds an AnimationHelper with
 * AdjustProgress and OnAnimationEnd as its callbacks; before that, IsExpanded changes are dropped.
 * Each change captures start values from the current state and end values from the new state into
 * fields shared by these three methods. OnAnimationEnd then either removes the body from layout or
 * returns its height to automatic. The height recorded before a collapse is kept across
 * animations, so a later expansion can grow back to it.
 */
namespace UILib.Controls
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;

    using UILib.Common;

    /// <summary>
    /// Collapsible container control that has a header and content container and animates when expanding/collapsing.
    /// </summary>
    public class CollapsibleControl : HeaderedContentControl
    {
        /// <summary>
        /// Passed unchanged to AnimationHelper as its duration; the angle, opacity and height
        /// constants below are the values an animation ends at on each side.
        /// </summary>
        private const double ANIMATION_DURATION = 0.15;
        /// <summary>
        /// The control template must give the body element this name, and a RotateTransform under
        /// the resource key below must be findable from that element; OnApplyTemplate relies on
        /// both.
        /// </summary>
        private const string CONTENT_CONTAINER_NAME = "ContentPres";
        private const string RESOURCE_ROTATE = "ArrowRotate";
        private const double MAX_ARROW_ANGLE = 90;
        private const double MIN_ARROW_ANGLE = 0;
        private const double MAX_OPACITY = 1;
        private const double MIN_OPACITY = 0;
        private const double LINE_WIDTH = 1;
        private const double MIN_CONTENT_HEIGHT = 0;

        /// <summary>
        /// Defaults to true, so the control starts expanded; every change of value runs
        /// OnExpandedChanged, which does nothing until a template has been applied.
        /// </summary>
        public static readonly DependencyProperty IsExpandedProperty = DependencyProperty.Register(nameof(IsExpanded), typeof(bool), typeof(CollapsibleControl),
            new PropertyMetadata(true,
                (d, e) => (d as CollapsibleControl)?.OnExpandedChanged((bool)e.NewValue)));

        /// <summary>
        /// Only read when collapsing: a last control keeps a height of LINE_WIDTH instead of
        /// shrinking to zero.
        /// </summary>
        public static readonly DependencyProperty IsLastProperty = DependencyProperty.Register(nameof(IsLast), typeof(bool), typeof(CollapsibleControl),
            new PropertyMetadata(false));

        public static readonly DependencyProperty OptionsButtonCommandParameterProperty = DependencyProperty.Register("OptionsButtonCommandParameter",
            typeof(object), typeof(CollapsibleControl));

        public static readonly DependencyProperty IsShowButtonVisibleProperty = DependencyProperty.Register(nameof(IsShowButtonVisible),
            typeof(bool), typeof(CollapsibleControl), new PropertyMetadata(true));

        public static readonly DependencyProperty IsCheckedVisibleButtonProperty = DependencyProperty.Register(nameof(IsCheckedVisibleButton),
            typeof(bool), typeof(CollapsibleControl), new PropertyMetadata(true));

        public static readonly DependencyProperty IsShowButtonEnabledProperty = DependencyProperty.Register(nameof(IsShowButtonEnabled),
            typeof(bool), typeof(CollapsibleControl), new PropertyMetadata(true));

        public static readonly DependencyProperty ShowButtonCommandProperty = DependencyProperty.Register(nameof(ShowButtonCommand),
            typeof(ICommand), typeof(CollapsibleControl));

        public static readonly DependencyProperty IsRestrictedProperty = DependencyProperty.Register(nameof(IsRestricted),
            typeof(bool), typeof(CollapsibleControl), new PropertyMetadata(false));

        public static readonly DependencyProperty RestrictionPopoverTextProperty = DependencyProperty.Register(nameof(RestrictionPopoverText),
            typeof(string), typeof(CollapsibleControl), new PropertyMetadata(""));

        public static readonly DependencyProperty RestrictionLearnMoreUriProperty = DependencyProperty.Register(nameof(RestrictionLearnMoreUri),
            typeof(string), typeof(CollapsibleControl), new PropertyMetadata(""));

        /// <summary>
        /// These are null until OnApplyTemplate sets them despite the null-forgiving initializers,
        /// which is why OnExpandedChanged checks _helper first.
        /// </summary>
        private FrameworkElement _contentContainer = null!;
        private RotateTransform _transform = null!;
        private AnimationHelper _helper = null!;
        /// <summary>
        /// Start and end values captured by OnExpandedChanged and interpolated by AdjustProgress;
        /// _heightBeforeCollapse instead survives between animations and holds the body height from
        /// the last collapse.
        /// </summary>
        private double _angStart, _angEnd;
        private double _opStart, _opEnd;
        private double _hStart, _hEnd;
        private double _heightBeforeCollapse;

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        public bool IsLast
        {
            get => (bool)GetValue(IsLastProperty);
            set => SetValue(IsLastProperty, value);
        }

        public object OptionsButtonCommandParameter
        {
            get => GetValue(OptionsButtonCommandParameterProperty);
            set => SetValue(OptionsButtonCommandParameterProperty, value);
        }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> indicating whether the ShowButton is visible or not.
        /// </summary>
        public bool IsShowButtonVisible
        {
            get => (bool)GetValue(IsShowButtonVisibleProperty);
            set => SetValue(IsShowButtonVisibleProperty, value);
        }

        /// <summary>
        /// Gets or sets a <see cref="bool"/> indicating whether the ShowButton Content is visible or not.
        /// </summary>
        public bool IsCheckedVisibleButton
        {
            get => (bool)GetValue(IsCheckedVisibleButtonProperty);
            set => SetValue(IsCheckedVisibleButtonProperty, value);
        }


        /// <summary>
        /// Gets or sets a <see cref="bool"/> indicating whether the ShowButton is Enabled or not.
        /// </summary>
        public bool IsShowButtonEnabled
        {
            get => (bool)GetValue(IsShowButtonEnabledProperty);
            set => SetValue(IsShowButtonEnabledProperty, value);
        }

        public ICommand ShowButtonCommand
        {
            get => (ICommand)GetValue(ShowButtonCommandProperty);
            set => SetValue(ShowButtonCommandProperty, value);
        }

        public bool IsRestricted
        {
            get => (bool)GetValue(IsRestrictedProperty);
            set => SetValue(IsRestrictedProperty, value);
        }

        [Localizability(LocalizationCategory.ToolTip)]
        public string RestrictionPopoverText
        {
            get { return (string)GetValue(RestrictionPopoverTextProperty); }
            set { SetValue(RestrictionPopoverTextProperty, value); }

        }

        public string RestrictionLearnMoreUri
        {
            get { return (string)GetValue(RestrictionLearnMoreUriProperty); }
            set { SetValue(RestrictionLearnMoreUriProperty, value); }
        }

        static CollapsibleControl()
        {
            // Points the default style lookup at this type, so the theme style and the template
            // that OnApplyTemplate searches are applied.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(CollapsibleControl), new FrameworkPropertyMetadata(typeof(CollapsibleControl)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // Template parts are resolved here, so IsExpanded changes before a template is applied
            // are left until then, when a collapsed control is collapsed.
            _helper = new AnimationHelper(ANIMATION_DURATION, AdjustProgress, OnAnimationEnd);
            // Both lookups must succeed: a template without the named element fails on the next
            // line, and FindResource throws when the key is missing.
            _contentContainer = (Template.FindName(CONTENT_CONTAINER_NAME, this) as FrameworkElement)!;
            _transform = (_contentContainer.FindResource(RESOURCE_ROTATE) as RotateTransform)!;
            if (!IsExpanded) OnExpandedChanged(false);
        }

        private void OnExpandedChanged(bool isExpanded)
        {
            // Before OnApplyTemplate there is nothing to animate, so the change is dropped here
            // and handled there instead.
            if (_helper == null) return;
            // Set the animation end conditions
            _angStart = _transform.Angle;
            _angEnd = isExpanded ? MAX_ARROW_ANGLE : MIN_ARROW_ANGLE;
            _opStart = _contentContainer?.Opacity ?? MAX_OPACITY;
            _opEnd = isExpanded ? MAX_OPACITY : MIN_OPACITY;
            _hStart = 0;
            _hEnd = 0;
            if (_contentContainer != null)
            {
                _hStart = _contentContainer.ActualHeight;
                if (isExpanded)
                {
                    // Target height is the recorded height plus both vertical margins and the
                    // line. Example: collapsed at an ActualHeight of 120 with top and bottom
                    // margins of 4, the body grows back to 120 + 4 + 4 + 1 = 129.
                    _hEnd = _heightBeforeCollapse + _contentContainer.Margin.Top + _contentContainer.Margin.Bottom + LINE_WIDTH;
                }
                else
                {
                    _hEnd = IsLast ? LINE_WIDTH : MIN_CONTENT_HEIGHT;
                    // Recorded at the start of a collapse, before any shrinking, so the next
                    // expansion knows the full height.
                    _heightBeforeCollapse = _contentContainer.ActualHeight;
                }
            }

            // Force-display collapsed content so that the size of it can be zero animated.
            if (isExpanded && _contentContainer != null)
            {
                _contentContainer.Visibility = Visibility.Visible;
            }

            _helper.Start();
        }

        private void AdjustProgress(double p)
        {
            // The arrow uses progress as given, so it turns at a constant rate from the start
            // angle to the end angle.
            _transform.Angle = _angStart + p * (_angEnd - _angStart);
            if (_contentContainer != null)
            {
                // Opacity and height use an eased progress, 1 - (1 - p)^2, which moves fast at
                // first and slows near the end. Example: p = 0.5 becomes 0.75, so halfway through
                // a collapse from 129 to 0 the height is 32.25.
                p = 1.0 - (1.0 - p) * (1.0 - p);
            _contentContainer.Opacity = _opStart + p * (_opEnd - _opStart);
                _contentContainer.Height = _hStart + p * (_hEnd - _hStart);
            }
        }

        private void OnAnimationEnd()
        {
            // The current IsExpanded picks the ending: a collapsed body is removed from layout,
            // while an expanded one loses the fixed height set during the animation.
            if (_contentContainer != null && !IsExpanded)
            {
                _contentContainer.Visibility = Visibility.Collapsed;
            }
            else
            {
                _contentContainer!.Height = double.NaN; // Set automatic height after expansion animation
            }
        }
    }
}
