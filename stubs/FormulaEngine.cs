// Stands in for the host's formula engine, which analyses a transform for the transform editor:
// from the text and the caret it gives the word at the caret, the caret's place in it, and its
// kind by the sheet's variables and functions. The engine's window-clause scopes, its evaluation
// and its exact error positions are not rebuilt: the scope stays the default.
using System.Collections.Generic;
using System.Linq;
using UILib.Common;
using UILib.Controls;

internal static class FormulaEngine
{
    private static bool isWordChar(char c) => char.IsLetterOrDigit(c) || c == '_' || c == '.';

    internal static TransformEditor.TransformContext AnalyzeAtCaret(string text, int caret,
        IEnumerable<DatasetInfoWithKey> dataSets, IEnumerable<FunctionInfo> functions)
    {
        var context = new TransformEditor.TransformContext();
        int start = caret, end = caret;
        while (start > 0 && isWordChar(text[start - 1]))
            start--;
        while (end < text.Length && isWordChar(text[end]))
            end++;
        if (start < end)
        {
            context.lexema = text.Substring(start, end - start);
            context.posInLexema = caret - start;
            string rest = text.Substring(end).TrimStart();
            if (dataSets.Any(d => d.Key == context.lexema))
                context.contentType = TransformEditor.TransformContext.Type.Variable;
            else if (functions.Any(f => f.Key == context.lexema.ToUpper()) || rest.StartsWith("("))
                context.contentType = TransformEditor.TransformContext.Type.FunctionName;
            return context;
        }
        char c = caret > 0 ? text[caret - 1] : ' ';
        context.contentType = "([{".Contains(c) ? TransformEditor.TransformContext.Type.OpenBracket
            : ")]}".Contains(c) ? TransformEditor.TransformContext.Type.CloseBracket
            : c == ',' ? TransformEditor.TransformContext.Type.ParamDelimeter
            : char.IsWhiteSpace(c) ? TransformEditor.TransformContext.Type.Blank
            : TransformEditor.TransformContext.Type.Operator;
        return context;
    }
}
