/*
 * Result of a finished duel: its id, the time taken, and whether the current user lost.
 */
namespace Core.Models.APIModel.Request
{
    public class CompleteDuelModel
    {
        public string DuelId { get; set; }
        public double Time { get; set; }
        public bool CurrentUserLose { get; set; }
    }
}
