/*
 * Drives view-model commands directly. It steps the size evaluator's previous, next and select-all
 * commands over a native block holding its level count, and it dispatches the group legend's
 * commands by name.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using UILib.ViewModels;
using Xunit;

namespace Tests;

public class CommandTests
{
    [Fact]
    public unsafe void SizeEvaluatorStepsThroughItsLevelsAndSelectAllGoesBackToAllLevels()
    {
        var viewModel = new SizeEvaluatorViewModel();
        // The host's size settings, holding three levels: all levels (0) and two more.
        var settings = (std.BpyHandle*)NativeMemory.AllocZeroed(16);
        *(int*)settings = 3;
        // The field is private, so reflection sets it. Pointer.Box wraps the raw pointer so
        // FieldInfo.SetValue can take it as an object.
        typeof(SizeEvaluatorViewModel).GetField("_settingsPtr", BindingFlags.NonPublic | BindingFlags.Instance)
            .SetValue(viewModel, Pointer.Box(settings, typeof(std.BpyHandle*)));
        var raised = new List<string>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        // At "all levels" there is no previous level.
        Assert.False(viewModel.PrevCommand.CanExecute(null));
        Assert.True(viewModel.NextCommand.CanExecute(null));

        viewModel.NextCommand.Execute(null);
        viewModel.NextCommand.Execute(null);
        // Two steps from 0 reach 2, the last of the three levels 0 to 2.
        Assert.Equal(2, viewModel.selectedLevelIndex);
        // The last level has no next one.
        Assert.False(viewModel.NextCommand.CanExecute(null));
        Assert.True(viewModel.PrevCommand.CanExecute(null));

        viewModel.PrevCommand.Execute(null);
        Assert.Equal(1, viewModel.selectedLevelIndex);

        viewModel.SelectAllCommand.Execute(null);
        Assert.Equal(0, viewModel.selectedLevelIndex);
        // Four commands ran (next, next, previous, select all), and each raised one notification.
        Assert.Equal(4, raised.Count);
        NativeMemory.Free(settings);
    }

    [Fact]
    public void SymbolsGroupLegendRevertsItsTitleOnThePanelsCommandOnly()
    {
        var viewModel = new OneSymbolGroupLegendViewModel();
        var raised = new List<string>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        // A command name the panel does not handle returns false and raises nothing.
        Assert.False(viewModel.ExecuteCommand("ToggleVisibility", null));
        Assert.Empty(raised);

        Assert.True(viewModel.ExecuteCommand("RevertTitle", null));
        Assert.Equal(new[] { "is_auto_title" }, raised);
    }
}
