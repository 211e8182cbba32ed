/*
 * Request data for accepting a duel between two users, naming the online mode, the crossword, and
 * its puzzle type on the server.
 */
using Core.Models.Enums;

namespace Core.Models.APIModel.Request
{
    public class AcceptDuelModel
    {
        public string FirstUserId { get; set; }
        public string SecondUserId { get; set; }
        public OnlineType Type { get; set; }
        
        public string CrosswordId { get; set; }
        public ServerOnlineCrosswordType TypePuzzle { get; set; }
    }
}
