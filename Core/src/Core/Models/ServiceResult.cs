/*
 * Wraps a service outcome as a status code plus a description, with a generic form that adds a
 * typed Result.
 */
namespace Core.Models
{
    public class ServiceResult : IServiceResult
    {
        public StatusCode ErrorStatus { get; set; }

        public string ErrorDescription { get; set; }
    }

    public class ServiceResult<T> : ServiceResult, IServiceResult<T>
    {
        /// <summary>
        /// Copies only the status and description from another result, so Result stays at its
        /// default.
        /// </summary>
        public ServiceResult(IServiceResult serviceResult)
        {
            ErrorStatus = serviceResult.ErrorStatus;
            ErrorDescription = serviceResult.ErrorDescription;
        }

        /// <summary>
        /// Defaults to StatusCode.Error with an empty description, so a construction with no
        /// arguments reads as a failure and Result stays at its default.
        /// </summary>
        public ServiceResult(StatusCode error = StatusCode.Error, string errorDescription = "")
        {
            ErrorStatus = error;
            ErrorDescription = errorDescription;
        }

        /// <summary>
        /// Success constructor: stores the value and sets status Ok with an empty description.
        /// </summary>
        public ServiceResult(T result)
        {
            Result = result;
            ErrorDescription = "";
            ErrorStatus = StatusCode.Ok;
        }


        public T Result { get; set; }
    }
}
