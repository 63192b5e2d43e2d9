namespace UILib.ViewModels;

/// <summary>
/// Contract every dialog view model keeps: Apply, validity, change tracking, help, commands and
/// cleanup.
/// </summary>
public interface IDialogViewModel
{
    /// <summary>
    /// Integer outcome of the dialog, readable and writable by callers.
    /// </summary>
    int Result { get; set; }

    /// <summary>
    /// Called when user press okay or apply button and the view model should handle changes.
    /// </summary>
    void Apply();

    /// <summary>
    /// If there are some changes in dialog view model that need to be stored in the global settings.
    /// </summary>
    bool HasChange();

    /// <summary>
    /// Call help with id helpLink
    /// </summary>
    void CallHelp(int helpLink);

    /// <summary>
    ///   Called when dialog will close - cleanup if necessary.
    /// </summary>
    void Cleanup();

    /// <summary>
    /// Whether the dialog is in valid state and so the Ok button can be enabled.
    /// </summary>
    bool IsValidOk();

    /// <summary>
    ///   Execute a command by its unique name 
    /// </summary>
    /// <returns>Returns whether that action is executable.</returns>
    bool ExecuteCommand(string name, object parameter);
}


/// <summary>
/// Identifies a panel kind; None, NoneShort and NoneLong are separate values, and values follow
/// declaration order, so inserting a member renumbers those after it.
/// </summary>
public enum PanelID
{
    DataSheet,
    GraphSheet,
    None,
    NoneShort,
    NoneLong,
    #region EXTENSION Panel IDs
    /// <summary>
    /// Panels for colormaps, size evaluators, graph decorations, legends and selection kinds.
    /// </summary>
    SingleColormap,
    CategoricalColormap,
    GradientColormap,
    SingleSizeEvaluator,
    ContinuousSizeEvaluator,
    CategoricalSizeEvaluator,
    IndividualSymbolsFigureSettings,
    IndividualLinesFigureSettings,
    ConfidenceEllipsesGDO,
    ConvexHullsGDO,
    HeatmapGDO,
    DendrogramGDODecorations,
    DendrogramGDOStandalone,
    DendrogramGDONoData,
    SummarySymbolGDO,
    SummaryLineGDO,
    ErrorBarGDO,
    BarGDO,
    BoxGDO,
    ViolinGDO,
    SummaryConnectingLines,
    GradientLegend,
    SymbolsGroupLegend,
    SingleSymbolLegend,
    NoSelection,
    MultipleSelection,
    DataPointSelection,
    ShapeSelection,
    PathSelection,
    TextSelection,
    LineWithTitleSelection,
    TextSettingsSelection,
    DendrogramExtension,
    #endregion EXTENSION Panel
}
