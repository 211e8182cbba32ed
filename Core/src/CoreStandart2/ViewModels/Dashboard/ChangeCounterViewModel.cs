/*
 * Editor for three stored counters. Two of them come from Settings, and the third is the
 * true-or-lie question count of a package loaded through the puzzles service. Save writes the
 * values back, starts saving the package if one was loaded, and then closes.
 */
using Core.API.Interfaces;
using Core.Helpers;
using Core.Models.Enums;
using Core.ViewModels;
using MvvmCross.Commands;
using System;
using System.Threading.Tasks;

namespace CoreStandart2.ViewModels.Dashboard
{
    public class ChangeCounterViewModel : BaseViewModel
    {
        private int _crossCount;
        private long _puzzleCount;
        private long _rebusesCount;
        private readonly IPuzzlesService _puzzlesService;
        /// <summary>
        /// Stays null when loading fails or returns nothing. In that case Save leaves PuzzleCount
        /// unsaved.
        /// </summary>
        private Core.Models.APIModel.PackageModel _package;

        public ChangeCounterViewModel(IPuzzlesService puzzlesService)
        {
            _puzzlesService = puzzlesService;
            Save = new MvxAsyncCommand(OnSave);
        }

        public IMvxAsyncCommand Save { get; private set; }

        /// <summary>
        /// Any exception during loading is swallowed. CrossCount is read again after the try, so it
        /// reflects Settings even when loading throws.
        /// </summary>
        public override async Task Initialize()
        {
            try
            {
                CrossCount = Core.Helpers.Settings.SolvedAnonimUserCrossword;
                RebusesCount = Core.Helpers.Settings.ReusesSolvedCount;
                var packageModel = await _puzzlesService?.GetPackageCrosswordsAsync(false, null, null, false, PuzzleType.TruthOrLie);
                if (packageModel != null)
                {
                    _package = packageModel;
                    PuzzleCount = packageModel.CountAllTrueOrLieQuestions;
                }

            }
            catch (Exception)
            {

            }
            CrossCount = Core.Helpers.Settings.SolvedAnonimUserCrossword;

        }

        public int CrossCount
        {
            get { return _crossCount; }
            set { SetProperty(ref _crossCount, value); }
        }

        public long PuzzleCount
        {
            get { return _puzzleCount; }
            set { SetProperty(ref _puzzleCount, value); }
        }

        public long RebusesCount
        {
            get { return _rebusesCount; }
            set { SetProperty(ref _rebusesCount, value); }
        }

        private async Task OnSave()
        {
            Core.Helpers.Settings.SolvedAnonimUserCrossword = CrossCount;
            Core.Helpers.Settings.ReusesSolvedCount = RebusesCount;
            // Without a loaded package, the edited PuzzleCount is not stored anywhere.
            if (_package != null)
            {
                _package.CountAllTrueOrLieQuestions = PuzzleCount;
                // Subscribe with no handlers starts the save without waiting, so the screen closes
                // before the save has completed.
                _puzzlesService?.SavePackageCrosswords(_package).Subscribe();
            }
            await navigation.Close(this);
        }
    }
}
