/*
 * Provides an attached property that names a dependency property of the element it is set on.
 * While it is set, pressing Enter or losing keyboard focus pushes that property's binding to its
 * source at once through BindingExpression.UpdateSource. Attaching, replacing or clearing the
 * value adds or removes the two handlers.
 */
#nullable enable

using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace UILib.Controls
{
    public static class TextBoxEventHandler
    {
        public static readonly DependencyProperty UpdateSourceProperty;

        static TextBoxEventHandler()
        {
            // The registered name matches the Get and Set accessor names, which WPF needs to
            // recognise the attached property in XAML.
            UpdateSourceProperty
                = DependencyProperty.RegisterAttached("UpdateTextBoxPropertySource", typeof(DependencyProperty), typeof(TextBoxEventHandler),
                                                        new PropertyMetadata(null, OnUpdateSourcePropertyChanged));
        }

        public static void SetUpdateTextBoxPropertySource(DependencyObject obj, DependencyProperty value)
        {
            obj.SetValue(UpdateSourceProperty, value);
        }

        public static DependencyProperty? GetUpdateTextBoxPropertySource(DependencyObject obj)
        {
            return (DependencyProperty)obj.GetValue(UpdateSourceProperty);
        }

        private static void OnUpdateSourcePropertyChanged(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            // if attached to TextBox then bind TextBox to two events: KeyDown and LostForcus

            var element = obj as UIElement;
            if (element == null)
            {
                return;
            }
            // When one property is replaced by another, both branches run, so the handlers are
            // detached and re-attached rather than doubled.
            if (e.OldValue != null)
            {
                element.PreviewKeyDown -= HandlePreviewKeyDown;
                element.LostKeyboardFocus -= HandleLostKeyboardFocus;
            }
            // Any UIElement gets the handlers, not just a TextBox.
            if (e.NewValue != null)
            {
                element.PreviewKeyDown += new KeyEventHandler(HandlePreviewKeyDown);
                element.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(HandleLostKeyboardFocus);
            }
        }

        private static void HandleLostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            // The property and binding are looked up on sender, the element they are attached to.
            UpdateBindingSource(sender);
        }

        // on KeyDown - if Enter is pressed then Update binding source
        private static void HandlePreviewKeyDown(object sender, KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Return:
                    UpdateBindingSource(sender);
                    // Marking Enter as handled in the preview phase keeps the element and its
                    // ancestors from processing that key press further.
                    e.Handled = true;
                    break;
            }
        }

        private static void UpdateBindingSource(object source)
        {
            // Returns null when the attached property is unset, and that ends the update.
            var property = GetUpdateTextBoxPropertySource(source as DependencyObject);

            if (property == null)
            {
                return;
            }
            var uielement = source as UIElement;
            if (uielement == null)
            {
                return;
            }
            // If the named property has no binding on the element, nothing is written; otherwise
            // its current value is pushed even when unchanged.
            BindingExpression? binding = BindingOperations.GetBindingExpression(uielement, property);
            if (binding != null)
            {
                binding.UpdateSource();
            }
        }
    }
}
