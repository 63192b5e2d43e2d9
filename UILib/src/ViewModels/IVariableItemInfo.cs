/*
 * Describes how many variables an item accepts and of which types.
 */
namespace UILib.ViewModels;

public interface IVariableItemInfo
{
    int MinCount { get; set; }
    int? MaxCount { get; set; }
    VariableTypeEnum[] VariableTypes { get; set; }
}
