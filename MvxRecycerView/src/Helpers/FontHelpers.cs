/*
 * Turns a FontSize enum value into a text size in pixels by reading a dimension resource matched
 * to that value through Context.Resources.GetDimension. TextSizeByFontSmaller reuses that lookup
 * and shrinks the result to 70% for enum values whose underlying integer is above 9. MaximumFont,
 * and any value without its own case, fall back to the large_font dimension.
 */
using Android.Content;
using Core.Enums;

namespace MvxRecycerView.Helpers
{
    public static class FontHelpers
    {
        /// <summary>
        /// The threshold tests the enum's integer value, not the size, so reordering or renumbering
        /// FontSize members changes which sizes shrink. For example, a value with integer 10 whose
        /// dimension resolves to 20 px gives 14 px, while integer 9 keeps 20 px.
        /// </summary>
        public static float TextSizeByFontSmaller(FontSize fontSize, Context Context) => 
            TextSizeByFont(fontSize, Context) * (((int)fontSize > 9) ? 0.7f : 1);

        /// <summary>
        /// GetDimension returns the resource value already converted to pixels for the current
        /// display metrics, so callers should set text size in pixel units.
        /// </summary>
        public static float TextSizeByFont(FontSize fontSize, Context Context)
        {
            switch (fontSize)
            {
                case FontSize.Smallest: return Context.Resources.GetDimension(Resource.Dimension.smallest_font);
                case FontSize.Smaller: return Context.Resources.GetDimension(Resource.Dimension.smaller_font);
                case FontSize.Small: return Context.Resources.GetDimension(Resource.Dimension.small_font);
                case FontSize.RatherSmall: return Context.Resources.GetDimension(Resource.Dimension.rather_small_font);
                case FontSize.NotSoSmall: return Context.Resources.GetDimension(Resource.Dimension.not_so_small_font);
                case FontSize.PrettyDamnSmall: return Context.Resources.GetDimension(Resource.Dimension.pretty_damn_small_font);
                case FontSize.LittleSmallerMedium: return Context.Resources.GetDimension(Resource.Dimension.bit_smaller_medium);
                case FontSize.LittleSmallerThanMedium: return Context.Resources.GetDimension(Resource.Dimension.bitSmallerThanMedium);
                case FontSize.Medium: return Context.Resources.GetDimension(Resource.Dimension.medium_font);
                case FontSize.PrettyDang: return Context.Resources.GetDimension(Resource.Dimension.pretty_dang_font);
                case FontSize.PrettyDangMedium: return Context.Resources.GetDimension(Resource.Dimension.pretty_dang_medium);
                case FontSize.RatherMedium: return Context.Resources.GetDimension(Resource.Dimension.rather_medium_font);
                case FontSize.NotSoMedium: return Context.Resources.GetDimension(Resource.Dimension.not_so_medium_font);
                case FontSize.PrettyDamnMedium: return Context.Resources.GetDimension(Resource.Dimension.pretty_damn_medium);
                case FontSize.Large: return Context.Resources.GetDimension(Resource.Dimension.large_font);
                case FontSize.LittleSmallerThanLarge: return Context.Resources.GetDimension(Resource.Dimension.bit_smaller_large);
                case FontSize.LittleSmallerLarge: return Context.Resources.GetDimension(Resource.Dimension.bit_smaller_large_2);
                case FontSize.PrettyDangLarge: return Context.Resources.GetDimension(Resource.Dimension.pretty_debt_large);
                case FontSize.PrettyDamnLarge: return Context.Resources.GetDimension(Resource.Dimension.pretty_damn_large);
                case FontSize.NotSoLarge: return Context.Resources.GetDimension(Resource.Dimension.not_so_large_font);
                case FontSize.RatherLarge: return Context.Resources.GetDimension(Resource.Dimension.rather_large_font);
                case FontSize.Larger: return Context.Resources.GetDimension(Resource.Dimension.larger_font);
                case FontSize.ReallyBig: return Context.Resources.GetDimension(Resource.Dimension.really_big_font);
                case FontSize.Largest: return Context.Resources.GetDimension(Resource.Dimension.largest_font);
                case FontSize.Huge: return Context.Resources.GetDimension(Resource.Dimension.huge_font);
                // MaximumFont shares large_font with Large and with the default branch, so these
                // three give the same size.
                case FontSize.MaximumFont: return Context.Resources.GetDimension(Resource.Dimension.large_font);
                // Values without a case, including integers cast into the enum, land here rather
                // than throwing.
                default: return Context.Resources.GetDimension(Resource.Dimension.large_font);
            }
        }
    }
}
