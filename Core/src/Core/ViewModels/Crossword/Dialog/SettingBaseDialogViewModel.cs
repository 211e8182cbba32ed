/*
 * Base view model for a settings dialog. It is opened with a SettingDialogType and hands an
 * ApplicationSetting back to the caller. Prepare stores the type in the subclass's PageType.
 * Initialize then picks that puzzle's hint text for Question and loads orientation, sound, font
 * size and three crossword flags from CurrentApplicationSetting and Settings. The bound commands
 * change these properties, and Confirm closes the dialog with a new ApplicationSetting built from
 * them. Closing through OnClose or ViewDestroy passes null instead, and the _closeManually flag
 * keeps ViewDestroy from closing again after Confirm. The remaining commands open help dialogs, a
 * counter editor or a help web page chosen by PageType or by the application build.
 */
using Core.Enums;
using Core.Helpers;
using Core.Infastructure;
using Core.Infastructure.Abstraction;
using Core.Models;
using Core.ViewModels.Dashboard;
using CoreStandart2.ViewModels.Dashboard.Dialog;
using CoreStandart2.Models.Enums;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using System.Threading.Tasks;
using Core.ViewModels.Dashboard.QuestionDialog;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.ViewModels.Dashboard;
using System;

namespace Core.ViewModels.Crossword.Dialog
{
    /// <summary>
    /// The navigation parameter is the SettingDialogType and the navigation result is the
    /// ApplicationSetting. Subclasses only provide storage for PageType.
    /// </summary>
    public abstract class SettingBaseDialogViewModel : BaseViewModel<SettingDialogType, ApplicationSetting>
    {
        /// <summary>
        /// Every navigation and close in this class goes through this service. It is resolved in
        /// the constructor, not passed in.
        /// </summary>
        protected readonly IMvxNavigationService navigationService;
        /// <summary>
        /// Shows the no-connection message for both browser commands and is disposed in
        /// ViewDestroy.
        /// </summary>
        private IDialogService _dialogService;
        /// <summary>
        /// Checked before either help web page is opened. Without a connection, only a message
        /// dialog appears.
        /// </summary>
        private IConnectivityService _connectivityService;
        private readonly IBrowserService _browser;        
        /// <summary>
        /// Its Application value decides which page GoToSite opens.
        /// </summary>
        private readonly IPlatformSpecific _platformSpecific;

        /// <summary>
        /// Written by Prepare and ReloadFromBundle. Read by Initialize, InitOrientation and
        /// ShowHowItWorkCommand to choose the hint text, the orientation rule and the help page.
        /// </summary>
        public abstract SettingDialogType PageType { get; set; }


        public SettingBaseDialogViewModel(IDialogService dialogService,
                                          IConnectivityService connectivityService,
                                          IBrowserService browser)
        {
            // The navigation service and the platform service come from the MvvmCross container,
            // so both must be registered before this view model is constructed.
            navigationService = Mvx.Resolve<IMvxNavigationService>();

            _dialogService = dialogService;
            _connectivityService = connectivityService;
            _browser = browser;
            _platformSpecific = Mvx.IoCProvider.Resolve<IPlatformSpecific>();

            // Orientation and sound each get an int command and an enum command. The int variants
            // cast the value straight to the enum with no range check, so a view can bind a plain
            // index: SelectSoundStatusInt with 1 sets the SoundStatus member whose value is 1.
            SelectOrientationInt = new MvxCommand<int>(SetOrientationStatus);
            SelectOrientation = new MvxCommand<OrientationProgram>(SetOrientation);
            SelectSoundStatusInt = new MvxCommand<int>(SetSoundStatus);
            SelectSoundStatus = new MvxCommand<SoundStatus>(SetSoundStatus);
            // Confirm is the only command that closes the dialog with a non-null
            // ApplicationSetting.
            Confirm = new MvxAsyncCommand(ConfirmAsync);
            GoToSite = new MvxCommand(() => { ShowWebPageCommand(); });
            GoToHowItWork = new MvxCommand(() => { ShowHowItWorkCommand(); });
            // Routes a slider position into SeekBarValue, which also updates CurrentFontSize.
            ProgressValueChanged = new MvxCommand<int>(progressChanged);
            CountQuestion = new MvxAsyncCommand(OnCountQuestion);
            CountClick = new MvxAsyncCommand(OnCountClick);
            ShowRules = new MvxAsyncCommand(OnShowRules);
        }

