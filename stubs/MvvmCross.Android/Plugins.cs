// Stand-in of the MvvmCross Visibility and Color plugins on Android (MvvmCross.Plugin.Visibility, MvvmCross.Plugin.Color.Platforms.Android), for compiling only.
using System.Globalization;
using MvvmCross.UI;

namespace MvvmCross.Plugin.Visibility
{
	// Visible for true or any other non-null value, collapsed for false or null.
	public class MvxVisibilityValueConverter : MvxBaseVisibilityValueConverter<object>
	{
		protected override MvxVisibility Convert (object value, object parameter, CultureInfo culture)
			=> value == null || value is false ? MvxVisibility.Collapsed : MvxVisibility.Visible;
	}
}

namespace MvvmCross.Plugin.Color.Platforms.Android
{
	// Turns a colour into the Android one.
	public static class MvxAndroidColorExtensions
	{
		public static global::Android.Graphics.Color ToNativeColor (this System.Drawing.Color color)
			=> new global::Android.Graphics.Color (color.A, color.R, color.G, color.B);
	}
}
