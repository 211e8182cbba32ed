/*
 * Picks the duel outcome text. DuelResult.Lose gives a better-luck-next-time message; every other
 * value, Win included, gives the connection-lost, duel-cancelled message. Both texts use \n for
 * their line breaks.
 */
using System;
using System.Globalization;
using Core.Models.Enums;
using MvvmCross.Converters;

namespace Core.Converters.Text.Crossword
{
    public class CrosswordResultConverter : MvxValueConverter<DuelResult, string>
    {
        protected override string Convert(DuelResult value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == DuelResult.Lose)
            {
                return "В этот раз вам не повезло,\nно в следующий раз\n повезет обязательно!";
            }
            return "Обрыв связи\nДуэль аннулирована\nПопробуйте, пожалуйста, еще раз";
        }
    }
}
