namespace FenvoVan
{
    /// <summary>
    /// Base of the data a dialog is opened with.
    /// </summary>
    public class DialogContext
    {
    }
}
