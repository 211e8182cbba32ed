/*
 * Builds the download-button caption. The binding parameter must be a boxed PuzzleType, or the
 * unboxing cast throws. The three scanword difficulty types get scanword wording and every other
 * type gets crossword wording. CrosswordModelType.Empty asks for a set; any other value asks for
 * the next set.
 */
using System;
using System.Globalization;
using Core.Models.APIModel;
using Core.Models.Enums;
using MvvmCross.Converters;

namespace Core.Converters.Text.Menu
{
    public class ItemMenuDownloadNextConverter : MvxValueConverter<CrosswordModelType, string>
    {
        protected override string Convert(CrosswordModelType value, Type targetType, object parameter, CultureInfo culture)
        {
            var puzzleType = (PuzzleType)parameter;
            var isScanword = puzzleType == PuzzleType.ScanwordEasy || puzzleType == PuzzleType.ScanwordHard ||
                puzzleType == PuzzleType.ScanwordMedium;
            if (value == CrosswordModelType.Empty)
            {
                return !isScanword ? "Скачать набор кроссвордов" : "Скачать набор сканвордов";
            }
            return !isScanword ? "Скачать следующий набор кроссвордов" : "Скачать следующий набор сканвордов";
        }
    }
}
