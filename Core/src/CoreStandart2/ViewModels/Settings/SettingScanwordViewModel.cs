/*
 * Settings dialog for scanwords. It inherits everything from SettingBaseDialogViewModel and passes
 * the dialog, connectivity and browser services through. It only sets PageType to Scanword.
 */
using CoreStandart2.Infastructure.Abstraction;
using Core.Infastructure.Abstraction;
using Core.Models.APIModel;
using Core.Models.Enums;
using Core.ViewModels.Crossword.Dialog;
using System.Runtime.CompilerServices;

namespace CoreStandart2.ViewModels.Settings
{
    public class SettingScanwordViewModel : SettingBaseDialogViewModel
    {
        /// <summary>
        /// Initialized at construction, though the public setter still allows callers to change it.
        /// </summary>
        public override SettingDialogType PageType { get; set; } = SettingDialogType.Scanword;

        public SettingScanwordViewModel(IDialogService dialogService, IConnectivityService connectivityService, IBrowserService browser): base (dialogService, connectivityService, browser)
        {
        }
    }
}
