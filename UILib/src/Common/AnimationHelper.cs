/*
 * Drives a progress callback from a WPF storyboard that animates its own Progress dependency
 * property from 0 to 1 over a set number of seconds. Start builds the storyboard on first use and
 * reuses it afterwards, resets Progress and begins; each animated change passes through
 * OnProgressChanged to the progress callback. When the storyboard completes, the callback gets a
 * final 1.0 and then the completion callback runs. Cancel stops the run early without further
 * callbacks.
 */
using System;
using System.Windows.Media.Animation;
using System.Windows;

namespace UILib.Common
{
    public class AnimationHelper : DependencyObject
    {
        /// <summary>
        /// Every change of Progress, whether from the animation or a direct set, is routed to
        /// OnProgressChanged with the new value.
        /// </summary>
        public static readonly DependencyProperty ProgressProperty =
            DependencyProperty.Register("Progress", typeof(double), typeof(AnimationHelper),
            new PropertyMetadata((d, e) =>  ((AnimationHelper)d).OnProgressChanged((double)e.NewValue) ));

        private double _duration;
        private Action<double> _callback;
        private Action _completionCallback;
        /// <summary>
        /// Set only while Start resets Progress to 0, so the reset is not reported as progress.
        /// </summary>
        private bool _ignoreProgressChange;
        /// <summary>
        /// True from Start until completion or Cancel; OnProgressChanged drops changes while it is
        /// false.
        /// </summary>
        private bool _animating;


        public double Progress { get { return (double)GetValue(ProgressProperty); } set { SetValue(ProgressProperty, value); } }

        public bool IsAnimating { get => _animating; }

        private Storyboard _storyboard = null;
        private DoubleAnimation _animation = null;

        #region Methods

        public AnimationHelper(double duration, Action<double> progress, Action completion = null)
        {
            _duration = duration;
            _callback = progress;
            _completionCallback = completion;
        }

        public void Start()
        {
            // A second Start stops the running storyboard and restarts it rather than building
            // another, so Completed stays subscribed once.
            if (_storyboard != null)
            {
                _storyboard.Stop();
            }
            else
            {
                // The duration is in seconds, for example 0.5 gives a half-second run whose
                // Progress rises towards 1.
                var d = new Duration(TimeSpan.FromSeconds(_duration));

                _animation = new DoubleAnimation(1, d);
                Storyboard.SetTarget(_animation, this);
                Storyboard.SetTargetProperty(_animation, new PropertyPath(AnimationHelper.ProgressProperty));

                _storyboard = new Storyboard();
                _storyboard.Children.Add(_animation);
                _storyboard.Completed += OnAnimationCompleted;
            }

            // The reset happens before _animating is set, so neither flag lets the 0 reach the
            // callback.
            _ignoreProgressChange = true;
            Progress = 0;
            _ignoreProgressChange = false;
            _animating = true;
            _storyboard?.Begin();
        }

        public void Cancel()
        {
            if (_storyboard != null)
            {
                // Cleared before Stop, so the reverted Progress does not reach the callback.
                _animating = false;
                _storyboard.Stop();
            }
        }

        #endregion

        #region Implementation

        private void OnProgressChanged(double val)
        {
            if (_ignoreProgressChange || !_animating)
                return;

            _callback?.Invoke(val);
        }

        /// <summary>
        /// Reports 1.0 explicitly so the callback always ends on the final value before the
        /// completion callback runs.
        /// </summary>
        private void OnAnimationCompleted(object sender, EventArgs e)
        {
            _animating = false;
            _callback?.Invoke(1.0);
            _completionCallback?.Invoke();
        }
        #endregion
    }
}
