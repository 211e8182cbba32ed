/*
 * Describes one duel between two users over a crossword. It holds each side's id, name, elapsed
 * time and completion flag, plus the winner's id, a draw flag, the creation time and the embedded
 * CrosswordModel. Type defaults to OnlineType.None until it is set, and a true-or-lie word and a
 * sentence count come with it.
 */
using System;
using Core.Models.APIModel;
using Core.Models.Enums;

namespace Core.Models.APIModel
{
    public class Duel
    {
        public string Id { get; set; }
        public string FirstUserId { get; set; }
        public string SecondUserId { get; set; }
        public string CrosswordId { get; set; }
        public double FirstUserTime { get; set; }
        public double SecondUserTime { get; set; }
        public bool FirstUserComplete { get; set; }
        public bool SecondUserComplete { get; set; }

        public DateTimeOffset DateCreate { get; set; }

        public CrosswordModel Crossword { get; set; }

        public string FirstUserName { get; set; }

        public string SecondUserName { get; set; }

        public string UserWinId { get; set; }

        public string DuelId { get; set; }

        public OnlineType Type { get; set; } = OnlineType.None;

        public bool Draw { get; set; }

        public TrueOrLieModel TrueOrLieWord { get; set; }

        public int SentenceCount { get; set; }
    }
}
