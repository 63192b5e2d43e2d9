/*
 * Checks that the stepwise bar's four move commands call the native callback given at construction
 * with codes 0 to 3 and the unchanged context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Xunit;

namespace Tests;

public unsafe class StepwiseBarTests
{
    /// <summary>
    /// Static because an UnmanagedCallersOnly method cannot capture state, so it collects every
    /// call.
    /// </summary>
    private static readonly List<(IntPtr, int)> Calls = new();

    [UnmanagedCallersOnly]
    private static void Callback(IntPtr context, int code) => Calls.Add((context, code));

    [Fact]
    public void TheFourMovesReachTheNativeCallbackWithCodesZeroToThree()
    {
        var context = (IntPtr)42;
        var viewModel = new LevelOrderStepwiseBarVM((IntPtr)(delegate* unmanaged<IntPtr, int, void>)&Callback, context);

        viewModel.MoveToTopCommand.Execute(null);
        viewModel.MoveUpCommand.Execute(null);
        viewModel.MoveDownCommand.Execute(null);
        viewModel.MoveToBottomCommand.Execute(null);

        Assert.Equal(new[] { (context, 0), (context, 1), (context, 2), (context, 3) }, Calls);
    }
}
