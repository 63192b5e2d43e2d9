/*
 * Holds a dataset entry's title, image id and key, set once by the constructor.
 */
using UILib.ViewModels;

namespace UILib.Common
{
    public class DatasetInfoWithKey
    {
        public DatasetInfoWithKey(string title, int imageID, string key)
        {
            Title = title;
            ImageId = imageID;
            Key = key;
        }

        public string Title { get; protected set; }
        public int ImageId { get; protected set; }
        public string Key { get; protected set; }
    }
}
