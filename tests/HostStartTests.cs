/*
 * Checks two host start-up entry points. One is the font name list, built by BridgeClr_FontNameAdd
 * and dropped by BridgeClr_FontNamesClear. The other is BridgeClr_InitLocalization, which sets the
 * calling thread's cultures from a name.
 */
using System.Threading;
using Xunit;

namespace Tests;

public class HostStartTests
{
    [Fact]
    public unsafe void HostFontListKeepsOrderAndTheNewestIndexOfARepeatedName()
    {
        // The font list is static, so it is cleared first so the test starts from no list.
        Module1.BridgeClr_FontNamesClear();
        Assert.Equal(-1, UILib.Resources.FontNameIndex("Arial"));

        fixed (char* arial = "Arial", courier = "Courier New")
        {
            Module1.BridgeClr_FontNameAdd(arial);
            Module1.BridgeClr_FontNameAdd(courier);
            // A repeated name is appended again, so the list keeps three entries and Arial's index
            // becomes 2, its newest position.
            Module1.BridgeClr_FontNameAdd(arial);
        }

        Assert.Equal(new[] { "Arial", "Courier New", "Arial" }, UILib.Resources.FontNames);
        Assert.Equal(1, UILib.Resources.FontNameIndex("Courier New"));
        Assert.Equal(2, UILib.Resources.FontNameIndex("Arial"));
        Assert.Equal(-1, UILib.Resources.FontNameIndex("Tahoma"));

        Module1.BridgeClr_FontNamesClear();
        // Clearing leaves no list at all, not an empty one.
        Assert.Null(UILib.Resources.FontNames);
        Assert.Equal(-1, UILib.Resources.FontNameIndex("Arial"));
    }

    [Fact]
    public unsafe void HostCultureBecomesTheCallingThreadsCultureAndUICulture()
    {
        // Both cultures are saved and restored in finally so the changed culture does not reach
        // other tests on this thread.
        var culture = Thread.CurrentThread.CurrentCulture;
        var uiCulture = Thread.CurrentThread.CurrentUICulture;
        try
        {
            fixed (char* name = "de-DE")
                Module1.BridgeClr_InitLocalization(name);

            Assert.Equal("de-DE", Thread.CurrentThread.CurrentCulture.Name);
            Assert.Equal("de-DE", Thread.CurrentThread.CurrentUICulture.Name);
        }
        finally
        {
            Thread.CurrentThread.CurrentCulture = culture;
            Thread.CurrentThread.CurrentUICulture = uiCulture;
        }
    }
}
