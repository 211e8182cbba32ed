/*
 * Bindable item that pairs a puzzle type and a game type with an active flag. Its auto-property
 * setters raise no change notifications.
 */
using Core.Models.Enums;
using MvvmCross.ViewModels;

namespace Core.ViewModels.Dashboard
{
    public class DashboardChooseGameType : MvxNotifyPropertyChanged
    {
        public PuzzleType PuzzleType { get; set; }
        public GameType GameType { get; set; }
        public bool IsActive { get; set; }
    }
}
