/// <summary>
/// Base of the graph decoration panels.
/// </summary>
public abstract class GDOViewModel : BaseViewModel
{
    public abstract string localized_title { get; }

    public virtual bool is_legends_enabled { get; set; }

    public virtual int GetCurrentTab()
    {
        return 0;
    }
}

public abstract class SummaryViewModel : GDOViewModel
{
}

public abstract class ConvexHullsGDOViewModel : GDOViewModel
{
}
