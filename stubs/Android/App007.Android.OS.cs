// Stand-in of the Android platform (Mono.Android, Android.OS namespace: members used by the app), for compiling only; no JVM behind it.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		JellyBean = 16,
		JellyBeanMr1 = 17,
		JellyBeanMr2 = 18,
		Kitkat = 19,
		Lollipop = 21,
		LollipopMr1 = 22,
		M = 23,
		N = 24,
		O = 26,
		P = 28,
		Q = 29,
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

		public Bundle ()
		{
		}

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

	[Register ("android/os/Looper", DoNotGenerateAcw = true)]
	public sealed partial class Looper : Java.Lang.Object
	{
		public static Looper MainLooper { get; } = new Looper ();
	}

	[Register ("android/os/Handler", DoNotGenerateAcw = true)]
	public partial class Handler : Java.Lang.Object
	{
		public Handler ()
		{
		}

		public Handler (Looper looper)
		{
		}

		public bool Post (Action action) => false;
		public bool PostDelayed (Action action, long delayMillis) => false;
		public void RemoveCallbacksAndMessages (Java.Lang.Object token) { }
	}
}
