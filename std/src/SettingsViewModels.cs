/// <summary>
/// Child view models of the panels; each frees what it owns in Unload.
/// </summary>
public class BorderSettingsViewModel : BaseViewModel
{
}

public class StrokeSettingsViewModel : BaseViewModel
{
}

public class FontSettingsViewModel : BaseViewModel
{
}

public class FillSettingsViewModel : BaseViewModel
{
}

public class LabelsSettingsViewModel : BaseViewModel
{
}

public class ColormapViewModel : BaseViewModel
{
}

public class AxisViewModel : BaseViewModel
{
}
