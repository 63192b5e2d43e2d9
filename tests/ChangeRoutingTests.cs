/*
 * Checks which property names several view models raise, and in what order, when
 * onCorePropertyChanged gets a numeric id. Each view model is built with no native settings, and
 * its PropertyChanged event is recorded.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Xunit;

namespace Tests;

public class ChangeRoutingTests
{
    /// <summary>
    /// Subscribes before any change and returns the live list, so each assertion sees every name
    /// raised since the last Clear, in raise order.
    /// </summary>
    private static List<string> Record(INotifyPropertyChanged viewModel)
    {
        var raised = new List<string>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
        return raised;
    }

    [Fact]
    public unsafe void SymbolsLegendTabFollowsTheLegendThatChangedAndSizingRebuildsTheEvaluator()
    {
        var viewModel = new SymbolsGDOViewModel();
        var raised = Record(viewModel);

        // Without a colour legend the size legend's tab is chosen.
        viewModel.onCorePropertyChanged(80);
        // One change raises selected_legend_index twice, and Assert.Equal pins both the count and
        // the order.
        Assert.Equal(new[] { "selected_legend_index", "selected_legend_index" }, raised);
        Assert.Equal(1, viewModel.selected_legend_index);

        // Without a size legend the colour legend's tab is chosen.
        raised.Clear();
        viewModel.onCorePropertyChanged(81);
        // Id 81 raises the size legend's own names first, then the combined legend flag, then the
        // tab index twice.
        Assert.Equal(new[] { "size_legend", "is_size_legend_enabled", "is_legends_enabled", "selected_legend_index", "selected_legend_index" }, raised);
        Assert.Equal(0, viewModel.selected_legend_index);

        // Kept so the test can show that id 86 replaces the evaluator instance, not only announces
        // it.
        var evaluator = viewModel.sizeEvaluator;
        raised.Clear();
        // The host's route passes an event translator; it reaches the same handling.
        viewModel.onCorePropertyChanged(86, null);
        Assert.Equal(new[] { "sizeEvaluator", "is_continuous_size" }, raised);
        Assert.NotSame(evaluator, viewModel.sizeEvaluator);
    }

    [Fact]
    public void HeatmapRaisesItsMetricListBeforeItsIndexAndAvailability()
    {
        var viewModel = new HeatmapGDOViewModel();
        var raised = Record(viewModel);

        viewModel.onCorePropertyChanged(58);

        // Order is asserted: the metric list comes before its index, and then the three
        // availability flags follow in this order.
        Assert.Equal(new[]
        {
            "metric_variables", "metric_variable_index",
            "is_counting_metrics_available", "is_numeric_metrics_available", "is_categorical_metrics_available",
        }, raised);
    }

    [Fact]
    public void SizeEvaluatorRefreshesEverythingForAnIdItDoesNotList()
    {
        var viewModel = new SizeEvaluatorViewModel();
        var raised = Record(viewModel);

        viewModel.onCorePropertyChanged(139);
        Assert.Equal(new[] { "text_values_handling_index" }, raised);

        raised.Clear();
        // Id 1 falls to the refresh-everything case, so all thirteen names are raised in this
        // fixed order, ending with PanelType.
        viewModel.onCorePropertyChanged(1);
        Assert.Equal(new[]
        {
            "size", "smallestDrawingSize", "largestDrawingSize", "customMinimalValue", "isAutoMinimum",
            "customMaximalValue", "isAutoMaximum", "isDrawBelowMinimal", "isDrawAboveMaximal",
            "level_titles", "selectedLevelIndex", "is_multi_selected", "PanelType",
        }, raised);
    }

    [Fact]
    public void TextSettingsNameTheirFillAndRefreshTheWholeTextBlock()
    {
        var viewModel = new TextSettingsViewModel();
        var raised = Record(viewModel);

        viewModel.onCorePropertyChanged(3);
        viewModel.onCorePropertyChanged(4);
        viewModel.onCorePropertyChanged(5);
        Assert.Equal(new[] { "fill_color", "fill_pattern", "fill_pattern_color" }, raised);

        raised.Clear();
        // Id 32 raises the whole font block, from family through alignment, rather than one name.
        viewModel.onCorePropertyChanged(32);
        Assert.Equal(new[] { "text_font_family", "text_font_size", "text_font_flags", "text_font_color", "text_alignment" }, raised);
    }

    [Fact]
    public void ErrorBarsRaiseTheTypeOrStyleThatChanged()
    {
        var viewModel = new ErrorBarGDOViewModel();
        var raised = Record(viewModel);

        // Contains rather than Equal, so other names may be raised alongside error_type and
        // error_style.
        viewModel.onCorePropertyChanged(18);
        Assert.Contains("error_type", raised);

        raised.Clear();
        viewModel.onCorePropertyChanged(19);
        Assert.Contains("error_style", raised);
    }
}
