/*
 * Chooses a button caption by crossword type. CrosswordType.OneMan gets a plain finish label;
 * every other type gets a label for reporting that the puzzle is finished.
 */
using System;
using System.Globalization;
using Core.Models.APIModel;
using MvvmCross.Converters;

namespace Core.Converters.Text.Crossword
{
    public class CrosswordTypeFinishTextConverter : MvxValueConverter<CrosswordType, string>
    {
        protected override string Convert(CrosswordType value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == CrosswordType.OneMan)
            {
                return "Завершить";
            }
            return "Сообщить об окончании";
        }
    }
}
