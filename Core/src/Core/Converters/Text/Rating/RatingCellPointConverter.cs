/*
 * Sets the header for rating cells. GameType.OfflineModeCross counts crosswords; every other game
 * type counts wins, with a line break before the word for wins.
 */
using System;
using System.Globalization;
using Core.Models.Enums;
using MvvmCross.Converters;

namespace Core.Converters.Text.Rating
{
    public class RatingCellPointConverter : MvxValueConverter<GameType, string>
    {
        protected override string Convert(GameType value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value == GameType.OfflineModeCross)
            {
                return "Количество кроссвордов";
            }
            return "Количество \nпобед";
        }
    }
}
