/*
 * A formula editor built on a RichTextBox whose text is owned by a view model found through
 * reflection on the DataContext. Edits, caret moves and insertions are passed to that view model,
 * which returns a rebuilt paragraph and a parsing context; Update_toEdit puts that paragraph back
 * into the editor and refreshes an autocomplete list filtered by the context. PointerToPosition
 * and PositionToPointer translate between text pointers and plain character offsets so the caret
 * survives each rebuild. Return or OK applies the edit, Escape or Cancel discards it, and both
 * also reset the enclosing inspector panel's search boxes.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Media;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Input;
using System.IO;
using System.Windows.Interop;
using UILib.Common;

namespace UILib.Controls
{
    public partial class TransformEditor : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing store for the autocomplete popup; it is filled from the DataContext's
        /// Suggestions only in transform edit mode and shown through the filtered view below.
        /// </summary>
        private ObservableCollection<Suggestion> _suggestionList;
        public TransformEditor()
        {
            _suggestionList = new ObservableCollection<Suggestion>();
            // The filter reads the current context, so the view must be refreshed whenever the
            // context changes, which Update_toEdit does.
            FilteredSuggestionsNames = CollectionViewSource.GetDefaultView(_suggestionList);
            FilteredSuggestionsNames.Filter = CollectionViewSource_Filter;
            InitializeComponent();
            // Registered with handledEventsToo set, so the handler runs on every left-button press
            // in the list, including presses the list box has already handled, and one click
            // inserts the selected suggestion.
            suggestion_lb.AddHandler(ListBox.MouseLeftButtonDownEvent, new MouseButtonEventHandler(suggestion_lb_MouseDoubleClick), true);
        }

        #region public functions

        /// <summary>
        /// Looked up as the DataContext's AvailableFunctions property; InsertString calls AddRecent
        /// each time a function name is inserted.
        /// </summary>
        public interface IFunctionDescription
        {
            MemoryStream GetDescriptionOfFunction(string functionKey);
            void AddRecent(string functionKey);
        }

        /// <summary>
        /// Contract of the object the DataContext exposes as TransformDefinition. Text is the
        /// paragraph the editor displays, UpdateData and RefreshContext receive the editor's
        /// paragraph and caret after edits and caret moves, and InsertLexema returns the character
        /// offset where the caret should go next.
        /// </summary>
        public interface IViewModel
        {
            Paragraph Text { get; set; }

            TransformContext Context { get; }

            string ErrorDescription { get; }

            TextPointer ErrorPosition { get; }

            void Apply();

            void Cancel();

            void UpdateData(Paragraph text, TextPointer pointer);

            void RefreshContext(Paragraph text, TextPointer pointer);

            int InsertLexema(TransformContext.Type type, string lexema, TextPointer pointer);

            void SetTransformEditMode();
        }



        /// <summary>
        /// Inserts a token at the caret. With a view model the insertion is done by InsertLexema,
        /// the document is rebuilt from the view model, and the caret is moved to the returned
        /// offset; without one the text is typed into the collapsed selection.
        /// </summary>
        public void InsertString(TransformContext.Type type, string str)
        {
            markFormulaEdited();

            TextPointer caretPos = editor.CaretPosition;
            // Collapsing the selection first means the token is inserted at the caret instead of
            // replacing selected text.
            editor.Selection.Select(caretPos, caretPos);
            if (viewModel != null)
            {
                int newPos = viewModel.InsertLexema(type, str, caretPos);
                Update_toEdit();
                // The caret must be restored from an offset because Update_toEdit replaced the
                // whole paragraph and the old caret pointer no longer belongs to it.
                editor.CaretPosition = PositionToPointer(editor.Document.Blocks.FirstBlock as Paragraph, newPos);
                if (type == TransformContext.Type.FunctionName)
                {
                    // Read by reflection, so nothing is recorded when the DataContext has no
                    // AvailableFunctions property or its value does not implement
                    // IFunctionDescription.
                    PropertyInfo prop = DataContext.GetType().GetProperty("AvailableFunctions");
                    if (prop != null)
                    {
                        object value = prop.GetValue(DataContext);
                        if (value is IFunctionDescription func)
                        {
                            func.AddRecent(str);
                        }
                    }
                }
            }
            else
                editor.Selection.Text = str;
        }

        /// <summary>
        /// Switches the view model into edit mode, when there is one, and gives the editor keyboard
        /// focus either way.
        /// </summary>
        public void SetTransformEditMode()
        {
            if (viewModel != null)
            {
                viewModel.SetTransformEditMode();
            }
            Keyboard.Focus(editor);
        }
        #endregion

        /// <summary>
        /// Converts a text pointer to a character offset in the paragraph: lengths of whole inlines
        /// before the one containing the pointer are summed, then the characters from that inline's
        /// start to the pointer are added. For inlines "AB" and "CD" with the pointer after "C",
        /// the result is 2 + 1 = 3. If no inline contains the pointer, the total length is
        /// returned.
        /// </summary>
        public static int PointerToPosition(Paragraph text, TextPointer pointer)
        {
            int pos = 0;
            int textPos = text.ContentStart.GetOffsetToPosition(pointer);
            for (Inline inline = text.Inlines.FirstInline; inline != null; inline = inline.NextInline)
            {
                if (text.ContentStart.GetOffsetToPosition(inline.ContentStart) <= textPos && text.ContentStart.GetOffsetToPosition(inline.ContentEnd) >= textPos)
                {
                    pos += new TextRange(inline.ContentStart, pointer).Text.Length;
                    break;
                }
                else
                {
                    int length = new TextRange(inline.ContentStart, inline.ContentEnd).Text.Length;
                    pos += length;
                }
            }
            return pos;
        }

        /// <summary>
        /// Inverse of PointerToPosition. For inlines "AB" and "CD" and offset 3, the first inline
        /// covers 0 to 1, the second covers 2 to 3, so the pointer is 1 past the second inline's
        /// start. An offset equal to or beyond the total length, or a negative one, matches no
        /// inline and yields the paragraph's ContentEnd.
        /// </summary>
        public static TextPointer PositionToPointer(Paragraph text, int pos)
        {
            int length = 0;
            TextPointer pointer = text.ContentEnd;
            for (Inline inline = text.Inlines.FirstInline; inline != null; inline = inline.NextInline)
            {
                int inlineLength = new TextRange(inline.ContentStart, inline.ContentEnd).Text.Length;
                if (pos >= length && pos < length + inlineLength)
                {
                    pointer = inline.ContentStart.GetPositionAtOffset(pos - length);
                    break;
                }
                length += inlineLength;
            }
            return pointer;
        }


        /// <summary>
        /// Set only from the DataContext's TransformDefinition property; while it is null, edits go
        /// straight into the editor and nothing is rebuilt.
        /// </summary>
        private IViewModel viewModel = null;
        /// <summary>
        /// True while Update_toEdit replaces the document, so the TextChanged and SelectionChanged
        /// events it raises are ignored rather than sent back to the view model.
        /// </summary>
        private bool isUpdating = false;
        /// <summary>
        /// Starts empty so the filter has a blank lexema and the default scope before any view
        /// model supplies a context.
        /// </summary>
        private TransformContext context = new TransformContext();

        public ICollectionView FilteredSuggestionsNames { get; }

        /// <summary>
        /// After the handler moves, the suggestion lists are reloaded for the new DataContext and
        /// the editor is redrawn from the current view model, if one is set.
        /// </summary>
        private void UserControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // The handler moves from the old DataContext to the new one.
            if (e.OldValue is INotifyPropertyChanged oldViewModel)
                oldViewModel.PropertyChanged -= TransformEditor_PropertyChanged;
            if (DataContext is INotifyPropertyChanged newViewModel)
            {
                newViewModel.PropertyChanged += TransformEditor_PropertyChanged;
                initLists();
            }

            TrackChanges();
        }

        /// <summary>
        /// Reacts to three DataContext properties by name: a new TransformDefinition becomes the
        /// view model, AddColumnLetter inserts its value as a variable, and IsTransformEditMode
        /// resets the editor state.
        /// </summary>
        private void TransformEditor_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "TransformDefinition")
            {
                if (DataContext != null)
                {
                    PropertyInfo prop = DataContext.GetType().GetProperty(e.PropertyName);
                    if (prop != null)
                    {
                        object value = prop.GetValue(DataContext);
                        if (value != null)
                        {
                            // A value that does not implement IViewModel leaves viewModel null,
                            // which turns off rebuilding.
                            viewModel = value as IViewModel;
                            TrackChanges();
                        }
                    }
                }
            }
            else
            if (e.PropertyName == "AddColumnLetter")
            {
                if (DataContext != null)
                {
                    PropertyInfo prop = DataContext.GetType().GetProperty(e.PropertyName);
                    if (prop != null)
                    {
                        object value = prop.GetValue(sender);
                        if( value != null)
                        { 
                            InsertString(TransformContext.Type.Variable, value.ToString());
                        }
                    }
                }
            }
            else if( e.PropertyName == "IsTransformEditMode")
            {
                // Entering or leaving edit mode starts a fresh session: the edited flag and
                // suggestions are cleared and the panel's dataset list is emptied before initLists
                // refills them.
                HasEditedSinceEnter = false;
                _suggestionList.Clear();

                var inspectorPanel = UILib.Common.VisualHelpes.FindAncestor<UILib.Inspector.DataSheet.DataSheetInspectorPanel>(this, 10);
                if (inspectorPanel != null)
                {
                    inspectorPanel.UpdateDatasetInfo(null);
                }
                initLists();

                if (inspectorPanel != null)
                    inspectorPanel.border_webBrowser.Visibility = System.Windows.Visibility.Collapsed;

                PropertyInfo prop = DataContext.GetType().GetProperty(e.PropertyName);
                if (prop != null)
                {
                    object value = prop.GetValue(DataContext);
                    // Only on entering edit mode is the caret moved to the end of the formula.
                    if ((value != null) && ((bool)value) && (editor.Document != null))
                    {
                        editor.CaretPosition = editor.Document.ContentEnd;
                    }
                }

            }
        }

        /// <summary>
        /// Loads suggestions and datasets for edit mode. The panel's dataset list is cleared first
        /// in every case; the suggestions are copied and the datasets passed on only when
        /// IsTransformEditMode is true and an enclosing DataSheetInspectorPanel is found.
        /// </summary>
        private void initLists()
        {
            if (DataContext != null)
            {
                UILib.Inspector.DataSheet.DataSheetInspectorPanel inspectorPanel = UILib.Common.VisualHelpes.FindAncestor<UILib.Inspector.DataSheet.DataSheetInspectorPanel>(this, 10);
                if (inspectorPanel != null)
                {
                    inspectorPanel.UpdateDatasetInfo(null);
                }

                var prop = DataContext.GetType().GetProperty("IsTransformEditMode");
                if (prop != null)
                {
                    object value = prop.GetValue(DataContext);
                    if (value != null)
                    {
                        bool isTransformEditMode = (bool)value;
                        var dataSetsProp = DataContext.GetType().GetProperty("DataSets");

                        if (isTransformEditMode)
                        {
                            if (inspectorPanel != null)
                            {
                                var suggestionsProp = DataContext.GetType().GetProperty("Suggestions");
                                if (suggestionsProp != null)
                                {
                                    // The list is cleared first, so calling this twice lists
                                    // every suggestion once.
                                    if (suggestionsProp.GetValue(DataContext) is System.Collections.Generic.ICollection<Suggestion> suggestions)
                                    {
                                        _suggestionList.Clear();
                                        foreach (var item in suggestions)
                                            _suggestionList.Add(item);
                                    }
                                }

                                if (dataSetsProp != null)
                                {
                                    // The datasets are passed on only when the property holds a
                                    // collection of DatasetInfoWithKey; any other value leaves the
                                    // panel's list empty.
                                    if (dataSetsProp.GetValue(DataContext) is System.Collections.Generic.ICollection<DatasetInfoWithKey> values)
                                    {
                                        inspectorPanel.UpdateDatasetInfo(values);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// On each caret move the view model recomputes the context for the new caret position, and
        /// the local copy used by the suggestion filter is updated.
        /// </summary>
        private void editor_SelectionChanged(object sender, RoutedEventArgs e)
        {
            if (!isUpdating && viewModel != null && editor.Document != null && editor.Document.Blocks != null)
            {
                Paragraph text = editor.Document.Blocks.FirstBlock as Paragraph;
                if (text == null)
                    return;
                viewModel.RefreshContext(text, editor.CaretPosition);
                this.context = viewModel.Context;
            }
        }

        /// <summary>
        /// Sends each user edit to the view model, redraws from the result, repositions the
        /// suggestion popup under the caret and restores the caret by character offset.
        /// </summary>
        private void editor_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (!isUpdating)
            {
                markFormulaEdited();

                if (viewModel != null && editor.Document != null && editor.Document.Blocks != null)
                {
                    TextPointer caretPos = editor.CaretPosition;                
                    // The caret rectangle is taken before the document is rebuilt, since the
                    // rebuild invalidates the caret pointer.
                    Rect rectOfCaret = caretPos.GetCharacterRect(LogicalDirection.Forward);
                    Paragraph text = editor.Document.Blocks.FirstBlock as Paragraph;
                    int newPos = 0;
                    if (text != null)
                    {
                        newPos = PointerToPosition(text, caretPos);                                              
                        viewModel.UpdateData(text, caretPos);
                    }
                    else
                    {
                        // An editor without a leading paragraph is reported as an empty paragraph
                        // with the caret at its start.
                        Paragraph newText = new Paragraph();
                        viewModel.UpdateData(newText, newText.ContentStart);
                    }

                    int textLength = (text != null) ? new TextRange(text.ContentStart, text.ContentEnd).Text.Length : 0;
                    // Compares lengths only with the text stored at the last rebuild, so an edit
                    // that keeps the length the same, such as replacing one character with
                    // another, does not open the popup.
                    bool isChanged = textBeforeUpdate.Length != textLength;

                    TrackChanges();

                    // Places the popup in screen coordinates two pixels below the caret's line.
                    Point point = editor.PointToScreen(new Point(rectOfCaret.X, rectOfCaret.Y + rectOfCaret.Height + 2));
                    suggestion.PlacementRectangle = new Rect(point, new Size(1, 1));
                    suggestion.Placement = PlacementMode.Absolute;
                    // The popup opens only when the formula is non-empty, its length changed, and
                    // the filter left at least one suggestion.
                    suggestion.IsOpen = textLength > 0 
                        && isChanged
                        && !FilteredSuggestionsNames.IsEmpty;


                    // Re-read because TrackChanges swapped in the view model's paragraph; the old
                    // reference is no longer in the document.
                    text = editor.Document.Blocks.FirstBlock as Paragraph;
                    if (text != null)
                        editor.CaretPosition = PositionToPointer(text, newPos);
                };
            }

        }

        #region Formula Events
        /// <summary>
        /// Raises PropertyChanged only when the value actually changes; it is set by any edit or
        /// insertion and reset when the edit mode property changes.
        /// </summary>
        public bool HasEditedSinceEnter
        {
            get
            {
                return hasEditedSinceEnter;
            }
            private set
            {
                if (hasEditedSinceEnter != value)
                {
                    hasEditedSinceEnter = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(HasEditedSinceEnter)));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        private void markFormulaEdited()
        {
            this.HasEditedSinceEnter = true;
        }
        #endregion Formula Events

        /// <summary>
        /// Redraws only when a view model exists and no redraw is already in progress, which
        /// prevents recursion through the editor's change events.
        /// </summary>
        private void TrackChanges()
        {
            if ( viewModel != null && !isUpdating )
            {
                Update_toEdit();
            }
        }

        /// <summary>
        /// Replaces the editor content with the view model's paragraph and takes its context. The
        /// view is refreshed after the context is taken, so the filter sees the new lexema and
        /// scope, and the text is stored for the length check in editor_TextChanged.
        /// </summary>
        private void Update_toEdit()
        {
            this.isUpdating = true;

            editor.Document.Blocks.Clear();
            editor.Document.Blocks.Add(viewModel.Text);

            this.context = this.viewModel.Context;

            this.FilteredSuggestionsNames.Refresh(); 
            this.textBeforeUpdate = new TextRange(
                viewModel.Text.ContentStart,
                viewModel.Text.ContentEnd).Text;

            this.isUpdating = false;
        }

        private string textBeforeUpdate;
        private bool hasEditedSinceEnter;

        #region Text

        /// <summary>
        /// Return applies the edit and Escape cancels it.
        /// </summary>
        private void editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                Exit(true);
            }

            if (e.Key == Key.Escape)
            {
                Exit(false);
            }
        }
        #endregion

        #region ListSuggestion
        /// <summary>
        /// Preselects the first suggestion so Tab or Return can insert it without choosing.
        /// </summary>
        private void suggestion_Opened(object sender, EventArgs e)
        {
            suggestion_lb.SelectedIndex = 0;
        }
        /// <summary>
        /// Answers one specific window message by marking it handled and returning 4; every other
        /// message is left to default handling.
        /// </summary>
        private IntPtr WndProc(IntPtr hwnd, int msg, IntPtr wParam, IntPtr lParam, ref bool handled)
        {
            if (msg == 0x87)
            {
                handled = true;
                return new IntPtr(4);
            }
            return IntPtr.Zero;
        }
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Removed first, so a control loaded again keeps one hook.
            if (PresentationSource.FromVisual(this) is HwndSource source)
            {
                source.RemoveHook(WndProc);
                source.AddHook(WndProc);
            }
        }

        /// <summary>
        /// Filters suggestions by the current lexema, upper-cased, and the window scope. Keys are
        /// compared as stored against the upper-cased lexema, while titles are upper-cased too.
        /// With a blank lexema only ASC and DESC after a sort expression, or ROWS after a
        /// direction, are shown. Any item that is not a Suggestion is hidden.
        /// </summary>
        private bool CollectionViewSource_Filter(object item)
        {
            if (item is Suggestion sitem)
            {
                string lexema = context.lexema.ToUpper();
                var windowScope = this.context.windowScope;
                if (string.IsNullOrWhiteSpace(lexema))
                {

                    if (sitem.Type == SuggetionType.Keyword &&
                        (
                            (windowScope == TransformContext.WindowSuggestionScope.AfterSortExpr &&
                            (sitem.Key == "ASC" ||
                            sitem.Key == "DESC")
                            )
                        ||
                        (
                          (windowScope == TransformContext.WindowSuggestionScope.AfterDirection &&
                          sitem.Key == "ROWS"
                          )
                        )))
                        return true;
                        return false;
                }

                // Keywords must start with the lexema and be allowed in the scope; in the default
                // and in-window-expression scopes no keyword is shown.
                if (sitem.Type == SuggetionType.Keyword)
                {
                    if (windowScope == TransformContext.WindowSuggestionScope.AfterOrderWord)
                        return sitem.Key == "ORDER BY" && (sitem.Key.StartsWith(lexema) || "BY".StartsWith(lexema));
                    
                    if (!(sitem.Key.StartsWith(lexema)))
                        return false;

                    switch (windowScope)
                    {
                        case TransformContext.WindowSuggestionScope.AfterAggregate: return sitem.Key == "OVER" || sitem.Key == "WHERE" || sitem.Key == "ORDER BY" || sitem.Key == "ROWS";
                        case TransformContext.WindowSuggestionScope.AfterWindowExpr: return sitem.Key == "WHERE" || sitem.Key == "ORDER BY" || sitem.Key == "ROWS";
                        case TransformContext.WindowSuggestionScope.AfterWhereExpr: return sitem.Key == "ORDER BY" || sitem.Key == "ROWS";
                        case TransformContext.WindowSuggestionScope.AfterSortExpr: return sitem.Key == "ASC" || sitem.Key == "DESC" || sitem.Key == "ROWS";
                        case TransformContext.WindowSuggestionScope.AfterDirection: return sitem.Key == "ROWS";
                        case TransformContext.WindowSuggestionScope.AfterRows: return (sitem.Key == "UNBOUNDED" || sitem.Key == "PRECEDING") || (sitem.Key == "FOLLOWING");
                        default: return false;
                    }
                }
                else 
                {
                    // Variables, functions and titles are hidden where only a window keyword may
                    // follow.
                    if( windowScope == TransformContext.WindowSuggestionScope.AfterOrderWord ||
                        windowScope == TransformContext.WindowSuggestionScope.AfterRows ||
                        windowScope == TransformContext.WindowSuggestionScope.AfterDirection)
                        return false;

                    // For example, the lexema "su" becomes "SU" and matches a function key "SUM"
                    // but not "sum".
                    if (sitem.Type == SuggetionType.Variable || sitem.Type == SuggetionType.Function)
                        return sitem.Key.StartsWith(lexema);
                    if (sitem.Type == SuggetionType.Title)
                        return sitem.Name !=null && sitem.Name.ToUpper().StartsWith(lexema);
                }
            }
            return false;
        }

        private void edit_transform_button_Click(object sender, RoutedEventArgs e)
        {
            this.SetTransformEditMode();
        }

        /// <summary>
        /// Opening and closing brackets are inserted as bracket tokens through the view model and
        /// the typed character is swallowed, so the bracket is not typed twice.
        /// </summary>
        private void editor_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (e.Text == "(" || e.Text == "[" || e.Text == "{")
            {
                InsertString(TransformContext.Type.OpenBracket, e.Text);
                suggestion.IsOpen = false;
                e.Handled = true;
            }
            else if (e.Text == ")" || e.Text == "]" || e.Text == "}")
            {
                InsertString(TransformContext.Type.CloseBracket, e.Text);
                suggestion.IsOpen = false;
                e.Handled = true;
            }
            else if(viewModel != null && editor.Selection.IsEmpty && e.Text.Length >=1 && char.IsLetterOrDigit(e.Text[0]))
            {
                var context = viewModel.Context;
                if (context!=null && context.contentType == TransformContext.Type.Keyword && context.lexema != null &&  context.posInLexema == context.lexema.Length) {
                    editor.Selection.Text = " ";
                    editor.CaretPosition = editor.Selection.End;
                }
            }
        }

        /// <summary>
        /// Parsing state supplied by the view model: contentType and lexema describe the token at
        /// the caret, posInLexema is the caret's offset inside that token, and windowScope tells
        /// the filter which window-clause keywords may come next.
        /// </summary>
        public class TransformContext
        {
            public enum Type
            {
                Lexema,
                Variable,
                ParamDelimeter,
                FunctionName,
                Operator,
                OpenBracket,
                CloseBracket,
                Blank,
                Keyword
            }

            public enum WindowSuggestionScope
            {
                Default,
                AfterAggregate,
                InWindowExpr,
                AfterOrderWord,
                AfterSortExpr,
                AfterRows,
                AfterWindowExpr,
                AfterWhereExpr,
                AfterDirection
            }

            public Type contentType = Type.Lexema;
            public String lexema = "";
            public int posInLexema = 0;
            public String function = "";
            public int arguments = 0;
            public int argument = 0;
            public WindowSuggestionScope windowScope = WindowSuggestionScope.Default;
        }

        /// <summary>
        /// Handled here, before the editor processes the key, so Tab and Down act on the popup
        /// instead of moving focus or the caret, and Return applies instead of inserting a line
        /// break.
        /// </summary>
        private void editor_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                if (suggestion.IsOpen)
                {
                    InsertSuggestions();
                    Keyboard.Focus(editor);
                    e.Handled = true;
                }
            }

            if (e.Key == Key.Down)
            {
                if (suggestion.IsOpen)
                {
                    suggestion_lb.Focus();
                    e.Handled = true;
                }
            }
            if (e.Key == Key.Return)
            {
                Exit(true);
                e.Handled = true;
            }

            if (e.Key == Key.I && (Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl)))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Replaces the lexema at the caret with the selected suggestion. The lexema is cut out of
        /// the editor first and the shortened paragraph given back to the view model, then the key
        /// is inserted with a token type that matches the suggestion's type.
        /// </summary>
        private void InsertSuggestions()
        {
            if (suggestion_lb != null && suggestion_lb.SelectedItem != null)
            {
                Suggestion item = suggestion_lb.SelectedItem as Suggestion;
                if (item != null)
                {
                    string newText = item.Key;
                    if (viewModel != null)
                    {
                        string lexema = viewModel.Context.lexema.ToUpper();
                        suggestion.IsOpen = false;
                        TextPointer caretPos = editor.CaretPosition;
                        Paragraph text = editor.Document.Blocks.FirstBlock as Paragraph;
                        // Steps back by the caret's place in the lexema so that the selected
                        // suggestion replaces the whole lexema, wherever the caret sits in it.
                        int lexemaStart = PointerToPosition(text, caretPos) - viewModel.Context.posInLexema;
                        TextPointer lexemaStartPtr = PositionToPointer(text, lexemaStart);
                        if (lexemaStartPtr != null)
                            editor.Selection.Select(lexemaStartPtr, PositionToPointer(text, lexemaStart + lexema.Length));
                        // If the start could not be found, the selection is left as it was, so the
                        // clear removes nothing.
                        editor.Selection.Text = "";

                        // The view model must see the text without the lexema before InsertLexema
                        // runs, or it would insert into the old text.
                        viewModel.Text = editor.Document.Blocks.FirstBlock as Paragraph;

                        if (item.Type == SuggetionType.Function)
                            InsertString(TransformContext.Type.FunctionName, newText);
                        else
                            if (item.Type == SuggetionType.Keyword)
                            InsertString(TransformContext.Type.Keyword, newText);
                        else
                            InsertString(TransformContext.Type.Variable, newText);
                    }
                }
            }
        }

        private void suggestion_lb_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            InsertSuggestions();
            Keyboard.Focus(editor);
        }

        /// <summary>
        /// Tab and Return insert the chosen suggestion; Escape closes the popup without inserting,
        /// and focus returns to the editor in each case.
        /// </summary>
        private void suggestion_lb_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Tab)
            {
                InsertSuggestions();
                Keyboard.Focus(editor);
            }

            if (e.Key == Key.Return)
            {
                InsertSuggestions();
                Keyboard.Focus(editor);
            }
            if (e.Key == Key.Escape)
            {
                suggestion.IsOpen = false;
                Keyboard.Focus(editor);
            }
        }
        #endregion

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            Exit(true);
        }

        /// <summary>
        /// The border keeps its highlight while focus moves into the suggestion list, so the editor
        /// still looks active.
        /// </summary>
        private void editor_LostKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            if (e.NewFocus != suggestion_lb)
            {
                editor_border.BorderBrush = FindResource(SystemColors.ActiveBorderBrushKey) as Brush;
            }
        }

        private void editor_GotKeyboardFocus(object sender, KeyboardFocusChangedEventArgs e)
        {
            editor_border.BorderBrush = FindResource(SystemColors.HighlightBrushKey) as Brush;
        }
        /// <summary>
        /// Focus given to the control is passed on to the editor unless the popup is open, so focus
        /// can stay on the suggestion list.
        /// </summary>
        private void UserControl_GotFocus(object sender, RoutedEventArgs e)
        {
            if ( !suggestion.IsOpen)
                Keyboard.Focus(editor);
        }

        private void Cancel_Click(object sender, RoutedEventArgs e)
        {
            Exit(false);
        }
        /// <summary>
        /// Applies or cancels through the view model, closes the popup, drops keyboard focus from
        /// the editor and clears the enclosing panel's variable and function search boxes.
        /// </summary>
        public void Exit(bool isOk)
        {
            if (viewModel != null)
            {
                if (isOk)
                    viewModel.Apply();
                else
                    viewModel.Cancel();
            }

            suggestion.IsOpen = false;
            if (editor.IsKeyboardFocused)
                Keyboard.ClearFocus();

            var inspectorPanel = UILib.Common.VisualHelpes.FindAncestor<UILib.Inspector.DataSheet.DataSheetInspectorPanel>(this, 10);
            if (inspectorPanel != null)
            {
                inspectorPanel.searchVariable.Text = "";
                inspectorPanel.searchFunction.Text = "";
            }
        }
    }
}
