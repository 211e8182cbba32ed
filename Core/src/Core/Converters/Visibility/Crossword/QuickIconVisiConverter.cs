/*
 * Decides from a PuzzleType whether a bound icon is shown: nine listed puzzle types hide it and
 * every other type shows it.
 */
using Core.Models.Enums;
using MvvmCross.Plugin.Visibility;
using System;
using System.Globalization;

namespace Core.Converters.Visibility.Crossword
{
    public class QuickIconVisiConverter : MvxBaseVisibilityValueConverter<PuzzleType>
    {
        protected override MvvmCross.UI.MvxVisibility Convert(PuzzleType value, object parameter, CultureInfo culture)
        {
            // The listed cases fall through to one Collapsed return; a PuzzleType missing from
            // this list, including a newly added member, reaches the Visible return below.
            switch (value)
            {
                case PuzzleType.Abrakadabra:
                case PuzzleType.NumberBuses:
                case PuzzleType.ExcessWord:
                case PuzzleType.NextWord:
                case PuzzleType.ForPlaceWord:
                case PuzzleType.Fillword:
                case PuzzleType.FillwordQuestion:
                case PuzzleType.FillwordAnswer:
                case PuzzleType.Fillscan:
                    return MvvmCross.UI.MvxVisibility.Collapsed;
            }
            return MvvmCross.UI.MvxVisibility.Visible;
        }
    }
}
