namespace LCARS_Terminal
{
    /// <summary>
    /// States of the appointment alarm.
    /// </summary>
    public enum AlarmStates
    {
    }
}
