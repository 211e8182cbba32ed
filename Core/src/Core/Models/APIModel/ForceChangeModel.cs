/*
 * Holds a received word id and an active-user value, both as strings.
 */
namespace Core.Models.APIModel
{
    public class ForceChangeModel
    {
        public string RecivedWordId { get; set; }

        public string ActiveUser { get; set; }
    }
}
