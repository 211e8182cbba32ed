/*
 * Shared base for simple informational dialogs that return a DialogSimpleResultModel. Prepare
 * copies text, flags and button labels from a DashboardDialogModel, and derives the title, font
 * size and cancel-button visibility from its Type. Confirm and Cancel close with Result true or
 * false. If the view is destroyed without either, ViewDestroy starts OnClose, which closes with a
 * default result.
 */
using System;
using System.Threading.Tasks;
using Core.Enums;
using CoreStandart2.Models.MvxMessangers;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Core.ViewModels.Dashboard.QuestionDialog
{
    /// <summary>
    /// дополнительный диалог с полезной инормацией 
    /// тип "О игре"
    /// </summary>
    /// <seealso cref="Core.ViewModels.BaseViewModel{Core.ViewModels.Dashboard.QuestionDialog.DashboardDialogModel, CoreStandart2.Models.MvxMessangers.DialogSimpleResultModel}" />
    public abstract class DashboardDialogBasicViewModel :
        BaseViewModel<DashboardDialogModel, DialogSimpleResultModel>
    {
        /// <summary>
        /// These labels are kept unless Prepare receives a non-empty replacement.
        /// </summary>
        public string OkBtnText { get; set; } = "OK";
        public string CancelBtnText { get; set; } = "Не интересно";
        /// <summary>
        /// Stays SizeNone for the Adv, Attention and Updates types; every other type copies the
        /// app-wide FontSize setting in Prepare.
        /// </summary>
        public FontSize FontSize { get; private set; } = FontSize.SizeNone;

        private string text;
        private string titleText;

        public DashboardDialogBasicViewModel()
        {
            Confirm = new MvxAsyncCommand(OnConfirm);
            Cancel = new MvxAsyncCommand(OnCancel);
        }

        public IMvxAsyncCommand Confirm { get; private set; }
        public IMvxAsyncCommand Cancel { get; private set; }

        /// <summary>
        /// Example: CancelBtnText "-1" first replaces the default label, is then blanked to "", and
        /// finally ShowCancelButton becomes false. With a null CancelBtnText, the default label
        /// stays and only the WithCancleBtn type shows the button.
        /// </summary>
        public override void Prepare(DashboardDialogModel parameter)
        {
            HtmlText = parameter.HtmlText;
            Text = parameter.Text;
            DashboardDialogType = parameter.Type;
            FullWidth = parameter.FullWidthOnLandscape;
            HugeText = parameter.HugeText;

            if (!string.IsNullOrEmpty(parameter.OkBtnText))
            {
                OkBtnText = parameter.OkBtnText;
            }

            if (!string.IsNullOrEmpty(parameter.CancelBtnText))
            {
                CancelBtnText = parameter.CancelBtnText;
            }
            //Не показываем кнопку
            if (parameter.CancelBtnText == "-1")
            {
                CancelBtnText = "";
            }

            // Three types get fixed titles and ignore parameter.Title. The Updates title carries
            // underline markup, so it relies on the view rendering markup.
            if (parameter.Type == DashboardDialogType.Adv)
            {
                TitleText = "О рекламе:";
            }
            else if (parameter.Type == DashboardDialogType.Attention)
            {
                TitleText = "Прочитай!!!";
            }
            else if (parameter.Type == DashboardDialogType.Updates)
            {
                TitleText = "<u>История обновлений:</u>";
            }
            else
            {
                FontSize = Core.Helpers.Settings.FontSize;
                TitleText = parameter.Title;
            }

            // With no cancel text given, the cancel button shows only for the WithCancleBtn type.
            // Any other non-empty cancel text shows it, except "-1", which hides it.
            if (string.IsNullOrEmpty(parameter.CancelBtnText))
            {
                ShowCancelButton = DashboardDialogType == DashboardDialogType.WithCancleBtn;
            }
            else
            {
                ShowCancelButton = parameter.CancelBtnText != "-1";
            }
        }
        /// <summary>
        /// If neither command closed the dialog, OnClose runs on the thread pool, so the caller
        /// awaiting a result still receives one.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            if (!_closeManually)
            {
                Task.Run(async () => { await OnClose(); });
            }
        }

        /// <summary>
        /// Set by OnClose and ClosePage before they close, so that ViewDestroy does not start a
        /// second close.
        /// </summary>
        private bool _closeManually;

        #region Bundle

        /// <summary>
        /// Only Text, the type and the HTML flag are saved. After a reload, the title, button
        /// labels, FullWidth, HugeText, FontSize and ShowCancelButton keep their initializer
        /// values, since Prepare does not run again.
        /// </summary>
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            bundle.Data["DashboardDialogBasicViewModelText"] = JsonConvert.SerializeObject(Text);
            bundle.Data["DashboardDialogBasicViewModelType"] = JsonConvert.SerializeObject(DashboardDialogType);
            bundle.Data["DashboardDialogBasicViewModelHtmlText"] = JsonConvert.SerializeObject(HtmlText);
            base.SaveStateToBundle(bundle);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            string text = state.Data["DashboardDialogBasicViewModelText"];
            Text = JsonConvert.DeserializeObject<string>(text);
            string type = state.Data["DashboardDialogBasicViewModelType"];
            DashboardDialogType = JsonConvert.DeserializeObject<DashboardDialogType>(type);
            string htmlText = state.Data["DashboardDialogBasicViewModelHtmlText"];
            HtmlText = JsonConvert.DeserializeObject<bool>(htmlText);
        }

        #endregion
        /// <summary>
        /// Marks the close as handled, then closes with a DialogSimpleResultModel whose Result is
        /// left at its default.
        /// </summary>
        protected override async Task OnClose()
        {
            _closeManually = true;
            await Task.Delay(10);
            await navigation.Close(this, new DialogSimpleResultModel());
        }

        #region prop

        public bool HugeText { get; set; }
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                RaisePropertyChanged(() => Text);
            }
        }

        public string TitleText
        {
            get { return titleText; }
            set { SetProperty(ref titleText, value); }
        }

        public bool FullWidth { get; set; } = false;
        public bool ShowCancelButton { get; private set; } = false;
        public bool HtmlText { get; set; } = false;
        public DashboardDialogType DashboardDialogType { get; set; }

        public bool TextIsNotEmpty => !string.IsNullOrEmpty(Text);
        #endregion

        #region Command
        private async Task OnConfirm()
        {
            await ClosePage(true);
        }
        private async Task OnCancel()
        {
            await ClosePage(false);
        }

        /// <summary>
        /// Shared by Confirm (true) and Cancel (false). The flag is set before the delay, so a
        /// ViewDestroy during the wait does not close the dialog a second time.
        /// </summary>
        private async Task ClosePage(bool result)
        {
            _closeManually = true;
            await Task.Delay(10);
            await navigation.Close(this, new DialogSimpleResultModel() { Result = result });
        }
        #endregion

    }

    /// <summary>
    /// Navigation parameter for the dialog. Type selects the fixed titles, and CancelBtnText "-1"
    /// hides the cancel button.
    /// </summary>
    public class DashboardDialogModel
    {
        public string Text { get; set; }
        public DashboardDialogType Type { get; set; }
        public bool HtmlText { get; set; } = false;
        public string Title { get; set; }
        public string OkBtnText { get; set; }
        public string CancelBtnText { get; set; }
        public bool FullWidthOnLandscape { get; set; } = false;
        public bool HugeText { get; set; }
    }
}
