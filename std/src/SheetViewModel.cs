using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using UILib.Common;
using UILib.Controls;
using UILib.Converters.InTableTransform;
using UILib.Inspector.DataSheet;
using UILib.ViewModels;

/// <summary>
/// One column of the host's data sheet in the inspector: its title and its transform, with the
/// sheet's variables and functions for the transform editor. Made from what the host hands in;
/// the transform's analysis at the caret is the host's formula engine.
/// </summary>
public class SheetViewModel : BaseViewModel, DataSheetInspectorPanel.IVariableTitleApply,
    TransformEditor.IViewModel, TransformEditor.IFunctionDescription
{
    private readonly DatasetInfoWithKey _column;
    private readonly Func<string, string> _describeFunction;
    private string _title;
    private string _editTitle;
    /// <summary>
    /// The transform as Apply kept it, and as the editor holds it.
    /// </summary>
    private string _transform;
    private string _editTransform;
    private bool _isTransformEditMode;

    /// <summary>
    /// describeFunction gives a function's description as HTML, or null when it has none.
    /// </summary>
    public SheetViewModel(DatasetInfoWithKey column, string transform, ICollection<DatasetInfoWithKey> dataSets,
        IEnumerable<FunctionInfo> functions, Func<string, string> describeFunction)
    {
        _column = column;
        _title = _editTitle = column.Title;
        _transform = _editTransform = transform;
        _describeFunction = describeFunction;
        DataSets = dataSets;
        AvailableFunctionNames = new ObservableCollection<FunctionInfo>(functions);
        Suggestions = dataSets
            .SelectMany(d => new[] { new Suggestion(SuggetionType.Variable, d.Key, null), new Suggestion(SuggetionType.Title, d.Key, d.Title) })
            .Concat(AvailableFunctionNames.Select(f => new Suggestion(SuggetionType.Function, f.Key, null)))
            .ToList();
        analyzeAt(transform.Length);

        MenuCopyAll = new CommandHandler(_ => Clipboard.SetText(_title), null);
        MenuSendTransform = new CommandHandler(viewer => insertInTransform((viewer as FlowDocumentScrollViewer)?.Selection.Text), null);
        MenuInsertTransform = new CommandHandler(_ => insertInTransform(_column.Key), null);
        MenuInsertVariableNameInTransformInTitleName = new CommandHandler(_ => insertInTitle(variableInTransform().Title), () => variableInTransform() != null);
        MenuInsertFunctionAsStringInTransformToTitleName = new CommandHandler(_ => insertInTitle(_transform), () => !IsEmptyTransform);
        MenuEditTitle = new CommandHandler(_ => insertInTitle(""), null);
    }

    public override PanelID PanelType
    {
        get { return PanelID.DataSheet; }
    }

    /// <summary>
    /// The transform editor takes its view model only when this is raised, so it is raised once
    /// the panel is built.
    /// </summary>
    public void onAttachedAsDataContext()
    {
        notifyPropertyChanged(nameof(TransformDefinition));
    }

    #region Title

    public string Title
    {
        get { return _title; }
    }

    public string EditTitle
    {
        get { return _editTitle; }
        set
        {
            _editTitle = value;
            notifyPropertyChanged(nameof(EditTitle));
        }
    }

    public void SaveTitle()
    {
        _title = _editTitle;
        notifyPropertyChanged(nameof(Title));
        notifyPropertyChanged(nameof(VariableDescription));
    }

    public void RestoreTitle()
    {
        EditTitle = _title;
    }

    public FlowDocument VariableDescription
    {
        get
        {
            return (FlowDocument)new Converter_DatasetTitleToFlowDocument().Convert(
                new Paragraph(new Run(_title)), typeof(FlowDocument), null, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>
    /// No title drop-down replaces the description.
    /// </summary>
    public bool IsEnableTitleDropdown
    {
        get { return false; }
    }

    /// <summary>
    /// Typed into the title box at its caret when raised; empty, it only focuses the box.
    /// </summary>
    public string InsertSymbol { get; private set; }

    private void insertInTitle(string text)
    {
        InsertSymbol = text;
        notifyPropertyChanged(nameof(InsertSymbol));
    }

    #endregion

    #region Transform

    public bool IsEnableTransform
    {
        get { return true; }
    }

    public bool IsEmptyTransform
    {
        get { return string.IsNullOrWhiteSpace(_transform); }
    }

    public bool IsTransformEditMode
    {
        get { return _isTransformEditMode; }
        private set
        {
            if (_isTransformEditMode == value)
                return;
            _isTransformEditMode = value;
            IntellisenseInfo.IsEmpty = !value;
            notifyPropertyChanged(nameof(IsTransformEditMode));
        }
    }

    public TransformEditor.IViewModel TransformDefinition
    {
        get { return this; }
    }

    public Paragraph Text
    {
        get { return new Paragraph(new Run(_editTransform)); }
        set { _editTransform = new TextRange(value.ContentStart, value.ContentEnd).Text; }
    }

    public TransformEditor.TransformContext Context { get; private set; }

    /// <summary>
    /// Errors are found by the host's formula engine's evaluation, which is not rebuilt.
    /// </summary>
    public string ErrorDescription
    {
        get { return null; }
    }

    public TextPointer ErrorPosition
    {
        get { return null; }
    }

    public void Apply()
    {
        _transform = _editTransform;
        leaveTransformEditMode();
    }

    public void Cancel()
    {
        _editTransform = _transform;
        leaveTransformEditMode();
    }

    /// <summary>
    /// Raising TransformDefinition makes the editor show the kept transform again.
    /// </summary>
    private void leaveTransformEditMode()
    {
        IsTransformEditMode = false;
        notifyPropertyChanged(nameof(IsEmptyTransform));
        notifyPropertyChanged(nameof(TransformDefinition));
    }

    public void SetTransformEditMode()
    {
        IsTransformEditMode = true;
    }

    public void UpdateData(Paragraph text, TextPointer pointer)
    {
        analyzeAt(keepText(text, pointer));
    }

    public void RefreshContext(Paragraph text, TextPointer pointer)
    {
        analyzeAt(keepText(text, pointer));
    }

    /// <summary>
    /// Keeps the editor's text and returns the caret's offset in it.
    /// </summary>
    private int keepText(Paragraph text, TextPointer pointer)
    {
        Text = text;
        return TransformEditor.PointerToPosition(text, pointer);
    }

    private void analyzeAt(int caret)
    {
        Context = FormulaEngine.AnalyzeAtCaret(_editTransform, caret, DataSets, AvailableFunctionNames);
    }

    /// <summary>
    /// Inserts the lexema at the caret and returns the caret's new offset. A function name comes
    /// with its brackets and an open bracket with its pair, the caret between them; a close
    /// bracket that is already next is stepped over.
    /// </summary>
    public int InsertLexema(TransformEditor.TransformContext.Type type, string lexema, TextPointer pointer)
    {
        int caret = keepText(pointer.Paragraph, pointer);
        string inserted = lexema;
        int newCaret = caret + lexema.Length;
        if (type == TransformEditor.TransformContext.Type.FunctionName)
        {
            inserted = lexema + "()";
            newCaret++;
        }
        else if (type == TransformEditor.TransformContext.Type.OpenBracket)
            inserted = lexema + ")]}"["([{".IndexOf(lexema[0])];
        else if (type == TransformEditor.TransformContext.Type.CloseBracket && caret < _editTransform.Length && _editTransform[caret] == lexema[0])
            inserted = "";
        _editTransform = _editTransform.Insert(caret, inserted);
        analyzeAt(newCaret);
        return newCaret;
    }

    /// <summary>
    /// Inserted by the transform editor at its caret when raised, in edit mode.
    /// </summary>
    public string AddColumnLetter { get; private set; }

    private void insertInTransform(string text)
    {
        SetTransformEditMode();
        AddColumnLetter = text;
        notifyPropertyChanged(nameof(AddColumnLetter));
    }

    /// <summary>
    /// The first variable that the kept transform names.
    /// </summary>
    private DatasetInfoWithKey variableInTransform()
    {
        for (int caret = 1; caret <= _transform.Length; caret++)
        {
            var context = FormulaEngine.AnalyzeAtCaret(_transform, caret, DataSets, AvailableFunctionNames);
            if (context.contentType == TransformEditor.TransformContext.Type.Variable)
                return DataSets.First(d => d.Key == context.lexema);
        }
        return null;
    }

    #endregion

    #region Lists

    public ICollection<DatasetInfoWithKey> DataSets { get; }

    /// <summary>
    /// Each variable by its key and by its title, and each function.
    /// </summary>
    public ICollection<Suggestion> Suggestions { get; }

    public ObservableCollection<FunctionInfo> AvailableFunctionNames { get; }

    public TransformEditor.IFunctionDescription AvailableFunctions
    {
        get { return this; }
    }

    public MemoryStream GetDescriptionOfFunction(string functionKey)
    {
        string html = _describeFunction(functionKey);
        return html == null ? null : new MemoryStream(Encoding.UTF8.GetBytes(html));
    }

    public void AddRecent(string functionKey)
    {
        var function = AvailableFunctionNames.FirstOrDefault(f => f.Key == functionKey);
        if (function != null)
            AvailableFunctionNames[AvailableFunctionNames.IndexOf(function)] = new FunctionInfo(function.Key, function.Syntax, true);
    }

    /// <summary>
    /// The variable list and its hint show only while the transform is edited, when the panel
    /// lists the variables.
    /// </summary>
    public class IntellisenseInfoViewModel : INotifyPropertyChangedImpl
    {
        private bool _isEmpty = true;
        private string _searchInputText = "";

        public bool IsEmpty
        {
            get { return _isEmpty; }
            set { SetField(ref _isEmpty, value); }
        }

        public string SearchInputText
        {
            get { return _searchInputText; }
            set { SetField(ref _searchInputText, value); }
        }
    }

    public IntellisenseInfoViewModel IntellisenseInfo { get; } = new IntellisenseInfoViewModel();

    #endregion

    #region Description's context menu

    /// <summary>
    /// The description viewer's own copy of its selection.
    /// </summary>
    public ICommand MenuCopy
    {
        get { return ApplicationCommands.Copy; }
    }

    public ICommand MenuCopyAll { get; }
    public ICommand MenuSendTransform { get; }
    public ICommand MenuInsertTransform { get; }
    public ICommand MenuInsertVariableNameInTransformInTitleName { get; }
    public ICommand MenuInsertFunctionAsStringInTransformToTitleName { get; }
    public ICommand MenuEditTitle { get; }

    #endregion
}
