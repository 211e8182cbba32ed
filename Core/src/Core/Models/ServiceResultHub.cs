/*
 * Holds a single error message string.
 */
namespace Core.Models
{
    public class ServiceResultHub
    {
        public string Error { get; set; }
    }
}
