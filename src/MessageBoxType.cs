namespace LCARS_Terminal
{
    /// <summary>
    /// The buttons that LCARS_MsgBox shows.
    /// </summary>
    public enum MessageBoxType
    {
        YesNo,
        Ok
    }
}
