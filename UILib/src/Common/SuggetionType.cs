/*
 * Lists four kinds of suggestion: variable, function, title and keyword.
 */
namespace UILib.Common;
public enum SuggetionType
{
    Variable,
    Function,
    Title,
    Keyword
}
