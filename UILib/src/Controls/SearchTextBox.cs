/*
 * A search box control whose template supplies a text box, a search button, a clear button and a
 * placeholder label. OnApplyTemplate finds these parts by name and hooks their events. Text is
 * mirrored into the inner box by TextPropertyChanged, which also toggles the clear button and the
 * label. Return or a history pick moves the entry to the front of a history list without
 * duplicates and raises TextEntered. The search button opens a context menu of that history.
 * Delete and Backspace with a selection are handled by hand, and a flag tells OnTextChanged to
 * copy the inner text back into Text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace UILib.Controls
{
    public class SearchTextBox : Control
    {
        #region Dependency Properties
        /// <summary>
        /// The change callback updates the template parts that exist when Text changes.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text",
            typeof(string),
            typeof(SearchTextBox),
            new PropertyMetadata(string.Empty, new PropertyChangedCallback(TextPropertyChanged)));
        public static readonly DependencyProperty InactiveTextProperty = DependencyProperty.Register(
            "InactiveText",
            typeof(string),
            typeof(SearchTextBox),
            new PropertyMetadata(string.Empty));
        /// <summary>
        /// AffectsRender makes a brush change redraw the control.
        /// </summary>
        public static readonly DependencyProperty SubControlBrushProperty = DependencyProperty.Register(
            "SubControlBrush",
            typeof(Brush),
            typeof(SearchTextBox),
            new FrameworkPropertyMetadata(Brushes.LightGray, FrameworkPropertyMetadataOptions.AffectsRender));
        public static readonly DependencyProperty SearchButtonVisibilityProperty = DependencyProperty.Register(
            "SearchButtonVisibility",
            typeof(Visibility),
            typeof(SearchTextBox),
            new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// Raised by UpdateHistory only for non-empty text.
        /// </summary>
        public event EventHandler TextEntered;

        /// <summary>
        /// Raised from TextPropertyChanged with null arguments, so handlers must not read them.
        /// </summary>
        public event TextChangedEventHandler TextChanged;

        public Visibility SearchButtonVisibility
        {
            get => (Visibility)GetValue(SearchButtonVisibilityProperty);
            set => SetValue(SearchButtonVisibilityProperty, value);
        }

        [System.ComponentModel.Category("Brushes")]
        public Brush SubControlBrush
        {
            get { return (Brush)GetValue(SubControlBrushProperty); }
            set { SetValue(SubControlBrushProperty, value); }
        }

        [System.ComponentModel.Category("Common Properties")]
        public string InactiveText
        {
            get { return (string)GetValue(InactiveTextProperty); }
            set { SetValue(InactiveTextProperty, value); }
        }

        [System.ComponentModel.Category("Common Properties")]
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// Each read wraps the live list in a new read-only view, so entries added later also
        /// appear through an older view.
        /// </summary>
        public ReadOnlyCollection<string> HistoryList => new ReadOnlyCollection<string>(_historyList);

        public IList AutocompleteList
        {
            get { return _autocompleteList; }
            // Moves the collection-changed handler from the old list to the new one. The closing
            // call with null arguments makes the new list count at once.
            set
            {
                if (_autocompleteList is INotifyCollectionChanged oldNotifier)
                    oldNotifier.CollectionChanged -= AutocompleteList_CollectionChanged;
                _autocompleteList = value;
                if (_autocompleteList is INotifyCollectionChanged notifier)
                    notifier.CollectionChanged += new NotifyCollectionChangedEventHandler(AutocompleteList_CollectionChanged);
                AutocompleteList_CollectionChanged(this, null);
            }
        }
        #endregion

        /// <summary>
        /// Makes the control look for its default style under its own type, not under Control.
        /// </summary>
        static SearchTextBox()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(SearchTextBox), new FrameworkPropertyMetadata(typeof(SearchTextBox)));
        }

        /// <summary>
        /// Stay null until OnApplyTemplate finds the matching part, and stay null if the template
        /// lacks it.
        /// </summary>
        private Button _searchButton, _clearButton;
        private TextBox _contentViewer;
        private Label _searchLabel;
        private List<string> _historyList = new List<string>();
        private IList _autocompleteList = null;

        /// <summary>
        /// Flags shared by the key, text and selection handlers. _isDeleteHandled is reset on every
        /// key press.
        /// </summary>
        private bool _isAutocompleting, _isDeleteHandled, _isSelectionTracking;

        /// <summary>
        /// Looks up each part with "as", so a missing or wrongly typed part leaves its field null
        /// and its handlers unhooked.
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            _searchButton = GetTemplateChild("PART_SearchButton") as Button;
            _searchLabel = GetTemplateChild("PART_SearchLabel") as Label;
            _clearButton = GetTemplateChild("PART_ClearButton") as Button;
            _contentViewer = GetTemplateChild("PART_ContentHost") as TextBox;

            if (_searchButton != null) _searchButton.Click += new RoutedEventHandler(SearchButton_Click);
            if (_clearButton != null) _clearButton.Click += new RoutedEventHandler(ClearButton_Click);
            if (_contentViewer != null)
            {
                _contentViewer.PreviewKeyDown += new KeyEventHandler(ContentViewer_KeyPressed);
                _contentViewer.TextChanged += new TextChangedEventHandler(OnTextChanged);
                _contentViewer.LostKeyboardFocus += new KeyboardFocusChangedEventHandler(ContentViewer_LostKeyboardFocus);
                _contentViewer.GotKeyboardFocus += new KeyboardFocusChangedEventHandler(ContentViewer_GotKeyboardFocus);

                // The Delete command is bound only when the text part exists, because both of its
                // handlers use it.
                CommandBindings.Add(new CommandBinding(ApplicationCommands.Delete, DoDelCommand, CanExecuteDelCommand));
            }
        }

        protected virtual void OnTextEntered()
        {
            if (TextEntered != null)
                TextEntered.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Moves a repeat to the front instead of adding it twice. With history ["b", "a"],
        /// entering "a" gives ["a", "b"].
        /// </summary>
        protected void UpdateHistory()
        {
            if (!string.IsNullOrEmpty(Text))
            {
                if (_historyList.Contains(Text))
                    _historyList.Remove(Text);

                _historyList.Insert(0, Text);
                OnTextEntered();
            }
        }

        /// <summary>
        /// Passes focus on to the inner box so the user can type straight away.
        /// </summary>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);
            _contentViewer.Focus();
        }

        /// <summary>
        /// Parts are null until the template is applied, so each is checked before use. The early
        /// return compares references.
        /// </summary>
        private static void TextPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.NewValue == e.OldValue) return;
            SearchTextBox ctrl = sender as SearchTextBox;
            if (!string.IsNullOrEmpty((string)e.NewValue))
            {
                if (ctrl._clearButton != null) ctrl._clearButton.Visibility = Visibility.Visible;
                if (ctrl._searchLabel != null) ctrl._searchLabel.Visibility = Visibility.Hidden;
            }
            else
            {
                if (ctrl._clearButton != null) ctrl._clearButton.Visibility = Visibility.Hidden;
                // An empty box keeps the placeholder hidden while the inner box has keyboard
                // focus.
                if (ctrl._searchLabel != null && ctrl._contentViewer?.IsKeyboardFocused != true)
                    ctrl._searchLabel.Visibility = Visibility.Visible;
            }
            // Writes to the inner box only when its text differs, so a value that came from the
            // box is not written back to it.
            if (ctrl._contentViewer != null && ctrl._contentViewer.Text != (string)e.NewValue)
                ctrl._contentViewer.Text = (string)e.NewValue;

            if (ctrl.TextChanged != null)
                ctrl.TextChanged(sender, null);
        }

        /// <summary>
        /// Runs as PreviewKeyDown, before the inner box acts on the key. Return with non-empty Text
        /// selects all and records the entry in history.
        /// </summary>
        private void ContentViewer_KeyPressed(object sender, KeyEventArgs e)
        {
            _isDeleteHandled = false;
            if (e.Key == Key.Return && !string.IsNullOrEmpty(Text))
            {
                _contentViewer.SelectAll();
                UpdateHistory();
            }
            else if (e.Key == Key.Delete || e.Key == Key.Back)
            {
                _isDeleteHandled = true;
                // Removes the selection itself and marks the key handled. For "hello" with start 1
                // and length 3, this leaves "ho" with the caret at 1.
                if (_contentViewer.SelectionLength != 0)
                {
                    int selectionStart = _contentViewer.SelectionStart;
                    _contentViewer.Text = _contentViewer.Text.Remove(selectionStart, _contentViewer.SelectionLength);
                    _contentViewer.CaretIndex = selectionStart;
                    e.Handled = true;
                }
            }
        }
        #region Event Handlers
        /// <summary>
        /// Builds a new menu on each click. An empty history gives one disabled placeholder item.
        /// Otherwise it lists entries newest first, then a separator and a clear item.
        /// </summary>
        private void SearchButton_Click(object sender, RoutedEventArgs e)
        {
            // show recent searches
            ContextMenu menu = new ContextMenu();
            MenuItem menuItem = new MenuItem();
            if (_historyList.Count == 0)
            {
                menuItem.Header = "No Recent Searches";
                menuItem.IsEnabled = false;
                menu.Items.Add(menuItem);
            }
            if (_historyList.Count > 0)
            {
                foreach (string entry in _historyList)
                {
                    MenuItem historyItem = new MenuItem();
                    historyItem.Header = entry;
                    historyItem.Click += new RoutedEventHandler(HistoryItem_Click);
                    menu.Items.Add(historyItem);
                }
                menu.Items.Add(new Separator());
                menuItem = new MenuItem();
                menuItem.Header = "Clear Recent Searches";
                menuItem.IsEnabled = _historyList.Count > 0;
                if (menuItem.IsEnabled)
                    menuItem.Click += new RoutedEventHandler(ClearHistoryMenuItem_Click);
                menu.Items.Add(menuItem);
            }
            menu.IsOpen = true;
        }

        /// <summary>
        /// The placeholder comes back on focus loss only when the box is empty.
        /// </summary>
        private void ContentViewer_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(_contentViewer.Text))
                _searchLabel.Visibility = Visibility.Visible;
        }

        private void ContentViewer_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            _searchLabel.Visibility = Visibility.Hidden;
        }

        /// <summary>
        /// Puts the chosen entry in the box, then UpdateHistory moves it to the front using Text.
        /// </summary>
        private void HistoryItem_Click(object sender, RoutedEventArgs e)
        {
            _contentViewer.Text = (sender as MenuItem).Header.ToString();
            UpdateHistory();
        }

        /// <summary>
        /// After this, the next menu shows only the placeholder.
        /// </summary>
        private void ClearHistoryMenuItem_Click(object sender, RoutedEventArgs e)
        {
            _historyList.Clear();
        }

        /// <summary>
        /// Empties the box and gives focus back, so the user can type a new search at once.
        /// </summary>
        private void ClearButton_Click(object sender, RoutedEventArgs e)
        {
            _clearButton.Visibility = Visibility.Hidden;
            _contentViewer.Text = string.Empty;
            _contentViewer.Focus();
        }private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            // Copies the inner text into Text only when the last key was Delete or Backspace.
            // Every text change ends autocompletion.
            if (_isDeleteHandled)
                Text = _contentViewer.Text;
            _isAutocompleting = false;

        }

        /// <summary>
        /// Runs OnTextChanged again only once the control is loaded and the list has entries.
        /// </summary>
        private void AutocompleteList_CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsLoaded && AutocompleteList != null && AutocompleteList.Count > 0)
                OnTextChanged(this, null);
        }

        /// <summary>
        /// While tracking, this compares Text with the inner text minus its selection. On the first
        /// difference it copies the inner text into Text, stops tracking and removes itself.
        /// </summary>
        private void ContentViewer_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (!_isAutocompleting && _isSelectionTracking && !Text.Equals(_contentViewer.Text.Remove(_contentViewer.SelectionStart, _contentViewer.SelectionLength)))
            {
                Text = _contentViewer.Text;
                _isSelectionTracking = false;
                // A new delegate for the same method and target still removes the handler, because
                // delegates compare equal on method and target.
                _contentViewer.SelectionChanged -= new RoutedEventHandler(ContentViewer_SelectionChanged);
            }
        }

        /// <summary>
        /// Clearing SelectedText deletes only the selection.
        /// </summary>
        private void DoDelCommand(object target, ExecutedRoutedEventArgs e)
        {
            _contentViewer.SelectedText = string.Empty;
        }

        /// <summary>
        /// Delete is enabled only while something is selected.
        /// </summary>
        private void CanExecuteDelCommand(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = (_contentViewer.SelectionLength > 0);
        }
        #endregion
        #region Text Selection and Autocompletion
        /// <summary>
        /// Returns the first entry that starts with startText, ignoring case. It returns null for
        /// input of two characters or fewer, a missing list or a list of 100 or more entries. For
        /// "app" with ["Apple", "apply"], it returns "Apple".
        /// </summary>
        private string OfferAutocompleteText(string startText)
        {
            if ((startText.Length <= 2 || AutocompleteList == null || AutocompleteList.Count >= 100))
                return null;
            foreach (var item in AutocompleteList)
            {
                string s = item.ToString();
                if (s.StartsWith(startText, StringComparison.OrdinalIgnoreCase))
                    return s;
            }

            return null;
        }
        #endregion
    }
}
