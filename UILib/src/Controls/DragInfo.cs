/*
 * Holds the dataset being dragged together with the variable container it was dragged from.
 */
#nullable enable

using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using UILib.Common;
using UILib.ViewModels;

namespace UILib.Controls
{
    class DragInfo
    {
        // for dropping
        internal DatasetInfoEx? DraggedDS { get; set; }
        internal VariableContainerInfo? Source { get; set; }
    }
}
