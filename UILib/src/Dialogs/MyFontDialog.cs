namespace UILib.Dialogs
{
    /// <summary>
    /// The WinForms font dialog that the Format Graph panels open from their font buttons.
    /// </summary>
    public class MyFontDialog : System.Windows.Forms.FontDialog
    {
    }
}
