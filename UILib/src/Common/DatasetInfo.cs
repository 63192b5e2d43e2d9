/*
 * Pairs a title with an image id, both set at construction and changeable afterwards only by
 * subclasses.
 */
namespace UILib.Common;

public class DatasetInfo 
{
    public DatasetInfo(string title, int imageID) 
    { 
        Title = title;
        ImageId = imageID; 
    }

    public string Title
    {
        get;
        protected set;
    }

    public int ImageId 
    { 
        get; 
        protected set; 
    }
}
