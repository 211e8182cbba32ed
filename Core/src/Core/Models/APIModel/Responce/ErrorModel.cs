/*
 * Response body that holds a single error message string.
 */
namespace Core.Models.APIModel.Responce
{
    public class ErrorModel
    {
        public string error { get; set; }
    }
}
