/*
 * Holds a dataset entry's title, item id and variable type, and derives the image id from the
 * type: continuous and categorical types each get their own id, and every other type shares a
 * third.
 */
using UILib.ViewModels;

namespace UILib.Common
{
    public class DatasetInfoEx
    {
        public DatasetInfoEx(string title, int itemId, VariableTypeEnum variableType)
        {
            Title = title;
            VariableType = variableType;
            ItemId = itemId;
        }

        public string Title { get; protected set; }
        public int ImageId
        {
            get
            {
                switch (VariableType)
                {
                    case VariableTypeEnum.Continious:
                        return 15128;
                    case VariableTypeEnum.Categorical:
                        return 15124;
                }
                return 15132;
            }
        }
        public int ItemId { get; protected set; }
        public VariableTypeEnum VariableType { get; protected set; }
    }
}
