/*
 * One online user entry: nickname, count, id, list position, and whether it is the current user,
 * plus the online type, the winner's id, the crossword type and a temporary duel request id.
 */
using System;
using Core.Models.Enums;

namespace Core.Models.APIModel
{
    public class UserOnline
    {
        public string NickName { get; set; }
        public int Count { get; set; }
        public string Id { get; set; }

        public bool IsCurrenUser { get; set; }

        public int Position { get; set; }
        
        public OnlineType Type { get; set; }

        public string UserWinId { get; set; }
        
        public PuzzleType CrosswordType { get; set; }
        public string TemporaryDuelRequestId { get; set; }
    }
}
