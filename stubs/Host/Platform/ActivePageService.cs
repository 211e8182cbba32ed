// Stand-in for the phone's active page check (MvxRecycerView's ActivePageService, IActivePageService): the page is the last crossword or true-or-lie screen the host shows.
using System.Linq;
using Core.Infastructure;
using Core.Models.Enums;
using Core.ViewModels.Crossword;
using CoreStandart2.ViewModels.Crossword;

namespace CrosswordHost.Platform
{
    public class ActivePageService : IActivePageService
    {
        private readonly Host _host;

        public ActivePageService(Host host)
        {
            _host = host;
        }

        public bool CheckIfUserInDuel()
        {
            var page = (BasePuzzleViewModel)_host.Screens.LastOrDefault(s => s is CrosswordMainViewModel || s is TrueOrLieViewModel);
            if (page == null)
                return false;

            // As the puzzle views answer it: true when the puzzle is not a duel.
            return page.CrosswordModel.OnlineType != OnlineType.Duel;
        }
    }
}
