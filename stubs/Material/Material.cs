// Stand-in of the Material components library (Google.Android.Material.*), for compiling only; no JVM behind it.
// The app names NavigationView and FloatingActionButton and imports the other namespaces; one view each holds them.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
	[Register ("com/google/android/material/navigation/NavigationView", DoNotGenerateAcw = true)]
	public partial class NavigationView : FrameLayout
	{
		/// <summary>
		/// Only the constructor that layout inflation uses is given here; the real NavigationView
		/// also has constructors taking a Context alone or a style attribute, and every view in
		/// this file lacks all the real members.
		/// </summary>
		public NavigationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.FloatingActionButton
{
	[Register ("com/google/android/material/floatingactionbutton/FloatingActionButton", DoNotGenerateAcw = true)]
	public partial class FloatingActionButton : ImageButton
	{
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.AppBar
{
	[Register ("com/google/android/material/appbar/AppBarLayout", DoNotGenerateAcw = true)]
	public partial class AppBarLayout : LinearLayout
	{
		public AppBarLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.BottomNavigation
{
	[Register ("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
	public partial class BottomNavigationView : FrameLayout
	{
		public BottomNavigationView (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.Button
{
	[Register ("com/google/android/material/button/MaterialButton", DoNotGenerateAcw = true)]
	public partial class MaterialButton : global::Android.Widget.Button
	{
		public MaterialButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.TextField
{
	[Register ("com/google/android/material/textfield/TextInputLayout", DoNotGenerateAcw = true)]
	public partial class TextInputLayout : LinearLayout
	{
		public TextInputLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Google.Android.Material.BottomSheet
{
	[Register ("com/google/android/material/bottomsheet/BottomSheetDialog", DoNotGenerateAcw = true)]
	public partial class BottomSheetDialog : AndroidX.AppCompat.App.AppCompatDialog
	{
		public BottomSheetDialog (Context context) : base (context) { }
	}
}
