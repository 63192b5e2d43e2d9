using System.Collections.Generic;
using UILib.ViewModels;
using Xunit;

namespace Tests;

public class CommandTests
{
    [Fact]
    public void SizeEvaluatorStepsThroughLevelsAndSelectAllGoesBackToAllLevels()
    {
        var viewModel = new SizeEvaluatorViewModel();
        var raised = new List<string>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        // At "all levels" there is no previous level.
        Assert.False(viewModel.PrevCommand.CanExecute(null));

        viewModel.NextCommand.Execute(null);
        Assert.Equal(1, viewModel.selectedLevelIndex);
        Assert.True(viewModel.PrevCommand.CanExecute(null));

        viewModel.SelectAllCommand.Execute(null);
        Assert.Equal(0, viewModel.selectedLevelIndex);
        Assert.Equal(new[] { "selectedLevelIndex", "selectedLevelIndex" }, raised);
    }

    [Fact]
    public void SymbolsGroupLegendRevertsItsTitleOnThePanelsCommandOnly()
    {
        var viewModel = new OneSymbolGroupLegendViewModel();
        var raised = new List<string>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        Assert.False(viewModel.ExecuteCommand("ToggleVisibility", null));
        Assert.Empty(raised);

        Assert.True(viewModel.ExecuteCommand("RevertTitle", null));
        Assert.Equal(new[] { "is_auto_title" }, raised);
    }
}
