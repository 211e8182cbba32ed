namespace Core.Enums
{
    /// <summary>
    /// Sound setting, also set from the settings dialog as an int. Only Enable is named; any other
    /// value, such as 0, means sound off.
    /// </summary>
    public enum SoundStatus
    {
        Enable = 1
    }
}
