/*
 * Duel readiness state: the two users and their ready flags, the duel id and its owner's id, the
 * online mode, and the time allowed for each word, held as a string.
 */
using Core.Models.Enums;

namespace Core.Models.APIModel.Responce
{
    public class SendReadyDuelModel
    {
        public string FirstUserId { get; set; }
        public bool FirstUserReady { get; set; }
        public string SecondUserId { get; set; }
        public bool SecondUserReady { get; set; }

        public string DuelId { get; set; }
        public string OwnerDuelId { get; set; }

        public string TimeForSolveWord { get; set; }
        public OnlineType OnlineType { get; set; }
    }
}
