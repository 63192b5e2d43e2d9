/*
 * Variable types, and a selection variant whose leading All shifts each shared member's value up
 * by one.
 */
namespace UILib.ViewModels;
public enum VariableTypeEnum
{
    Continious,
    Categorical,
    Label
}
public enum VariableTypeSelecEnum
{
    All,
    Continious,
    Categorical,
    Label
}
