namespace LibraryP2.Properties
{
    /// <summary>
    /// Images of the dialogs. The original art is not in the repository: cancel_b is a blank
    /// placeholder.
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap cancel_b
        {
            get { return new System.Drawing.Bitmap(16, 16); }
        }
    }
}
