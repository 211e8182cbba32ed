/*
 * Login result in the form the app uses. It holds token data, user identity, the previous pack id
 * for each crossword and true-or-lie variant, duel statistics, and the puzzle types available
 * online as a typed list. It derives from MvxNotifyPropertyChanged, but these auto-properties
 * raise no change events themselves.
 */
using System.Collections.Generic;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Core.Models.APIModel.Request;
using Core.Models.Enums;

namespace Core.Models.APIModel.Responce
{
    public class LoginResponse : MvxNotifyPropertyChanged
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
        public string userName { get; set; }
        public string id { get; set; }
        public string roles { get; set; }
        public string email { get; set; }

        public string previousPackegId { get; set; }
        public string previousPackegIdConfusion { get; set; }

        public string previousPackegIdMute { get; set; }
        public string previousPackegIdEasy { get; set; }
        public string previousPackegIdMedium { get; set; }
        public string previousPackegIdWithHint { get; set; }

        public string PreviousPackageIdTrueOrLie { get; set; }
        public string PreviousPackageIdTrueOrLieOne { get; set; }
        public string PreviousPackageIdTrueOrLieStrangers { get; set; }

        public string PreviousPackageIdCrosswordMini { get; set; }

        public bool disableAdv { get; set; }
        public int countComplete { get; set; }
        public string nickName { get; set; }
        public int countDuels { get; set; }
        public int countWinDuels { get; set; }
        public int countLoseDuels { get; set; }
        /// <summary>
        /// A typed list here, whereas LoginResponseApi carries the same member as a string, so
        /// moving data between the two needs a conversion.
        /// </summary>
        public List<PuzzleType> AvailbaleOnlineMods { get; set; }

    }
}
