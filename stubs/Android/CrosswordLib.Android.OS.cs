// Stand-in of the Android platform (Mono.Android, Android.OS namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Flags]
	public enum ParcelableWriteFlags
	{
		/// <summary>
		/// Only None exists here; Android also defines ReturnValue, which is 1.
		/// </summary>
		None = 0,
	}

	[Register ("android/os/Parcel", DoNotGenerateAcw = true)]
	public sealed partial class Parcel : Java.Lang.Object
	{
		internal Parcel (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject
	{
		int DescribeContents ();
		void WriteToParcel (Parcel dest, [GeneratedEnum] ParcelableWriteFlags flags);
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject
	{
	}

	[Register ("android/os/AsyncTask", DoNotGenerateAcw = true)]
	public abstract partial class AsyncTask : Java.Lang.Object
	{
		protected AsyncTask (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
