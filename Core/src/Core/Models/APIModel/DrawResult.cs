/*
 * Identifies a duel that ended in a draw, with the stated reason.
 */
namespace Core.Models.APIModel
{
    public class DrawResult
    {
        public DrawResult() { }

        public string DuelId { get; set; }

        public string ReasonDraw { get; set; }
    }
}
