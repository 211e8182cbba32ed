/*
 * Settings dialog for the true-or-lie game. It inherits everything from SettingBaseDialogViewModel
 * and passes its three services to the base. It only sets PageType to TrueOrLie.
 */
using CoreStandart2.Infastructure.Abstraction;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels.Crossword.Dialog;
using System.Runtime.CompilerServices;

namespace CoreStandart2.ViewModels.Settings
{
    public class SettingTrueOrLieViewModel : SettingBaseDialogViewModel
    {
        /// <summary>
        /// Initialized at construction, but the public setter lets callers change it afterwards.
        /// </summary>
        public override SettingDialogType PageType { get; set; } = SettingDialogType.TrueOrLie;

        public SettingTrueOrLieViewModel(IDialogService dialogService, IConnectivityService connectivityService, IBrowserService browser): base (dialogService, connectivityService, browser)
        {
        }
    }
}
