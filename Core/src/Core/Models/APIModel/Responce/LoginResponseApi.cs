/*
 * Login response in the shape received from the server. It has the same token, identity, pack and
 * duel fields as LoginResponse, plus a hint count and the current pack position. It has no
 * true-or-lie pack ids, and AvailbaleOnlineMods is kept as a raw string. Its auto-properties raise
 * no change notifications despite the MvxNotifyPropertyChanged base.
 */
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Core.Models.APIModel.Responce
{
    public class LoginResponseApi : MvxNotifyPropertyChanged
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        public int expires_in { get; set; }
        public string userName { get; set; }
        public string id { get; set; }
        public string roles { get; set; }
        public string email { get; set; }
        public bool disableAdv { get; set; }

        public string previousPackegId { get; set; }
        public string previousPackegIdConfusion { get; set; }

        public string previousPackegIdMute { get; set; }
        public string previousPackegIdEasy { get; set; }
        public string previousPackegIdMedium { get; set; }
        public string previousPackegIdWithHint { get; set; }
        public string previousPackageIdCrosswordMini { get; set; }

        public int helpCount { get; set; }
        public int currenPackegPosition { get; set; }
        public int countComplete { get; set; }

        public string nickName { get; set; }
        public int countDuels { get; set; }
        public int countWinDuels { get; set; }
        public int countLoseDuels { get; set; }
        /// <summary>
        /// A string here, unlike the List&lt;PuzzleType&gt; on LoginResponse.
        /// </summary>
        public string AvailbaleOnlineMods { get; set; }
    }
}
