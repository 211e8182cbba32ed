namespace Core.Models
{
    /// <summary>
    /// Outcome of a service call: a status code plus an error text.
    /// </summary>
    public interface IServiceResult
    {
        StatusCode ErrorStatus { get; }

        string ErrorDescription { get; }
    }

    public interface IServiceResult<T> : IServiceResult
    {
        T Result { get; }
    }
}
