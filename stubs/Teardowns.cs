// Stands in for the native teardowns that no file holds: the clears that the deleters of
// BridgeModule1.cs call before they free a block (the block's contents belong to the host, so
// they do nothing here), and the deleting destructors of the legend settings and dendrogram
// blocks, which free their block when bit 0 of flags is set.
internal unsafe partial class Module1
{
    internal static void Destroy(std.BarNative* self) { }
    internal static void Destroy(std.BqbHandle* self) { }
    internal static void Destroy(std.ErrorBarNative* self) { }
    internal static void Destroy(std.BqcHandle* self) { }
    internal static void Destroy(std.BgtHandle* self) { }
    internal static void Destroy(std.BpzHandle* self) { }
    internal static void Destroy(std.SummaryLineNative* self) { }
    internal static void Destroy(std.SummarySymbolNative* self) { }
    internal static void Destroy(DndHandle* self) { }
    internal static void Destroy(std.DquHandle* self) { }
    internal static void Destroy(std.cgd* self) { }
    internal static void Destroy(std.cvw* self) { }
    internal static void Destroy(std.CboBase* self) { }
    internal static void Destroy(std.BdaHandle* self) { }
    internal static void Destroy(std.bhr* self) { }

    internal static void* DeletingDestructor(std.LegendSettingsNative* self, uint flags)
    {
        if ((flags & 1u) != 0u)
            delete(self, 16ul);
        return self;
    }

    internal static void* DeletingDestructor(std.DendrogramNative* self, uint flags)
    {
        if ((flags & 1u) != 0u)
            delete(self, 16ul);
        return self;
    }
}
