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
	// The app imports the namespace and uses nothing from it; this type holds it.
	public static class MvxAndroidColorExtensions
	{
	}
}