        public IMvxCommand<int> SelectOrientationInt { get; private set; }
        public IMvxCommand<OrientationProgram> SelectOrientation { get; private set; }
        public IMvxCommand<int> SelectSoundStatusInt { get; private set; }
        public IMvxCommand<SoundStatus> SelectSoundStatus { get; private set; }
        public IMvxAsyncCommand Confirm { get; private set; }
        public IMvxCommand<int> ProgressValueChanged { get; private set; }
        public IMvxCommand GoToSite { get; private set; }
        public IMvxCommand GoToHowItWork { get; private set; }
        public IMvxAsyncCommand CountQuestion { get; private set; }
        public IMvxAsyncCommand CountClick { get; private set; }
        public IMvxAsyncCommand ShowRules { get; private set; }

        public string DashboardDescription => "Внимание! Это общие настройки.\n\nВ каждой головоломке есть свои настройки.";

        private OrientationProgram _currentOrientation;
        public OrientationProgram CurrentOrientation
        {
            get => _currentOrientation;
            set => SetProperty(ref _currentOrientation, value);
        }

        private SoundStatus _currentSoundStatus;
        public SoundStatus CurrentSoundStatus
        {
            get => _currentSoundStatus;
            set => SetProperty(ref _currentSoundStatus, value);
        }

        /// <summary>
        /// Upper bound of the font slider. Slider positions are cast to FontSize without a check,
        /// so position 24 becomes the FontSize whose numeric value is 24.
        /// </summary>
        public int MaxProgress => 24;

        private int _seekBarValue;
        public int SeekBarValue
        {
            get => _seekBarValue;
            // Every assignment also rewrites CurrentFontSize, keeping the slider and the font in
            // step. Setting CurrentFontSize directly does not move the slider back.
            set
            {
                SetProperty(ref _seekBarValue, value);
                CurrentFontSize = (FontSize)value;
            }
        }

        private FontSize _curentFontSize;
        public FontSize CurrentFontSize
        {
            get => _curentFontSize;
            set => SetProperty(ref _curentFontSize, value);
        }

        /// <summary>
        /// Hint text for the current PageType, filled once in Initialize.
        /// </summary>
        private string _question;
        public string Question
        {
            get => _question;
            set => SetProperty(ref _question, value);
        }

        public string Title => "<u>Настройки</u>";

        /// <summary>
        /// MvvmCross calls Prepare before Initialize, so the type is in place when the hint text is
        /// chosen. Only the listed types are stored. Any other value, such as Scanword, leaves
        /// PageType as the subclass already holds it, and Initialize works from that value.
        /// </summary>
        public override void Prepare(SettingDialogType parameter)
        {
            if (parameter == SettingDialogType.TrueOrLie ||
                parameter == SettingDialogType.CrosswordGerman ||
                parameter == SettingDialogType.CrosswordImage ||
                parameter == SettingDialogType.ExcessWord ||
                parameter == SettingDialogType.NextWord ||
                parameter == SettingDialogType.NumerBuses ||
                parameter == SettingDialogType.Courts4 ||
                parameter == SettingDialogType.Courts6 ||
                parameter == SettingDialogType.Courts8 ||
                parameter == SettingDialogType.Courts6Confused ||
                parameter == SettingDialogType.Courts6WithoutVowel ||
                parameter == SettingDialogType.Courts8Confused ||
                parameter == SettingDialogType.Courts8WithoutVowel ||
                parameter == SettingDialogType.Pictograma ||
                parameter == SettingDialogType.ForPlace ||
                parameter == SettingDialogType.Abrakadabra ||
                parameter == SettingDialogType.Puzzles ||
                parameter == SettingDialogType.Fillscan ||
                parameter == SettingDialogType.Fillword ||
                parameter == SettingDialogType.FillwordAnswer ||
                parameter == SettingDialogType.FillwordQuestion ||
                parameter == SettingDialogType.Rebus)
            {
                PageType = parameter;
            }
        }

