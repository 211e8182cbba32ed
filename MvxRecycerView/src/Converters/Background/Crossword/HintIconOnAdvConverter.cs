/*
 * Maps a bool to a drawable for an image binding: true gives crossword_view_adv_on and false gives
 * crossword_view_adv_on_unable.
 */
using System.Globalization;
using Android.Runtime;
using MvvmCross.Converters;
using R = MvxRecycerView.DroidResource;

namespace MvxRecycerView.Converters.Background.Crossword
{
    [Preserve(AllMembers = true)]
    public class HintIconOnAdvConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, System.Type targetType, object parameter, CultureInfo culture)
        {
            return value ? R.Drawable.crossword_view_adv_on : R.Drawable.crossword_view_adv_on_unable;
        }
    }
}
