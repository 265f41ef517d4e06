namespace LCARS_Terminal
{
    /// <summary>
    /// The panel buttons of the terminal.
    /// </summary>
    public enum Buttons
    {
    }
}
