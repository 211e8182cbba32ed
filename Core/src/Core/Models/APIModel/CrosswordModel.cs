/*
 * Holds one puzzle's state as received and played: grid size, answer letters, per-cell solved
 * flags, display arrays for the various puzzle types, and duel and true-or-lie bookkeeping. The
 * progress percentage is computed on demand from these arrays, with separate branches for
 * Abrakadabra, for Puzzles and for letter grids. Through MvvmCross change notification, bound
 * views refresh when isCompleted, progress, Type, NextPackageActive or OnlineType change. Reading
 * progressInt also writes the 0–1 fraction into ProgressTo1, so that value is refreshed as a side
 * effect of the read. Several boolean properties sort PuzzleType into families.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Core.Models.APIModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Plugin.Messenger;
using Xamarin.Essentials;
using Newtonsoft.Json;
using MvvmCross;
using CoreStandart2.Infastructure.Abstraction;
using MvvmCross.ViewModels;
using Core.Models.Enums;
using Core.API.Implementations;

namespace Core.Models.APIModel
{
    /// <summary>
    /// Derives from MvxNotifyPropertyChanged so that RaisePropertyChanged and SetProperty notify
    /// bindings; the plain auto-properties raise no notification when set.
    /// </summary>
    public class CrosswordModel : MvxNotifyPropertyChanged
    {
        public Size size { get; set; }

        bool _isCompleted;
        public bool isCompleted
        {
            get => _isCompleted;
            // Notifies bindings after the field is stored; both progress methods return 100
            // whenever this is true and ignore the grid arrays.
            set { _isCompleted = value;  RaisePropertyChanged(() => isCompleted); }
        }

        public List<string> questions { get; set; }

        public bool[] Higlited { get; set; }

        bool[,] _progress;
        /// <summary>
        /// Indexed [row, column]; a true cell counts as a solved letter in both grid progress
        /// calculations.
        /// </summary>
        public bool[,] progress
        {
            get => _progress;
            // The setter raises a change for progressInt rather than progress, so bindings re-read
            // the percentage, and that read in turn refreshes ProgressTo1.
            set { _progress = value;  RaisePropertyChanged(() => progressInt); }
        }

        public bool AdvShowed { get; set; }

        public bool TempAdvShowed { get; set; }

        public PuzzleType PuzzleType { get; set; }

        /// <summary>
        /// Jagged answer grid in which '.' marks a cell outside every word; both grid progress
        /// methods count each other character as a letter to be filled.
        /// </summary>
        public char[][] answersArray { get; set; }

        public char[,] answersArrayCourts6 { get; set; }

        public string[][] TitleArray { get; set; }

        public string[][] FooterArray { get; set; }

        public string[][] TempValues { get; set; }

        public bool[][] HighlitedItems { get; set; }

        public LinesTypeModel[][] FillwordLines { get; set; }

        public bool[][] VisibileItems { get; set; }

        public bool[][] ShouldBeVisibleItems { get; set; }

        public string name { get; set; }

        public string package { get; set; }

        public string packageId { get; set; }

        public int positionOnPackage { get; set; }

        /// <summary>
        /// Builds the menu caption from PuzzleType plus positionOnPackage, with spacing that
        /// differs by branch. CrosswordMini picks one of two captions from the application type
        /// reported by the IPlatformSpecific service in the MvvmCross IoC container, so that
        /// service must be registered before this getter runs. Any type not listed gets the generic
        /// default caption.
        /// </summary>
        public string DashboardMenuTitle
        {
            get
            {
                switch (PuzzleType)
                {
                    case PuzzleType.CrosswordHarder: return $"Кроссворд посложнее       {positionOnPackage}";
                    case PuzzleType.CrosswordEasy: return $"Кроссворд полегче       {positionOnPackage}";
                    case PuzzleType.CrosswordMedium: return $"Кроссворд средний       {positionOnPackage}";
                    case PuzzleType.CrosswordGerman: return $"Кроссворд \"Немецкий\"       {positionOnPackage}";
                    case PuzzleType.CrosswordWithoutVowel: return $"Кроссворд \"Безгласные\"       {positionOnPackage}";
                    case PuzzleType.CrosswordСonfusion: return $"Кроссворд \"Путаница\"       {positionOnPackage}";
                    case PuzzleType.CrosswordMini: return Mvx.IoCProvider.Resolve<IPlatformSpecific>().Application == CoreStandart2.Models.Enums.ApplicationType.Android10000 ? $"Блиц-кроссворд       {positionOnPackage}" : $"Кроссворд-пятиминутка       {positionOnPackage}";
                    case PuzzleType.CrosswordEston: return $"Кроссворд \"Эстонский\"       {positionOnPackage}";
                    case PuzzleType.ScanwordHard: return $"Сканворд посложнее       {positionOnPackage}";
                    case PuzzleType.ScanwordEasy: return $"Сканворд полегче       {positionOnPackage}";
                    case PuzzleType.ScanwordMedium: return $"Сканворд средний       {positionOnPackage}";
                    case PuzzleType.CrosswordWithPicture: return $"Кросс-картинки     {positionOnPackage}";
                    case PuzzleType.NextWord: return $"Кроссворд \"Соседняя буква\"     {positionOnPackage}";
                    case PuzzleType.NumberBuses: return $"Кейворд (числобус)     {positionOnPackage}";
                    case PuzzleType.ExcessWord: return $"Кроссворд \"Лишняя буква\"     {positionOnPackage}";
                    case PuzzleType.Court4: return $"Сотовый \"4-буквенный\"     {positionOnPackage}";
                    case PuzzleType.Court6: return $"Сотовый \"6-буквенный\"     {positionOnPackage}";
                    case PuzzleType.Court8: return $"Сотовый \"8-буквенный\"     {positionOnPackage}";
                    case PuzzleType.Court6Confused: return $"6-буквенный \"Путаница\"     {positionOnPackage}";
                    case PuzzleType.Court8Confused: return $"8-буквенный \"Путаница\"     {positionOnPackage}";
                    case PuzzleType.Court6WithoutVowel: return $"6-буквенный \"Безгласные\"     {positionOnPackage}";
                    case PuzzleType.Court8WithoutVowel: return $"8-буквенный \"Безгласные\"     {positionOnPackage}";
                    case PuzzleType.Pictograma: return $"Кросс-пиктограмма     {positionOnPackage}";
                    case PuzzleType.ForPlaceWord: return $"Кроссворд \"По местам\"     {positionOnPackage}";
                    case PuzzleType.Abrakadabra: return $"Кроссворд \"Абракадабра\"   {positionOnPackage}";
                    case PuzzleType.Puzzles: return $"Кросс-пазлы     {positionOnPackage}";
                    case PuzzleType.Fillword:return $"Филворд обычный     {positionOnPackage}";
                    case PuzzleType.FillwordAnswer:return $"Филворд с ответами     {positionOnPackage}";
                    case PuzzleType.FillwordQuestion:return $"Филворд с вопросами     {positionOnPackage}";
                    case PuzzleType.Fillscan:return $"Филскан     {positionOnPackage}";

                    default: return $"Кроссворд       {positionOnPackage}";
                }
            }
        }

        public int type { get; set; }

        /// <summary>
        /// Calls GetProgress on every read. Only results within 0–100 are also written to
        /// ProgressTo1 as a fraction, so 35 becomes 0.35; a result outside that range is still
        /// returned but leaves ProgressTo1 unchanged.
        /// </summary>
        public int progressInt
        {
            get
            {
                var progress = GetProgress();
                if (progress >= 0 && progress <= 100)
                    ProgressTo1 = progress / 100f;
                return progress;
            }
        }

        float _progressTo1;
        public float ProgressTo1
        {
            get => _progressTo1;
            set => SetProperty(ref _progressTo1, value);
        }

        /// <summary>
        /// Synchronous letter-grid percentage without the type branches of GetProgress. It counts
        /// the true cells of progress and the non-'.' cells of answersArray, subtracts
        /// CountSkipedLetter from both counts and truncates. Example: 12 solved cells, 30 letter
        /// cells and 2 skipped give (10/28)*100 = 35.7, returned as 35.
        /// </summary>
        public int GetProgressSync()
        {
            if (isCompleted) return 100;
            if (progress == null) return 0;

            var arrLength = progress.GetLength(0);
            var arrLength2 = progress.GetLength(1);

            var letterCount = 0;
            for (var i = 0; i < arrLength; i++)
            {
                for (var j = 0; j < arrLength2; j++)
                {
                    if (progress[i, j]) letterCount += 1;
                }
            }

            var crosswordLength = 0;
            for (var i = 0; i < answersArray.Length; i++)
            {
                for (var j = 0; j < answersArray[i].Length; j++)
                {
                    if (answersArray[i][j] != '.')
                        crosswordLength += 1;
                }
            }
            
            // The same CountSkipedLetter comes off both counts, so those cells neither raise nor
            // lower the share of solved letters.
            letterCount -=CountSkipedLetter;
            crosswordLength -= CountSkipedLetter;

            return (int)(((float)letterCount / (float)crosswordLength) * 100);
        }

        /// <summary>
        /// Type-aware percentage read by progressInt. It returns 100 when completed and 0 when
        /// progress is null, and this applies even to Abrakadabra and Puzzles, whose branches never
        /// read progress.
        /// </summary>
        private int GetProgress()
        {
            if (isCompleted) return 100;
            var progress = 0;

            if (this.progress == null)
                return 0;

            // Abrakadabra measures hidden cells. fullCount is the number of false entries in
            // ShouldBeVisibleItems and openCount the number of false entries in VisibileItems,
            // both scanned over the same rows and columns. Example: fullCount 8 and openCount 6
            // give 75; an openCount above fullCount is capped at 100.
            if (PuzzleType == PuzzleType.Abrakadabra)
            {
                var fullCount = 0;
                var openCount = 0;

                for (int i = 0; i < ShouldBeVisibleItems.Length; i++)
                {
                    for (int j = 0; j < ShouldBeVisibleItems[0].Length; j++)
                    {
                        if (!ShouldBeVisibleItems[i][j])
                            fullCount += 1;

                        if (!VisibileItems[i][j])
                            openCount += 1;
                    }
                }

                if (openCount > fullCount)
                    return 100;

                return (int)((float)openCount / (float)fullCount * 100);
            }

            // Puzzles progress is the number of non-empty PuzzleGridModel items minus one, divided
            // by PuzzleItemsCount; for example, 5 non-empty pieces out of 9 give 4/9*100 = 44.
            if (PuzzleType == PuzzleType.Puzzles)
            {
                var progress1 = PuzzleGridModel?.Count(c => !c.Empty) - 1;
                return (int)(((float)progress1.Value / (float)PuzzleItemsCount) * 100);
            }

            // The grid count runs on the thread pool while the caller blocks on it, so the method
            // still returns synchronously. The lambda writes the outer local progress, which is
            // why the field is reached as this.progress inside it.
            Task.Run(() =>
            {               
                var arrLength = this.progress.GetLength(0);
                var arrLength2 = this.progress.GetLength(1);
                var letterCount = 0;
                for (var i = 0; i < arrLength; i++)
                {
                    for (var j = 0; j < arrLength2; j++)
                    {
                        if (this.progress[i, j])
                            letterCount += 1;
                        else if (PuzzleType == PuzzleType.NumberBuses || PuzzleType == PuzzleType.NextWord || PuzzleType == PuzzleType.ForPlaceWord)
                            if (TempValues?.Any() == true && !string.IsNullOrEmpty(TempValues[i][j]))
                                letterCount++;
                    }
                }

                var crosswordLength = 0;
                for (var i = 0; i < answersArray.Length; i++)
                {
                    for (var j = 0; j < answersArray[i].Length; j++)
                    {
                        if (answersArray[i][j] != '.')
                            crosswordLength += 1;
                    }
                }
                
                letterCount -= CountSkipedLetter;
                crosswordLength -= CountSkipedLetter;
                // The cast truncates toward zero, so 99.9 percent reports as 99.
                progress = (int)(((float)letterCount / (float)crosswordLength) * 100);
            }).GetAwaiter().GetResult();

            return progress;
        }

        public CrosswordModelType PageType { get; set; }

        CrosswordType _type;
        public CrosswordType Type
        {
            get => _type;
            set { _type = value; RaisePropertyChanged(() => Type); }
        }

        public int CountSkipedLetter { get; set; }

        bool _nextPackageActive;
        public bool NextPackageActive
        {
            get => _nextPackageActive;
            set => SetProperty(ref _nextPackageActive, value);
        }

        public double Duration { get; set; }

        public string CustomText { get; set; }

        public int Rank { get; set; }

        OnlineType _onlineType;
        public OnlineType OnlineType
        {
            get => _onlineType;
            set => SetProperty(ref _onlineType, value);
        }

        public string opponentId { get; set; }

        public string DuelId { get; set; }

        public string OwnerId { get; set; }

        public int TrueOrLiePosition { get; set; }

        public int TrueOrLieCountAllSolved { get; set; }

        public int TrueOrLieCountCurrentSolved { get; set; }

        public long TrueOrLieAll { get; set; }

        public int TrueOrLieCurrent { get; set; }

        public TrueOrLieModel TrueOrLieModelDuel { get; set; }

        public List<QuestionModel> ApiQuestions { get; set; }

        /// <summary>
        /// Starts as an empty list, so items can be added without a null check; the other list
        /// properties here start as null.
        /// </summary>
        public List<string> Images { get; set; } = new List<string>();

        public List<CoreStandart2.Models.APIModel.CellCooridinate> CellCooridinatesEston { get; set; }

        public List<CrosswordPuzzleModel> PuzzleGridModel { get; set; }

        public List<CrosswordPuzzleModel> PuzzleAdditionalListModel { get; set; }

        public int PuzzleItemsCount { get; set; }

        /// <summary>
        /// Puzzles grid size in cells, three per piece along each side: 16 items give sqrt 16 = 4,
        /// times 3 = 12. Counts that are not perfect squares truncate, so 10 items give (int)9.49 =
        /// 9.
        /// </summary>
        public int PuzzleGridSize
        {
            get => (int)(Math.Sqrt(PuzzleItemsCount) * 3);
        }

        /// <summary>
        /// Pieces per row, the truncated square root of PuzzleItemsCount: 16 gives 4 and 10 gives
        /// 3.
        /// </summary>
        public int PuzzleItemsInOneRow
        {
            get => (int)Math.Sqrt(PuzzleItemsCount);
        }

        /// <summary>
        /// True for the three scanword types and also for all seven Court types, so IsCourtType
        /// implies IsScanwordType.
        /// </summary>
        public bool IsScanwordType
        {
            get => PuzzleType == PuzzleType.ScanwordEasy
                || PuzzleType == PuzzleType.ScanwordMedium
                || PuzzleType == PuzzleType.ScanwordHard
                || PuzzleType == PuzzleType.Court4
                || PuzzleType == PuzzleType.Court6
                || PuzzleType == PuzzleType.Court8
                || PuzzleType == PuzzleType.Court6Confused
                || PuzzleType == PuzzleType.Court6WithoutVowel
                || PuzzleType == PuzzleType.Court8Confused
                || PuzzleType == PuzzleType.Court8WithoutVowel;
        }

        public bool IsCourtType
        {
            get => PuzzleType == PuzzleType.Court4
                || PuzzleType == PuzzleType.Court6
                || PuzzleType == PuzzleType.Court8
                || PuzzleType == PuzzleType.Court6Confused
                || PuzzleType == PuzzleType.Court6WithoutVowel
                || PuzzleType == PuzzleType.Court8Confused
                || PuzzleType == PuzzleType.Court8WithoutVowel;
        }

        /// <summary>
        /// True for Abrakadabra, ExcessWord and ForPlaceWord, and for all four types that
        /// IsFillword accepts.
        /// </summary>
        public bool CrosswordKeyboardDisable
        {
            get => PuzzleType == PuzzleType.Abrakadabra
                || PuzzleType == PuzzleType.ExcessWord
                || PuzzleType == PuzzleType.ForPlaceWord
                || IsFillword;
        }

        public bool IsFillword
        {
            get => PuzzleType == PuzzleType.Fillscan
                || PuzzleType == PuzzleType.Fillword
                || PuzzleType == PuzzleType.FillwordAnswer
                || PuzzleType == PuzzleType.FillwordQuestion;
        }
    }

    /// <summary>
    /// One piece of a Puzzles-type grid; pieces marked Empty are left out of the count that
    /// GetProgress uses for Puzzles progress.
    /// </summary>
    public class CrosswordPuzzleModel
    {
        public char[][] Values { get; set; }

        public long Id
        {
            set { _id = value; }
        }

        public bool Solved { get; set; }

        public int Position { get; set; }

        public bool Empty { get; set; }

        private long _id;
    }
}
