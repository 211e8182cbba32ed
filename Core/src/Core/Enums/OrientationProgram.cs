namespace Core.Enums
{
    /// <summary>
    /// Screen orientation setting, also set from the settings dialog as an int. System is the zero
    /// default until the player fixes an orientation.
    /// </summary>
    public enum OrientationProgram
    {
        System = 0,
        Portrait = 1,
        LandscapeLeft = 2,
        LandscapeRight = 3
    }
}
