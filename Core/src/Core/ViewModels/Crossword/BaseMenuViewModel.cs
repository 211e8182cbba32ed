/*
 * Drives the clue list shown in a drawer beside a puzzle. Prepare stores the puzzle type, then on
 * a background task stamps the current font size on each Word and assigns the list on the main
 * thread. Three messenger subscriptions change the words' IsActive, Highlited, Completed,
 * SelectedForPlace and FontSize flags. Tapping a word publishes a QuestionReciveMessage back
 * through the same messenger. In ForPlaceWord mode, selection follows its own rules based on word
 * length, and error dialogs are throttled by a short-lived flag.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Core.Infastructure;
using Core.Models.Enums;
using Core.Models.MvxMessangers;
using Core.Infastructure.Abstraction;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using Xamarin.Essentials;

namespace Core.ViewModels.Crossword
{
    public abstract class BaseMenuViewModel : BaseViewModel<CrossWordMenuParametrs>
    {
        private MvxObservableCollection<Word> _questionList;
        public Action<bool> CloseDrawler;
        public Action<int> ScrollList;
        /// <summary>
        /// The tokens are kept in fields because the MvvmCross messenger holds weak subscriptions
        /// by default, and a collected token would silently unsubscribe the handler.
        /// </summary>
        private MvxSubscriptionToken _active;
        private MvxSubscriptionToken _completedWord;
        private MvxSubscriptionToken _updateFont;
        private IDialogService _dialogService;
        private readonly IMvxMessenger _selectedItemRecive;
        /// <summary>
        /// Set while an error dialog has just been shown, so that repeated triggers do not open
        /// more dialogs. EnablePopup clears it after 500 ms.
        /// </summary>
        private bool _popUpInProgress;
        /// <summary>
        /// Length of the word last selected in the grid in ForPlaceWord mode. It stays 0 until such
        /// a selection arrives, so before that SelectQuestion rejects every list tap on a word with
        /// text.
        /// </summary>
        private int _forPlaceSelectedWordSize;

        public BaseMenuViewModel(IMvxMessenger messenger, IDialogService dialogService)
        {
            _selectedItemRecive = messenger;
            _active = messenger.Subscribe<SelectActiveQuestionMessage>(SetItemStatus);
            _completedWord = messenger.Subscribe<SolveWordOnMenuMessage>(CompletWord);
            _updateFont = messenger.Subscribe<UpdateFont>(UpdateFont);
            _dialogService = dialogService;

            SelectItem = new MvxAsyncCommand<Word>(SelectQuestion);
        }

        public IMvxAsyncCommand<Word> SelectItem { get; private set; }

        public bool ShowCloseButton => PuzzleType == PuzzleType.FillwordQuestion;

        public PuzzleType PuzzleType { get; set; }

        public MvxObservableCollection<Word> QuestionListWord
        {
            get => _questionList;
            set
            {
                _questionList = value;
                RaisePropertyChanged(() => QuestionListWord);
            }
        }

        /// <summary>
        /// PuzzleType has a plain setter, so Prepare and ReloadFromBundle raise ShowTitle
        /// themselves after changing it.
        /// </summary>
        public bool ShowTitle => PuzzleType != PuzzleType.CrosswordGerman && PuzzleType != PuzzleType.FillwordQuestion;

        public virtual string Title { get; }

        private bool IsHorizontalMenu => Title == "<u> <b> <i>По горизонтали</i> </b> </u> ";

        /// <summary>
        /// QuestionListWord stays null until the background task finishes, so messages arriving
        /// before then meet an empty list.
        /// </summary>
        public override void Prepare(CrossWordMenuParametrs parameter)
        {
            PuzzleType = parameter.PuzzleType;
            RaisePropertyChanged(() => ShowTitle);

            Task.Run(async () =>
            {
                var questionList = await SetQuestionsList(parameter.Words);

                MainThread.BeginInvokeOnMainThread(
                    () =>
                    {
                        QuestionListWord = questionList;
                    });
            });
        }

        /// <summary>
        /// These keys must match the ones read in ReloadFromBundle. The words are saved as JSON, so
        /// a reload creates new Word instances rather than restoring the ones given to Prepare.
        /// </summary>
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            bundle.Data["ql_word"] = JsonConvert.SerializeObject(QuestionListWord);
            bundle.Data["ql_puzzle_type"] = JsonConvert.SerializeObject(PuzzleType);
            base.SaveStateToBundle(bundle);
        }

        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            var ql_word = state.Data["ql_word"];
            var ql_puzzle_type = state.Data["ql_puzzle_type"];

            QuestionListWord = JsonConvert.DeserializeObject<MvxObservableCollection<Word>>(ql_word);
            PuzzleType = JsonConvert.DeserializeObject<PuzzleType>(ql_puzzle_type);
            RaisePropertyChanged(() => ShowTitle);
        }

        protected override Task OnClose()
        {
            // The drawer is told to close before base.OnClose, even when DisableClosePage keeps
            // the page itself open.
            CloseDrawler?.Invoke(true);
            return base.OnClose();
        }

        /// <summary>
        /// Sets FontSize on each incoming word from the global setting and wraps the same items in
        /// a new observable collection.
        /// </summary>
        private async Task<MvxObservableCollection<Word>> SetQuestionsList(MvxObservableCollection<Word> questionList)
        {
            var result = await Task.Run(
                             () =>
                                 {
                                     var fontSize = CurrentApplicationSetting.FontSize;
                                     return new MvxObservableCollection<Word>(
                                         questionList.Select(
                                             c =>
                                                 {
                                                     c.FontSize = fontSize;
                                                     return c;
                                                 }).ToList());
                                 });

            return result;
        }

        private void SetItemStatus(SelectActiveQuestionMessage item)
        {
            if (item == null)
            {
                return;
            }

            // Disposes all three tokens, so this view model stops receiving every subscribed
            // message; nothing in this class subscribes again.
            if (item.DestroyView)
            {
                _active?.Dispose();
                _active = null;
                _completedWord?.Dispose();
                _completedWord = null;
                _updateFont?.Dispose();
                _updateFont = null;

                return;
            }

            // In ForPlaceWord mode, all handling happens inside this branch, and the Select and
            // UnselectAllBeforeSet flags are ignored.
            if (PuzzleType == PuzzleType.ForPlaceWord)
            {
                if (QuestionListWord?.Any() != true)
                {
                    return;
                }

                // The grid word's length filters the list. For example, with list lengths [4, 5,
                // 5], index 1 highlighted, and a selected grid word of length 5, only index 2 gets
                // SelectedForPlace, any other marked word loses it, and the list scrolls to 2.
                var word = QuestionListWord.FirstOrDefault(c => c.Number == item.Number && c.WordPosition == item.WordPosition);
                if (word?.Text != null)
                {
                    var scrollTo = -1;
                    var size = word.Text.Length;
                    _forPlaceSelectedWordSize = size;
                    for (var i = 0; i < QuestionListWord?.Count; i++)
                    {
                        var currentWord = QuestionListWord[i];
                        if (currentWord?.Text != null)
                        {
                            if (currentWord.Text.Length == size && !currentWord.Highlited)
                            {
                                currentWord.SelectedForPlace = true;

                                if (scrollTo == -1)
                                {
                                    scrollTo = i;
                                }
                            }
                            else if (currentWord.SelectedForPlace)
                            {
                                currentWord.SelectedForPlace = false;
                            }
                        }
                    }

                    if (scrollTo != -1)
                    {
                        ScrollList?.Invoke(scrollTo);
                    }
                }

                // A word placed into the grid is matched by its text, marked highlighted and made
                // inactive.
                if (!string.IsNullOrEmpty(item.HighlitedWord))
                {
                    var currentWord = QuestionListWord.FirstOrDefault(c => c.Text == item.HighlitedWord);
                    if (currentWord != null)
                    {
                        currentWord.Highlited = true;
                        currentWord.IsActive = false;
                    }
                }

                // Highlighted, unsolved words named in DeselectWords lose their highlight. If at
                // least one changed, a single error dialog is shown, subject to the popup
                // throttle.
                if (item?.DeselectWords?.Any() == true)
                {
                    var isErrorOccured = false;
                    foreach (var deselectedString in item.DeselectWords)
                    {
                        var hilitedWord = QuestionListWord?.FirstOrDefault(c => c.Highlited && c.Text == deselectedString && !c.Completed);
                        if (hilitedWord != null)
                        {
                            hilitedWord.Highlited = false;
                            isErrorOccured = true;
                        }
                    }

                    if (isErrorOccured && !_popUpInProgress)
                    {
                        _popUpInProgress = true;
                        _dialogService.ShowErrorText("Вы изменили буквы вписанного по пересечению слова.\nПроверьте правильность написания этого слова.", true, false);
                        EnablePopup();
                    }
                }

                return;
            }

            // When UnselectAllBeforeSet is set and Select is true, the old active word is cleared
            // before the new one is activated. Note that UnselectAll clears only the first active
            // word it finds.
            if (item.UnselectAllBeforeSet)
            {
                UnselectAll();
            }

            if (item.Select)
            {
                SelectActiveItem(item.Number, item.WordPosition);
            }
            else
            {
                UnselectAll();
            }
        }

        private void CompletWord(SolveWordOnMenuMessage solveWordOnMenuMessage)
        {
            SolvedWord(solveWordOnMenuMessage.Number, solveWordOnMenuMessage.WordPosition);
        }

        private async Task SelectQuestion(Word word)
        {
            // Completed words, words without a ResultString, and taps during the crossword
            // tutorial are ignored.
            if (word.Completed || string.IsNullOrEmpty(word.ResultString) || CrosswordMainViewModel.TutorialInProgress)
            {
                return;
            }

            // In ForPlaceWord mode, a tapped word must have the same length as the grid word
            // selected last.
            if (PuzzleType == PuzzleType.ForPlaceWord && word.Text.Length != _forPlaceSelectedWordSize)
            {
                if (!_popUpInProgress)
                {
                    _popUpInProgress = true;
                    _dialogService.ShowErrorText("Нельзя выделять в списке слово, если оно не подходит по количеству букв выделенной в кроссворде горизонтали/вертикали.", true, false);
                    EnablePopup();
                }

                return;
            }
            
            var text = "";
            var status = true;
            // Tapping a highlighted, unsolved word removes its highlight and makes it the only
            // active word. In ForPlaceWord mode, tapping the active word deactivates it and sets
            // status to false. In every other case, text stays empty and status stays true.
            if (word.Highlited && !word.Completed)
            {
                word.Highlited = false;

                if (QuestionListWord?.Any() == true)
                {
                    var currentWord = QuestionListWord?.FirstOrDefault(c => c.IsActive);
                    if (currentWord != null)
                    {
                        currentWord.IsActive = false;
                    }
                }

                word.IsActive = true;
                text = word.Text;
                status = true;
            }
            else if (PuzzleType == PuzzleType.ForPlaceWord && word.IsActive)
            {
                word.IsActive = false;
                text = word.Text;
                status = false;
            }

            // The last argument is the inverse of status, so it is true only in the ForPlaceWord
            // deactivation branch.
            var message = new QuestionReciveMessage(
                this,
                word,
                text,
                !status);

            _selectedItemRecive.Publish(message);
            // SetActiveItem runs whenever status is true, including the case where the word was
            // just activated above.
            if (status)
            {
                await SetActiveItem(word);
            }

            // In these puzzle types the drawer closes 200 ms after a tap. ForPlaceWord and both
            // Fillword list modes keep the drawer open.
            if (PuzzleType != PuzzleType.ForPlaceWord && PuzzleType != PuzzleType.FillwordAnswer && PuzzleType != PuzzleType.FillwordQuestion)
            {
                await Task.Delay(200);
                CloseDrawler?.Invoke(true);
            }
        }

        /// <summary>
        /// Fire-and-forget: nothing awaits the returned task, so the flag clears 500 ms after the
        /// dialog call, regardless of when the dialog is dismissed.
        /// </summary>
        private void EnablePopup()
        {
            Task.Run(async () =>
            {
                await Task.Delay(500);
                _popUpInProgress = false;
            });
        }

        /// <summary>
        /// Runs on the thread pool rather than the main thread. It clears the first active word,
        /// then activates the given word, and does nothing while the list is null.
        /// </summary>
        private async Task SetActiveItem(Word word)
        {
            await Task.Run(
                () =>
                    {
                        if (QuestionListWord != null)
                        {
                            var currentWord = QuestionListWord.FirstOrDefault(c => c.IsActive);
                            if (currentWord != null)
                            {
                                currentWord.IsActive = false;
                            }

                            word.IsActive = true;
                        }
                    });
        }

        /// <summary>
        /// Activates the matching word on the main thread without clearing any other active word;
        /// clearing depends on UnselectAllBeforeSet.
        /// </summary>
        private void SelectActiveItem(int number, WordPosition wordPosition)
        {
            var current = QuestionListWord?.FirstOrDefault(c => c.Number == number && c.WordPosition == wordPosition);
            if (current != null)
            {
                MainThread.BeginInvokeOnMainThread(
                    () =>
                        {
                            current.IsActive = true;
                        });
            }
        }

        private void SolvedWord(int number, WordPosition wordPosition)
        {
            var current = QuestionListWord.FirstOrDefault(c => c.Number == number && c.WordPosition == wordPosition);
            if (current != null)
            {
                current.Completed = true;
                // In these modes a solved word also loses its highlight and active state. In other
                // modes it only becomes Completed.
                if (PuzzleType == PuzzleType.ForPlaceWord || PuzzleType == PuzzleType.FillwordAnswer || PuzzleType == PuzzleType.FillwordQuestion)
                {
                    current.Highlited = false;
                    current.IsActive = false;
                }
            }
        }

        private void UnselectAll()
        {
            var current = QuestionListWord?.FirstOrDefault(c => c.IsActive);
            if (current != null)
            {
                MainThread.BeginInvokeOnMainThread(
                    () =>
                        {
                            current.IsActive = false;
                        });
            }
        }

        private async Task UnselectActiveItem(int number, WordPosition wordPosition)
        {
            await Task.Run(
                () =>
                    {
                        var current = QuestionListWord?.FirstOrDefault(c => c.Number == number && c.WordPosition == wordPosition);
                        if (current != null)
                        {
                            MainThread.BeginInvokeOnMainThread(
                                () =>
                                    {
                                        current.IsActive = false;
                                    });
                        }
                    });
        }

        /// <summary>
        /// Overwrites FontSize on every current word. Words assigned later by Prepare take the
        /// global setting instead.
        /// </summary>
        private void UpdateFont(UpdateFont font)
        {
            foreach (var item in QuestionListWord)
            {
                item.FontSize = font.Font;
            }
        }
    }
}
