using System.Collections.Generic;
using Xunit;

namespace Tests;

public class CoreChangeTests
{
    [Fact]
    public unsafe void CorePropertyChangeRaisesTheNamesTheSymbolsPanelBinds()
    {
        var viewModel = new SymbolsGDOViewModel();
        var raised = new List<string>();
        viewModel.PropertyChanged += (_, e) => raised.Add(e.PropertyName);

        viewModel.onCorePropertyChanged(90);
        // The host's route passes an event translator; it reaches the same handling.
        viewModel.onCorePropertyChanged(180, null);

        Assert.Equal(new[]
        {
            "is_labels_enabled", "has_labels_row_title", "is_labels_row_title_enabled", "label_variable_index",
            "is_distribution_enabled", "is_distribution_random_seed_visible", "distribution_random_seed", "distribution_index",
        }, raised);
    }
}
