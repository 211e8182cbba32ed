/*
 * Declares the puzzle package store that the puzzle screens work through. Most members take the
 * current PackageModel and a puzzle's position in it, and emit the package as updated.
 * CrosswordMainViewModel awaits the first emitted package of each such call, one call at a time,
 * and passes that package to the next call as the current one.
 */
using System;
using System.Collections.Generic;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Threading.Tasks;
using Core.API.Implementations;
using Core.Models.APIModel;
using Core.Models.DbModel;
using Core.Models.Enums;
using CoreStandart2.Models;

namespace Core.API.Interfaces
{
    /// <summary>
    /// Contract for the puzzle packages: download, local cache, progress and prize facts.
    /// </summary>
    public interface IPuzzlesService
    {
        IObservable<Unit> InitNewUser(UserModel user);

        Task<FactPackageModel> CompleteCrosswordPrize(bool mini = false);

        /// <summary>
        /// Every parameter has a default, so a bare call asks for a Crossword package with each
        /// flag false, no key and both counters zero.
        /// </summary>
        Task<PackageModel> GetPackageCrosswordsAsync(
            bool serverPriotity = false,
            string key = null,
            IScheduler scheduler = null,
            bool changeLevel = false,
            PuzzleType puzzleType = PuzzleType.Crossword,
            bool downloadFromServer = false,
            bool ifEmptyDownloadFromServer = false,
            int countSolvedTrueOrLieQuestions = 0,
            long countAllTrueOrLie = 0
            );

        IObservable<Unit> SavePackageCrosswords(PackageModel package);

        IObservable<Unit> RemovePackageCrosswords(bool withPictures);

        IObservable<PackageModel> UpdateAnswerTrueOrLie(PackageModel packageModel, int position, int updateAnswerCount = -1);

        IObservable<PackageModel> UpdateTemporaryAnswers(PackageModel packageModel, int crosswordPosition, CrosswordModel model);

        IObservable<PackageModel> UpdateDelightedAsync(PackageModel packageModel, int crosswordPosition, List<FillwordLineCell> cells, List<FillwordLineCell> lines);

        /// <summary>
        /// CrosswordMainViewModel calls this only after setting the model's isCompleted, so only
        /// once per opened puzzle.
        /// </summary>
        IObservable<PackageModel> CompleteCrossword(PackageModel packageModel, int crosswordPosition);

        IObservable<PackageModel> UpdateAnswerAsync(PackageModel packageModel, int crosswordPosition, List<TempCell> cells, QuestionModel word = null);

        /// <summary>
        /// CrosswordMainViewModel calls this before UpdateTemporaryAnswers, so the typed values
        /// and, for ForPlaceWord, the placed question texts are in the model when it is saved.
        /// </summary>
        void UpdateModelWithTempValues(CrosswordModel crossword, string[][] temps, List<string> highlited);

        IObservable<Unit> FinishCrossword(string packageId, PuzzleType puzzleType = PuzzleType.Crossword, IScheduler scheduler = null, PackageModel packageModel = null, int position = -1);

        /// <summary>
        /// Key of the package cache that Save, Update and Remove act on.
        /// </summary>
        string GetKey();

        void SetKey(string key);

        IObservable<Unit> UpdateTrueOrLieProgressOnServer();

        IObservable<Unit> ChangeShowAdvState(CrosswordModel model);

        IObservable<PackageModel> SaveCurrentCrossword(PackageModel packageModel, int crosswordPosition, CrosswordModel model);

        IObservable<PackageModel> SolveRebusCell(PackageModel packageModel, RebusModel model);

        IObservable<PackageModel> SolveRebus(PackageModel packageModel, int position, bool answerCorrect = true);
    }
}
