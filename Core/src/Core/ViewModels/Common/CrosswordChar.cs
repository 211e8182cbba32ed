using MvvmCross.ViewModels;

namespace Core.ViewModels.Common
{
    /// <summary>
    /// One letter cell of the selected word. Value, Solved and IsActive change while the word is
    /// shown, so they raise PropertyChanged.
    /// </summary>
    public class CrosswordChar : MvxNotifyPropertyChanged
    {
        /// <summary>
        /// Position of the letter in the word.
        /// </summary>
        public int Postion { get; set; }

        /// <summary>
        /// The correct letter.
        /// </summary>
        public string Answer { get; set; }

        string _value;
        /// <summary>
        /// The letter typed or revealed in the cell.
        /// </summary>
        public string Value
        {
            get => _value;
            set => SetProperty(ref _value, value);
        }

        bool _solved;
        public bool Solved
        {
            get => _solved;
            set => SetProperty(ref _solved, value);
        }

        bool _isActive;
        public bool IsActive
        {
            get => _isActive;
            set => SetProperty(ref _isActive, value);
        }

        public bool PictogramSelected { get; set; }
    }
}
