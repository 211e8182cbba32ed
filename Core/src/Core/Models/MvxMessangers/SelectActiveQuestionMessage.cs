using System.Collections.Generic;
using Core.ViewModels.Crossword;
using MvvmCross.Plugin.Messenger;

namespace Core.Models.MvxMessangers
{
    /// <summary>
    /// Either selects a question by number and direction, or, through the list constructor,
    /// deselects the given words.
    /// </summary>
    public class SelectActiveQuestionMessage : MvxMessage
    {
        public bool Select { get; set; }

        public int Number { get; set; }

        public WordPosition WordPosition { get; set; }

        public bool DestroyView { get; set; }

        public string HighlitedWord { get; set; }

        public string SelectedWord { get; set; }

        /// <summary>
        /// Set only by the deselect constructor; it stays null after the select constructor.
        /// </summary>
        public List<string> DeselectWords { get; set; }

        public bool UnselectAllBeforeSet { get; set; }

        /// <summary>
        /// Заставляет WordView с ответами на вопросы выбирать или нет выбранный вопрос
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="select">Нужно ли выбрать</param>
        /// <param name="number">Номер вопроса</param>
        /// <param name="wordPosition">Номер позиции вопроса</param>
        /// <param name="destroyView">Нужно ли закрыть текущее окно (при выборе вопроса, выбирается только те, которе не меньше выбранного, остальные - удаляются)</param>
        /// <param name="unselectAll">Нужно ли перед выбором сбросить все выбранные вопросы</param>
        public SelectActiveQuestionMessage(object sender, bool select,
            int number, WordPosition wordPosition, bool destroyView = false, string highlitedWord = "", string selectedWord = "", bool unselectAll = false) : base(sender)
        {
            Number = number;
            Select = select;
            WordPosition = wordPosition;
            DestroyView = destroyView;
            HighlitedWord = highlitedWord;
            SelectedWord = selectedWord;
            UnselectAllBeforeSet = unselectAll;
        }

        /// <summary>
        /// This constructor leaves every other field at its default, so Select is false and Number
        /// is 0.
        /// </summary>
        public SelectActiveQuestionMessage(object sender, List<string> deselectWords) : base(sender)
        {
            DeselectWords = deselectWords;
        }
    }
}
