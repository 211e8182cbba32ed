// Stand-in of the Android platform (Mono.Android, Android.App namespace) for compiling only; no JVM behind it.
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract partial class Service : ContextWrapper
	{
		protected Service ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		public abstract IBinder OnBind (Intent intent);
	}

	// Puts a <service> element for the class into AndroidManifest.xml.
	[AttributeUsage (AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
	public sealed partial class ServiceAttribute : Attribute
	{
		public bool Exported { get; set; }
	}

	// Puts a <meta-data> element into the manifest element of the class or assembly it is on.
	[AttributeUsage (AttributeTargets.Assembly | AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed partial class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
		public string Value { get; set; }
	}
}
