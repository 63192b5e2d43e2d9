using System.Windows;
using System.Windows.Controls.Primitives;

namespace UILib.Common
{
    /// <summary>
    /// Executes the attached command with true when a thumb drag starts inside the element and
    /// false when it completes.
    /// </summary>
    public class ThumbDragEventCommandExecutor
    {
        public static readonly DependencyProperty CommandProperty =
             DependencyProperty.RegisterAttached("Command", typeof(System.Windows.Input.ICommand), typeof(ThumbDragEventCommandExecutor), new PropertyMetadata(new PropertyChangedCallback(CommandPropertyChangedCallback)));

        public static void CommandPropertyChangedCallback(DependencyObject depObj, DependencyPropertyChangedEventArgs args)
        {
            // The target must be a FrameworkElement.
            var actionSet = depObj as FrameworkElement;
            // Added without handledEventsToo, so drag events already marked handled below never
            // reach the command. Each is removed first, so a command set again runs once a drag.
            actionSet.RemoveHandler(Thumb.DragStartedEvent, new RoutedEventHandler(OnRoutedEvent));
            actionSet.RemoveHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(OnRoutedEvent));
            actionSet.AddHandler(Thumb.DragStartedEvent, new RoutedEventHandler(OnRoutedEvent));
            actionSet.AddHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(OnRoutedEvent));
            actionSet.Unloaded -= OnUnloaded;
            actionSet.Unloaded += OnUnloaded;
        }



        public static System.Windows.Input.ICommand GetCommand(UIElement element)
        {
            return (System.Windows.Input.ICommand)element.GetValue(CommandProperty);
        }

        public static void SetCommand(UIElement element, System.Windows.Input.ICommand command)
        {
            element.SetValue(CommandProperty, command);
        }
        private static void OnUnloaded(object sender, RoutedEventArgs e)
        {
            var actionSet = sender as FrameworkElement;
            actionSet.RemoveHandler(Thumb.DragStartedEvent, new RoutedEventHandler(OnRoutedEvent));
            actionSet.RemoveHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(OnRoutedEvent));
            actionSet.Loaded += OnLoaded;
        }

        /// <summary>
        /// An element loaded again gets its drag handlers back.
        /// </summary>
        private static void OnLoaded(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement)sender).Loaded -= OnLoaded;
            CommandPropertyChangedCallback((DependencyObject)sender, default);
        }

        private static void OnRoutedEvent(object sender, RoutedEventArgs e)
        {
            var actionSet = (UIElement)sender;
            if (actionSet != null)
            {
                var command = actionSet.GetValue(CommandProperty) as System.Windows.Input.ICommand;
                if (command != null)
                {
                    // The parameter is a bool, so the command must accept one; CanExecute is not
                    // consulted.
                    command.Execute(e.RoutedEvent == Thumb.DragStartedEvent);
                }
            }
        }
    }
}
