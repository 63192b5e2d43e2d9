using Xunit;

namespace Tests;

public class FontNamesTests
{
    [Fact]
    public void HostFontListKeepsOrderAndTheNewestIndexOfARepeatedName()
    {
        UILib.Resources.FontNamesClear();
        Assert.Equal(-1, UILib.Resources.FontNameIndex("Arial"));

        UILib.Resources.FontNameAdd("Arial");
        UILib.Resources.FontNameAdd("Courier New");
        UILib.Resources.FontNameAdd("Arial");

        Assert.Equal(new[] { "Arial", "Courier New", "Arial" }, UILib.Resources.FontNames);
        Assert.Equal(1, UILib.Resources.FontNameIndex("Courier New"));
        Assert.Equal(2, UILib.Resources.FontNameIndex("Arial"));
        Assert.Equal(-1, UILib.Resources.FontNameIndex("Tahoma"));

        UILib.Resources.FontNamesClear();
        Assert.Null(UILib.Resources.FontNames);
        Assert.Equal(-1, UILib.Resources.FontNameIndex("Arial"));
    }
}
