// Stands in for the native teardowns that no file holds: the clears that the deleters of
// BridgeModule1.cs call before they free a block (the block's contents belong to the host, so
// they do nothing here), and FreeBqdBlock and FreeBqiBlock, which free their block when bit 0 of
// flags is set.
internal unsafe partial class Module1
{
    internal static void ClearBqm(std.BarNative* self) { }
    internal static void ClearBqb(std.BqbHandle* self) { }
    internal static void ClearBql(std.ErrorBarNative* self) { }
    internal static void ClearBqc(std.BqcHandle* self) { }
    internal static void ClearBgt(std.BgtHandle* self) { }
    internal static void ClearBpz(std.BpzHandle* self) { }
    internal static void ClearBqk(std.SummaryLineNative* self) { }
    internal static void ClearBqj(std.SummarySymbolNative* self) { }
    internal static void abiy(DndHandle* self) { }
    internal static void abot(std.DquHandle* self) { }
    internal static void yca(std.cgd* self) { }
    internal static void zop(std.cvw* self) { }
    internal static void xtt(std.CboBase* self) { }
    internal static void uao(std.BdaHandle* self) { }
    internal static void xrb(std.bhr* self) { }

    internal static void* FreeBqdBlock(std.LegendSettingsNative* self, uint flags)
    {
        if ((flags & 1u) != 0u)
            delete(self, 16ul);
        return self;
    }

    internal static void* FreeBqiBlock(std.DendrogramNative* self, uint flags)
    {
        if ((flags & 1u) != 0u)
            delete(self, 16ul);
        return self;
    }
}
