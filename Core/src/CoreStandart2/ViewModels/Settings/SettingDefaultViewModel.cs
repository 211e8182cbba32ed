/*
 * Settings dialog with no fixed page. It passes its services to SettingBaseDialogViewModel and
 * keeps all base behavior.
 */
using CoreStandart2.Infastructure.Abstraction;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.ViewModels.Crossword.Dialog;
using System.Runtime.CompilerServices;

namespace CoreStandart2.ViewModels.Settings
{
    public class SettingDefaultViewModel : SettingBaseDialogViewModel
    {
        public SettingDefaultViewModel(IDialogService dialogService, IConnectivityService connectivityService, IBrowserService browser): base (dialogService, connectivityService, browser)
        {
        }

        /// <summary>
        /// Has no initializer, so it stays default(SettingDialogType) until a caller sets it.
        /// </summary>
        public override SettingDialogType PageType { get; set; }
    }
}
