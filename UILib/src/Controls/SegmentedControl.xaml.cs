/*
 * Builds one toggle button per entry in Items and keeps their checked states in step with
 * SelectedItems, a bitmask in which bit n stands for the button whose Tag is n. In Single mode the
 * buttons are radio buttons that share one group name per control, and in Multiple mode they are
 * check boxes. Selection moves two ways. Writing SelectedItems re-checks the buttons through
 * OnSelectionChanged, and a user toggle rewrites the mask through ToggleButton_CheckedChanged. The
 * shared _ignoreSelectionChange flag stops each path from re-entering the other.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace UILib.Controls
{
    /// <summary>
    /// A segmented control with multiple ToggleButtons.
    /// </summary>
    public partial class SegmentedControl : UserControl
    {
        public enum SelectionMode { Single, Multiple }

        /// <summary>
        /// Gets or sets the selection mode.
        /// </summary>
        public SelectionMode Mode
        {
            get => (SelectionMode)GetValue(ModeProperty);
            set => SetValue(ModeProperty, value);
        }
        /// <summary>
        /// Mode has no change callback and is only read while buttons are built, so switching it
        /// takes effect the next time Items is set.
        /// </summary>
        public static readonly DependencyProperty ModeProperty =
            DependencyProperty.Register(nameof(Mode), typeof(SelectionMode), typeof(SegmentedControl),
                new PropertyMetadata(SelectionMode.Single));

        /// <summary>
        /// Gets or sets the items.
        /// </summary>
        public ICollection<ContentFontIcon> Items
        {
            get => (ICollection<ContentFontIcon>)GetValue(ItemsProperty);
            set => SetValue(ItemsProperty, value);
        }
        public static readonly DependencyProperty ItemsProperty =
            DependencyProperty.Register(nameof(Items), typeof(ICollection<ContentFontIcon>), typeof(SegmentedControl),
                new PropertyMetadata((d, e) =>
                {
                    (d as SegmentedControl)?.OnItemsChanged(e.NewValue as ICollection<ContentFontIcon>);
                }));


        /// <summary>
        /// Gets or sets values indicating the indices of selected items.
        /// </summary>
        public uint SelectedItems
        {
            get => (uint)GetValue(SelectedItemsProperty);
            set => SetValue(SelectedItemsProperty, value);
        }
        /// <summary>
        /// The two-way default with a PropertyChanged trigger pushes each user toggle straight back
        /// to the bound source.
        /// </summary>
        public static readonly DependencyProperty SelectedItemsProperty =
            DependencyProperty.Register(nameof(SelectedItems), typeof(uint), typeof(SegmentedControl),
                new FrameworkPropertyMetadata((d, e) =>
                {
                    (d as SegmentedControl)?.OnSelectionChanged((uint)e.NewValue);
                })
                {
                    BindsTwoWayByDefault = true,
                    DefaultUpdateSourceTrigger = UpdateSourceTrigger.PropertyChanged,
                });


        /// <summary>
        /// A fresh GUID per instance keeps radio buttons in different segmented controls from
        /// unchecking each other.
        /// </summary>
        private string _groupName = Guid.NewGuid().ToString();
        /// <summary>
        /// Set while either sync path is writing, so the change callbacks it triggers return at
        /// once instead of looping.
        /// </summary>
        private bool _ignoreSelectionChange = false;


        public SegmentedControl()
        {
            InitializeComponent();
        }


        private void OnItemsChanged(ICollection<ContentFontIcon>? items)
        {
            // Old buttons are removed first, so a null or empty collection leaves the control with
            // no buttons.
            ContainerGrid.Children.Clear();

            if (items == null || items.Count == 0) return;

            int i = 0, count = items.Count;
            // Gives each item its own column.
            ContainerGrid.Columns = count;
            foreach (var item in items)
            {
                ToggleButton button;
                if (Mode == SelectionMode.Single)
                {
                    button = new RadioButton() { GroupName = _groupName };
                }
                else
                {
                    button = new CheckBox();
                }
                button.IsEnabled = item.IsItemEnabled;
                button.Style = Resources["ToggleButtonStyle"] as Style;
                // The Tag is the button's bit index, which is its position unless the item
                // supplies a Tag. For example, a third item with no Tag gets 2, which is mask 4. A
                // supplied Tag must parse as an integer or int.Parse throws.
                button.Tag = item.Tag == null ? i : int.Parse(item.Tag.ToString());
                button.Content = item;
                // Only the last button has its border thickness zeroed, and the others keep
                // whatever the style gives them.
                if (i == count - 1)
                {
                    button.BorderThickness = new Thickness();
                }

                ContainerGrid.Children.Add(button);
                i++;
            }
            // A selection set before the items is shown on the new buttons.
            OnSelectionChanged(SelectedItems);
        }

        /// <summary>
        /// In Single mode, once a button is checked the remaining mask is cleared, so only the
        /// first set bit in child order is shown. For example, mask 6 checks the button tagged 1
        /// and leaves the button tagged 2 unchecked.
        /// </summary>
        private void OnSelectionChanged(ulong newValue)
        {
            if (_ignoreSelectionChange) return;

            _ignoreSelectionChange = true;
            foreach (var child in ContainerGrid.Children)
            {
                if (child is ToggleButton button)
                {
                    int index = (int)button.Tag;
                    ulong bitMask = (1UL << index);
                    button.IsChecked = (newValue & bitMask) != 0;

                    if (button.IsChecked == true && Mode == SelectionMode.Single)
                    {
                        newValue = 0;
                    }
                }
            }
            _ignoreSelectionChange = false;
        }

        private void ToggleButton_CheckedChanged(object sender, RoutedEventArgs e)
        {
            if (_ignoreSelectionChange) return;

            var button = sender as ToggleButton;
            if (button == null) return;

            int index = (int)button.Tag;
            uint bitMask = (1U << index);
            bool selected = (button.IsChecked == true);

            _ignoreSelectionChange = true;
            uint selection = SelectedItems;
            switch (Mode)
            {
                case SelectionMode.Single:
                    // An unchecked radio button leaves the mask alone, because the button being
                    // checked in the same group writes its own bit.
                    if (selected) selection = bitMask;
                    break;
                case SelectionMode.Multiple:
                    if (selected) selection |= bitMask;
                    else selection &= ~bitMask;
                    break;
            }

            SelectedItems = selection;
            _ignoreSelectionChange = false;
            // The guard suppressed the property callback, so if the stored value differs from what
            // was just written, the buttons are re-synced to the stored value.
            if (SelectedItems != selection) OnSelectionChanged(SelectedItems);
        }
    }
}
