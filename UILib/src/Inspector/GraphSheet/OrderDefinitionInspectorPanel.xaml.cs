/*
 * Inspector panel that raises ManualOrderRequested in two ways. A button click raises it with
 * true. A left-button release on the last entry of the order-types combo box raises it with false.
 * To reach that entry, each binding update on the combo box hooks its item generator, and once
 * item containers exist, a mouse handler is attached to the last container. Both raises are queued
 * on the dispatcher rather than run inside the input handler.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;

namespace UILib.Inspector.GraphSheet
{
    /// <summary>
    /// Interaction logic for OrderDefinitionInspectorPanel.xaml
    /// </summary>
    [Localizable(true)]
    [Localizability(LocalizationCategory.None)]
    public partial class OrderDefinitionInspectorPanel : UserControl
    {
        public OrderDefinitionInspectorPanel()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The argument is true when raised from the customize button and false when raised from
        /// the last combo box entry.
        /// </summary>
        public event EventHandler<bool> ManualOrderRequested;

        private void CustomizeLevelsOrderButton_Click(object sender, RoutedEventArgs e)
        {
            // BeginInvoke queues the raise, so handlers run after the click has finished
            // processing.
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                ManualOrderRequested?.Invoke(this, true);
            }));
        }

        private void ComboBox_TargetUpdated(object sender, DataTransferEventArgs e)
        {
            // Removed before it is added, so it runs once per status change however often the
            // target updates.
            _orderTypesComboBox.ItemContainerGenerator.StatusChanged -= ItemContainerGenerator_StatusChanged;
            _orderTypesComboBox.ItemContainerGenerator.StatusChanged += ItemContainerGenerator_StatusChanged;
        }

        private void ItemContainerGenerator_StatusChanged(object sender, EventArgs e)
        {
            // Containers exist only after the generator reports ContainersGenerated, and an empty
            // list has no last item.
            if (_orderTypesComboBox.ItemContainerGenerator.Status == System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated
                            && _orderTypesComboBox.ItemContainerGenerator.Items.Count > 0)
            {
                var lastItem = _orderTypesComboBox.ItemContainerGenerator.ContainerFromItem(
                    _orderTypesComboBox.ItemContainerGenerator.Items[_orderTypesComboBox.ItemContainerGenerator.Items.Count - 1]) as ComboBoxItem;

                // ContainerFromItem gives null when the item has no generated container, and then
                // nothing is attached.
                if (lastItem != null)
                {
                    // Removing first keeps a container that reports generation again from getting
                    // a second handler.
                    lastItem.PreviewMouseLeftButtonUp -= ComboBoxItem_MouseLeftButtonUp;
                    lastItem.PreviewMouseLeftButtonUp += ComboBoxItem_MouseLeftButtonUp;
                }
            }
        }
        private void ComboBoxItem_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            this.Dispatcher.BeginInvoke((Action)(() =>
            {
                ManualOrderRequested?.Invoke(this, false);
            }));
        }
    }
}