        /// <summary>
        /// The branches are tested in order, and the first match sets Question. A type without its
        /// own branch, such as Rebus, falls to the last, generic crossword hint.
        /// </summary>
        public override Task Initialize()
        {
            if (PageType == SettingDialogType.TrueOrLie)
            {
                Question = "* набор состоит из 300 фраз\n" +
                    "* все фразы показывают по очереди\n" +
                    "* с каждой фразой вы должны либо согласиться, либо нет\n" +
                    "* в любой момент из игры можно выйти, чтобы потом продолжить с того же места\n" +
                    "* в кнопке с лампочкой можно:\n" +
                    "   - получить подсказки за просмотр рекламы\n" +
                    "   - выиграть подсказки на \"Колесе удачи\"";
            }
            else if (PageType == SettingDialogType.CrosswordGerman)
            {
                Question = "- все вопросы в списке перемешаны между собой\n" +
                    "- цифра в скобках показывает количество букв в ответе\n" +
                    "- сначала выделяем вопрос в списке\n" +
                    "- затем подходящую группу клеток в кроссворде\n" +
                    "- вписывем ответ";
            }
            else if (PageType == SettingDialogType.Scanword)
            {
                Question = "* сканворд можно двигать и увеличивать\n" +
                    "* и в сетке сканворда, и в строке над клавиатурой можно выделить любую клетку, чтобы открыть, либо изменить там любую букву.\n" +
                    "* кликом по клетке с вопросом увеличиваем ее, повторным кликом - возвращаем на место";
            }
            else if (PageType == SettingDialogType.CrosswordImage)
            {
                Question = "Классические кроссворды, состоящие из названий картинок, которые и нужно вписывать в сетку кроссворда\n" +
                    "Кликом по картинке ее можно увеличить и так же вернуть на место";
            }
            else if (PageType == SettingDialogType.NextWord)
            {
                Question = "* буквы в уголках являются соседними (по алфавиту) с буквами ответов\n" +
                    "* кроссворд можно двигать и изменять его размеры\n" +
                    "* если в конце не появится \"ОК\" - используйте подсказку";
            }
            else if (PageType == SettingDialogType.NumerBuses)
            {
                Question = "* одинаковым цифрам соответствуют одинаковые буквы\n" +
                    "* кроссворд можно двигать и изменять его размеры\n" +
                    "* кнопка \"Расставить буквы\" в подсказках поможет вам открыть все одинаковые буквы\n" +
                    "* если в конце не появится \"ОК\" - воспользуйтесь подсказкой";
            }
            else if (PageType == SettingDialogType.ExcessWord)
            {
                Question = "* кликая по клеточкам, удаляйте ненужные буквы\n" +
                    "* кроссворд можно двигать и изменять его размеры\n" +
                    "* если в конце не появится \"ОК\" - используйте подсказку";
            }
            else if (PageType == SettingDialogType.Courts4 ||
                     PageType == SettingDialogType.Courts6 ||
                     PageType == SettingDialogType.Courts8)
            {
                // The three plain Courts variants share this one-line hint.
                Question = "* ответы вписываются по часовой стрелке";
            }
            else if (PageType == SettingDialogType.Courts6Confused ||
                     PageType == SettingDialogType.Courts8Confused)
            {
                Question = "* вставьте пропущенные гласные и получите ответ\n" +
                    "* ответы вписываются по часовой стрелке";
            }
            else if (PageType == SettingDialogType.Courts6WithoutVowel ||
                     PageType == SettingDialogType.Courts8WithoutVowel)
            {
                Question = "* вставьте пропущенные гласные и получите ответ\n" +
                    "* ответы вписываются по часовой стрелке ";
            }
            else if (PageType == SettingDialogType.Pictograma)
            {
                Question = "* кроссворд можно двигать и увеличивать\n" +
                    "* буквы можно соединять как жестом, так и подсказкой \"Показать букву\"";
            }
            else if (PageType == SettingDialogType.ForPlace)
            {
                Question = "* расставьте слова из списка по своим местам\n" +
                    "* список выдвигается жестом из-за края экрана\n" +
                    "* кроссворд можно двигать и увеличивать\n" +
                    "* любое слово позже можно изменить\n" +
                    "* подсказкой можно открыть любое слово\n" +
                    "* если после окончания не появилось ОК (рука), значит где-то есть ошибка";
            }
            else if (PageType == SettingDialogType.Abrakadabra)
            {
                Question = "* кликом можно удалить любую клетку вместе с буквой\n" +
                    "* повторным кликом она вернется на место\n" +
                    "* кроссворд можно двигать и увеличивать\n" +
                    "* кнопка \"Убрать лишнюю клетку\" удалит случайно выбранную лишнюю клетку\n" +
                    "* если после окончания не появилось ОК (рука), значит где-то есть ошибка";
            }
            else if (PageType == SettingDialogType.Puzzles)
            {
                Question = "* передвигайте блоки с ленты в сетку и обратно\n" +
                    "* подсказки помогут вам поставить блок на нужное место\n" +
                    "* если после окончания не появилось ОК (рука), значит где-то есть ошибка";
            }
            else if (PageType == SettingDialogType.Fillword)
            {
                Question = "* слова могут не пересекаясь, изгибаться как угодно, кроме диагонали\n" +
                    "* вычеркивать можно как жестами, так и с помощью подсказок\n" +
                    "\n* в подсказках можно:" +
                    "\n   - показать первую букву случайного слова, затем вторую и т.д." +
                    "\n   - показать первые буквы всех слов сразу";
            }
            else if (PageType == SettingDialogType.FillwordAnswer)
            {
                Question = "* слова могут не пересекаясь, изгибаться как угодно, кроме диагонали\n" +
                    "* вычеркивать можно как жестами, так и с помощью подсказок\n" +
                    "\n* в подсказках можно:" +
                    "\n   - показать первую букву случайного слова, затем вторую и т.д." +
                    "\n   - показать првые буквы всех слов" +
                    "\n   - удалить случайное слово";
            }
            else if (PageType == SettingDialogType.FillwordQuestion)
            {
                Question = "* слова могут не пересекаясь, изгибаться как угодно, кроме диагонали\n" +
                    "* вычеркивать можно как жестами, так и с помощью подсказок\n" +
                    "\n* в подсказках можно:" +
                    "\n   - показывать поочередно буквы ответа" +
                    "\n   - показать первые буквы всех ответов сразу" +
                    "\n   - удалить ответ на выбранный вопрос";
            }
            else if (PageType == SettingDialogType.Fillscan)
            {
                Question = "* слова начинаются от клеток с вопросами к ним\n" +
                    "* слова могут не пересекаясь, изгибаться как угодно, кроме диагонали\n" +
                    "* вычеркивать можно как жестами, так и с помощью подсказок\n" +
                    "\n* в подсказках можно:" +
                    "\n   - показать первую букву выбранного слова, затем вторую и т.д." +
                    "\n   - удалить из филскана выбранное слово";
            }
            else
            {
                Question = "* список со всеми вопросами можно вытянуть\n" +
                    "   из-за края экрана\n" +
                    "* кроссворд можно двигать и увеличивать\n" +
                    "* в строке над клавиатурой можно выделить\n" +
                    "   любую клетку, чтобы открыть, либо\n" +
                    "   изменить там любую букву";
            }


            // Sound is copied as stored. Orientation goes through InitOrientation, because
            // TrueOrLie overrides it.
            CurrentSoundStatus = CurrentApplicationSetting.SoundStatus;
            InitOrientation();

            // The font is loaded through SeekBarValue rather than CurrentFontSize, so both start
            // equal. The three crossword flags are read from Settings, not from
            // CurrentApplicationSetting.
            SeekBarValue = (int)CurrentApplicationSetting.FontSize;
            SkipSolvedLetterInCrossword = Settings.SkipCrosswordSolvedLetter;
            AutomationChangeWord = Settings.AutomationChangeWord;
            AutomationZoom = Settings.AutomationZoom;


            return base.Initialize();
        }

