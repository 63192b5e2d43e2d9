/*
 * Forwards key up and key down events from attached elements to one static event, but only those
 * no handler has marked handled by the time they reach the element. The handlers are added with
 * handledEventsToo, so the filtering happens here rather than in routing.
 */
using System.Windows;
using System.Windows.Input;

namespace UILib.Common
{
    public class UnhandledKeyboardEventsRetranslator
    {
        public static event KeyEventHandler UnhandledKeyboardEvent;

        public static void Attach(UIElement element)
        {
            element.AddHandler(Keyboard.KeyUpEvent, new KeyEventHandler(OnKeyboardEvent), true);
            element.AddHandler(Keyboard.KeyDownEvent, new KeyEventHandler(OnKeyboardEvent), true);
        }

        public static void Detach(UIElement element)
        {
            element.RemoveHandler(Keyboard.KeyUpEvent, new KeyEventHandler(OnKeyboardEvent));
            element.RemoveHandler(Keyboard.KeyDownEvent, new KeyEventHandler(OnKeyboardEvent));
        }

        protected static void OnKeyboardEvent(object sender, KeyEventArgs e)
        {
            if (!e.Handled) UnhandledKeyboardEvent?.Invoke(sender, e);
        }
    }
}
