/*
 * Runs a command when a Thumb drag starts or completes inside an element, passing true for the
 * start and false for the completion. Setting the attached Command installs the two routed
 * handlers. Unloaded removes them and arms a one-time Loaded handler that installs them again, so
 * an element that leaves and rejoins the tree keeps working. The command is read at each event, so
 * replacing it needs no rewiring.
 */
using System.Windows;
using System.Windows.Controls.Primitives;

namespace UILib.Common
{
    public class ThumbDragEventCommandExecutor
    {
        public static readonly DependencyProperty CommandProperty =
             DependencyProperty.RegisterAttached("Command", typeof(System.Windows.Input.ICommand), typeof(ThumbDragEventCommandExecutor), new PropertyMetadata(new PropertyChangedCallback(CommandPropertyChangedCallback)));

        /// <summary>
        /// Expects a FrameworkElement. Handlers stay in place even after the command is set to
        /// null; events then find no command and do nothing.
        /// </summary>
        public static void CommandPropertyChangedCallback(DependencyObject depObj, DependencyPropertyChangedEventArgs args)
        {
            var element = depObj as FrameworkElement;
            // Added without handledEventsToo, so drag events already marked handled below never
            // reach the command. Each is removed first, so a command set again runs once a drag.
            element.RemoveHandler(Thumb.DragStartedEvent, new RoutedEventHandler(OnRoutedEvent));
            element.RemoveHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(OnRoutedEvent));
            element.AddHandler(Thumb.DragStartedEvent, new RoutedEventHandler(OnRoutedEvent));
            element.AddHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(OnRoutedEvent));
            // Removing before adding keeps one Unloaded subscription however often the command
            // changes.
            element.Unloaded -= OnUnloaded;
            element.Unloaded += OnUnloaded;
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
            var element = sender as FrameworkElement;
            element.RemoveHandler(Thumb.DragStartedEvent, new RoutedEventHandler(OnRoutedEvent));
            element.RemoveHandler(Thumb.DragCompletedEvent, new RoutedEventHandler(OnRoutedEvent));
            element.Loaded += OnLoaded;
        }

        /// <summary>
        /// An element loaded again gets its drag handlers back.
        /// </summary>
        private static void OnLoaded(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement)sender).Loaded -= OnLoaded;
            // The callback does not read its arguments, so default ones are enough.
            CommandPropertyChangedCallback((DependencyObject)sender, default);
        }

        private static void OnRoutedEvent(object sender, RoutedEventArgs e)
        {
            var element = (UIElement)sender;
            if (element != null)
            {
                var command = element.GetValue(CommandProperty) as System.Windows.Input.ICommand;
                if (command != null)
                {
                    // CanExecute is not consulted before running.
                    command.Execute(e.RoutedEvent == Thumb.DragStartedEvent);
                }
            }
        }
    }
}
