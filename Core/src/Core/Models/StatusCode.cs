namespace Core.Models
{
    /// <summary>
    /// Status of a service call.
    /// </summary>
    public enum StatusCode
    {
        Ok = 0,
        Error = 1,
        UserNotAutorized = 2
    }
}
