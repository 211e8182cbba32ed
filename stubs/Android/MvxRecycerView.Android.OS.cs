// Stand-in of the Android platform (Mono.Android, Android.OS namespace: members used by the app), for compiling only; no JVM behind it.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		JellyBeanMr1 = 17,
		R = 30,
	}

	[Register ("android/os/Build", DoNotGenerateAcw = true)]
	public partial class Build : Java.Lang.Object
	{
		[Register ("android/os/Build$VERSION", DoNotGenerateAcw = true)]
		public partial class VERSION : Java.Lang.Object
		{
			// The SDK level the app targets at most: a phone of that level is assumed.
			public static BuildVersionCodes SdkInt => BuildVersionCodes.R;
		}
	}

	// Values kept by key.
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed partial class Bundle : Java.Lang.Object
	{
		readonly Dictionary<string, object> values = new ();

		public void PutParcelable (string key, IParcelable value) => values [key] = value;
		public Java.Lang.Object GetParcelable (string key) => values.TryGetValue (key, out var v) ? v as Java.Lang.Object : null;
	}

	[Register ("android/os/Binder", DoNotGenerateAcw = true)]
	public partial class Binder : Java.Lang.Object, IBinder
	{
		public Binder ()
		{
		}
	}
}
