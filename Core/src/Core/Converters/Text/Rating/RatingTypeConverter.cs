using System;
using System.Globalization;
using Core.Models.Enums;
using MvvmCross.Converters;

namespace Core.Converters.Text.Rating
{
    /// <summary>
    /// Rating tab title: the OfflineModeCross type covers crosswords and puzzles, and every other
    /// game type is labelled as duels.
    /// </summary>
    public class RatingTypeConverter : MvxValueConverter<GameType, string>
    {
        protected override string Convert(GameType value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == GameType.OfflineModeCross)
            {
                return "Кроссворды и головоломки";
            }
            return "Дуэли";
        }
    }
}