        /// <summary>
        /// If the view goes away before Confirm has run, the dialog is closed here with a null
        /// result, so a caller awaiting a result gets null. The flag is set first, so this close is
        /// issued at most once. The close runs on a thread-pool task that is not awaited.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            // The dialog service is disposed whatever the value of viewFinishing.
            _dialogService?.Dispose();

            if (!_closeManually)
            {
                _closeManually = true;
                System.Threading.Tasks.Task.Run(async () => { return navigationService.Close(this, null); });
            }
        }

        /// <summary>
        /// PageType, orientation, sound and slider position are each stored as a JSON string under
        /// a fixed key that ReloadFromBundle reads back.
        /// </summary>
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            bundle.Data["page_type"] = JsonConvert.SerializeObject(PageType);
            bundle.Data["orientation"] = JsonConvert.SerializeObject(CurrentOrientation);
            bundle.Data["sound_status"] = JsonConvert.SerializeObject(CurrentSoundStatus);
            bundle.Data["font"] = JsonConvert.SerializeObject(SeekBarValue);

            base.SaveStateToBundle(bundle);
        }

        /// <summary>
        /// The keys must match those written by SaveStateToBundle. PageType is restored first.
        /// SeekBarValue goes through its setter, so CurrentFontSize is rebuilt from it: a saved
        /// "12" sets the slider to 12 and the font to (FontSize)12.
        /// </summary>
        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);

            var orientationString = state.Data["orientation"];
            var soundStatus = state.Data["sound_status"];
            var seekBarValueString = state.Data["font"];
            var pageTypeString = state.Data["page_type"];

            PageType = JsonConvert.DeserializeObject<SettingDialogType>(pageTypeString);
            CurrentOrientation = JsonConvert.DeserializeObject<OrientationProgram>(orientationString);
            CurrentSoundStatus = JsonConvert.DeserializeObject<SoundStatus>(soundStatus);
            SeekBarValue = JsonConvert.DeserializeObject<int>(seekBarValueString);
        }

        /// <summary>
        /// Closes with a null result, unlike Confirm, which returns an ApplicationSetting.
        /// </summary>
        protected override async Task OnClose()
        {
            await navigationService.Close(this, null);
        }

        /// <summary>
        /// Opens the attention dialog with fixed rules for reading rebuses as its text. Nothing is
        /// done with the navigation result.
        /// </summary>
        private async Task OnShowRules()
        {
            await navigationService.Navigate<DashboardAttentionDialogViewModel, DashboardDialogModel>(new DashboardDialogModel
            {
                Text = "* каждая запятая слева/ отнять 1 букву (в начале/в конце)\n" +
                "* знак равенства - заменить одной буквы на другую\n" +
                "* зачеркнутая буква - удалить эту букву\n" +
                "* цифры означают порядковые номера букв\n" +
                "* уголок над двумя цифрами - вставить в это место буквы\n" +
                "* набор цифр - перестановка букв соответственно этим цифрам\n" +
                "* перевернутая картинка - читать ее название с конца\n" +
                "* что-то над чем-то и разделены линией - это НАД и ПОД\n" +
                "* что-то внутри буквы - использовать предлог В\n" +
                "* \"бегущая\" буква(картинка) - предлоги К и ОТ\n" +
                "* что-то позади чего-то - предлог ЗА и ПЕРЕД\n" +
                "* что-то сидит сверху - предлог НА\n" +
                "* \"прслонившася\" сбоку буква - предлог У\n" +
                "* что-то спрыгивает - предлог С\n" +
                "* много мелких букв поверх буквы - предлог ПО\n" +
                "* нота с 5-ю линейками - название ноты\n" +
                "* в ребусах могут быть зашифрованы:\n" +
                "   - имена собственные\n" +
                "   - множественные числа\n" +
                "   - разговорные слова\n",
                Type = DashboardDialogType.Typical
            }, null);
        }

        /// <summary>
        /// Shows a dialog explaining that counters of solved puzzles can be entered by hand. Type
        /// is left at its default.
        /// </summary>
        private async Task OnCountQuestion()
        {
            await navigationService.Navigate<DashboardTypicalDialogViewModel, DashboardDialogModel>(new DashboardDialogModel
            {
                Text = "Здесь вы можете вручную внести показания счетчиков разгаданных кроссвордов и головоломок"
            }, null);
        }

        /// <summary>
        /// Opens the counter editor with no parameter.
        /// </summary>
        private async Task OnCountClick()
        {
            await navigationService.Navigate<ChangeCounterViewModel>(null);
        }

        #region methods
        /// <summary>
        /// For TrueOrLie, any stored orientation other than System is replaced by LandscapeLeft,
        /// while System passes through unchanged. For every other type, the stored orientation is
        /// used as it is.
        /// </summary>
        private void InitOrientation()
        {
            var currentOrientation = CurrentApplicationSetting.Orientation;
            if (PageType == SettingDialogType.TrueOrLie && currentOrientation != OrientationProgram.System)
            {
                CurrentOrientation = OrientationProgram.LandscapeLeft;
            }
            else
            {
                CurrentOrientation = currentOrientation;
            }
        }

        private void SetOrientation(OrientationProgram orientation)
        {
            CurrentOrientation = orientation;
        }

        private void SetOrientationStatus(int status)
        {
            CurrentOrientation = (OrientationProgram)status;
        }

        private void SetSoundStatus(SoundStatus status)
        {
            CurrentSoundStatus = status;
        }

        private void SetSoundStatus(int status)
        {
            CurrentSoundStatus = (SoundStatus)status;
        }


        /// <summary>
        /// _closeManually is set before the delay and the close. That way, if ViewDestroy runs
        /// while this close is in progress, it does not issue a second close with null. The result
        /// copies the current property values, so the caller receives whatever the bound controls
        /// last set.
        /// </summary>
        private async Task ConfirmAsync()
        {
            _closeManually = true;
            await Task.Delay(20);
            await navigationService.Close(this, new ApplicationSetting
            {
                FontSize = CurrentFontSize,
                OrientationProgram = CurrentOrientation,
                SoundStatus = CurrentSoundStatus,
                SkipSolvedLetterInCrossword = SkipSolvedLetterInCrossword,
                AutomationZoom = AutomationZoom,
                AutomationChangeWord = AutomationChangeWord
            });
        }


        private void progressChanged(int value)
        {
            SeekBarValue = value;
        }

        /// <summary>
        /// The page depends on the application build reported by the platform service: one page
        /// each for the two named builds and a shared page for any other. Without a connection, no
        /// browser opens and the message dialog is shown instead.
        /// </summary>
        private void ShowWebPageCommand()
        {
            if (_connectivityService.IsConnected)
            {
                string url = "";
                if (_platformSpecific.Application == ApplicationType.Android3000)
                {
                    url = "https://mob.puzzles.example/oshibka-3000.htm";
                }
                else if (_platformSpecific.Application == ApplicationType.Android10000)
                {
                    url = "https://mob.puzzles.example/oshibka-scan.htm";
                }
                else
                {
                    url = "https://mob.puzzles.example/oshibka.htm";
                }
                _browser.OpenBrowser(new Uri(url));
            }
            else
            {
                _dialogService.DisplayConfirmDialog("", "Пожалуйста проверьте подключение к Интернету", "OK", "", false, true, true);
            }
        }

        /// <summary>
        /// Maps PageType to a help page. The three Courts6 variants share one page, and the three
        /// Courts8 variants share another. Any type without a branch, such as TrueOrLie, opens the
        /// general crossword page.
        /// </summary>
        private void ShowHowItWorkCommand()
        {
            if (_connectivityService.IsConnected)
            {
                if (PageType == SettingDialogType.CrosswordGerman)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/cross-nem.htm"));
                }
                else if (PageType == SettingDialogType.Scanword)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/scanword.htm"));
                }
                else if (PageType == SettingDialogType.CrosswordImage)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/kross-foto.htm"));
                }
                else if (PageType == SettingDialogType.ExcessWord)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/lishnee.htm"));
                }
                else if (PageType == SettingDialogType.NextWord)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/sosedi.htm"));
                }
                else if (PageType == SettingDialogType.NumerBuses)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/keyword.htm"));
                }
                else if (PageType == SettingDialogType.Courts6 || PageType == SettingDialogType.Courts6Confused || PageType == SettingDialogType.Courts6WithoutVowel)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/6-bukv.htm"));
                }
                else if (PageType == SettingDialogType.Courts8 || PageType == SettingDialogType.Courts8Confused || PageType == SettingDialogType.Courts8WithoutVowel)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/8-bukv.htm"));
                }
                else if (PageType == SettingDialogType.Abrakadabra)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/abra.htm"));
                }
                else if (PageType == SettingDialogType.Courts4)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/4-bukvy.htm"));
                }
                else if (PageType == SettingDialogType.Pictograma)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/cross-pict.htm"));
                }
                else if (PageType == SettingDialogType.ForPlace)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/mesto.htm"));
                }
                else if (PageType == SettingDialogType.Puzzles)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/pasl.htm"));
                }
                else if (PageType == SettingDialogType.Fillword)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/filword-ob.htm"));
                }
                else if (PageType == SettingDialogType.FillwordAnswer)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/filword-otv.htm"));
                }
                else if (PageType == SettingDialogType.FillwordQuestion)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/filword-vop.htm"));
                }
                else if (PageType == SettingDialogType.Fillscan)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/filscan.htm"));
                }
                else if (PageType == SettingDialogType.Rebus)
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/rebusy.htm"));
                }
                else
                {
                    _browser.OpenBrowser(new Uri("https://mob.puzzles.example/crossword.htm"));
                }
            }
            else
            {
                _dialogService.DisplayConfirmDialog("", "Пожалуйста проверьте подключение к Интернету", "OK", "", false, true, true);
            }
        }
        #endregion
        #region fields
        /// <summary>
        /// The three crossword flags are loaded in Initialize and returned in the Confirm result.
        /// They are not written to the saved bundle.
        /// </summary>
        private bool _skipSolvedLetterInCrossword;
        public bool SkipSolvedLetterInCrossword
        {
            get => _skipSolvedLetterInCrossword;
            set => SetProperty(ref _skipSolvedLetterInCrossword, value);
        }

        private bool _automationChangeWord;
        public bool AutomationChangeWord
        {
            get => _automationChangeWord;
            set => SetProperty(ref _automationChangeWord, value);
        }

        private bool _automationZoom;
        public bool AutomationZoom
        {
            get => _automationZoom;
            set => SetProperty(ref _automationZoom, value);
        }

        /// <summary>
        /// Set by ConfirmAsync, or by ViewDestroy when it closes the dialog itself. Once it is
        /// true, ViewDestroy issues no close.
        /// </summary>
        private bool _closeManually;
        #endregion
    }
}
