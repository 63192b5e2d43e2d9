/*
 * Names graph sort orders; integer casts yield these explicit values, not member positions.
 */
namespace UILib.Dialogs.FormatGraph;

public enum GraphOrderSort
{
    Inherited = -1,
    Entry = 1,
    RowIndex = 3,
    Lexicographical = 5,
    Frequency = 7,
    Reverse = 9
}
