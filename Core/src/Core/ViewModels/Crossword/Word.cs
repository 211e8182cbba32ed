using System.Collections.Generic;
using Core.Enums;
using CoreStandart2.Models;
using MvvmCross.ViewModels;

namespace Core.ViewModels.Crossword
{
    /// <summary>
    /// One clue of the clue list: its number and direction, where it lies on the grid, and the
    /// states the list shows. The states change while the list is shown, so they raise
    /// PropertyChanged.
    /// </summary>
    public class Word : MvxNotifyPropertyChanged
    {
        public Word()
        {
        }

        /// <summary>
        /// A clue picked on the grid: its number, clue text, whether it is the active one, its
        /// direction and the letters already entered.
        /// </summary>
        public Word(int number, string text, bool isActive, WordPosition wordPosition, string value)
        {
            Number = number;
            Text = text;
            IsActive = isActive;
            WordPosition = wordPosition;
            Value = value;
        }

        public int Number { get; set; }

        public WordPosition WordPosition { get; set; }

        public int StartRow { get; set; }

        public int StartColumn { get; set; }

        public int Lenght { get; set; }

        public List<TempCell> Cells { get; set; }

        /// <summary>
        /// Text of the clue's row in the list; a clue without it cannot be selected there.
        /// </summary>
        public string ResultString { get; set; }

        /// <summary>
        /// Letters already entered in the word.
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// The list shows this clue in the smaller font scale.
        /// </summary>
        public bool SmallerSize { get; set; }

        string _text;
        public string Text
        {
            get => _text;
            set => SetProperty(ref _text, value);
        }

        bool _isActive;
        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }

        bool _highlited;
        public bool Highlited
        {
            get => _highlited;
            set => SetProperty(ref _highlited, value);
        }

        bool _completed;
        public bool Completed
        {
            get => _completed;
            set => SetProperty(ref _completed, value);
        }

        bool _selectedForPlace;
        public bool SelectedForPlace
        {
            get => _selectedForPlace;
            set => SetProperty(ref _selectedForPlace, value);
        }

        FontSize _fontSize;
        public FontSize FontSize
        {
            get => _fontSize;
            set => SetProperty(ref _fontSize, value);
        }
    }
}
