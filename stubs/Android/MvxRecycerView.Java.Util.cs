// Stand-in of the Android platform (Mono.Android: Java.Util, Java.Net, Java.IO, and the namespaces Android.Opengl and Android.Text.Style that the app imports), for compiling only; no JVM behind it.
// Types that only hold a namespace the app imports have no members.
using System;
using Android.Runtime;

namespace Java.Util
{
	public partial class Calendar
	{
		protected Calendar ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		// The calendar of the current moment.
		public static Calendar Instance => new CurrentCalendar ();

		public virtual long TimeInMillis { get; set; }

		sealed class CurrentCalendar : Calendar
		{
			public CurrentCalendar ()
			{
				TimeInMillis = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
			}
		}
	}
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public partial class AtomicBoolean : Java.Lang.Number
	{
		AtomicBoolean ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed partial class URL : Java.Lang.Object
	{
		URL ()
		{
		}
	}
}

namespace Java.IO
{
	// A file path; no file system is reached.
	[Register ("java/io/File", DoNotGenerateAcw = true)]
	public partial class File : Java.Lang.Object
	{
		public File (string pathname)
		{
			AbsolutePath = System.IO.Path.GetFullPath (pathname);
		}

		public File (string parent, string child)
			: this (parent == null ? child : System.IO.Path.Combine (parent, child))
		{
		}

		public string AbsolutePath { get; }

		public virtual bool Exists () => System.IO.File.Exists (AbsolutePath) || System.IO.Directory.Exists (AbsolutePath);
	}
}

namespace Android.Opengl
{
	[Register ("android/opengl/GLES20", DoNotGenerateAcw = true)]
	public partial class GLES20 : Java.Lang.Object
	{
		GLES20 ()
		{
		}
	}
}

namespace Android.Text.Style
{
	[Register ("android/text/style/CharacterStyle", DoNotGenerateAcw = true)]
	public abstract partial class CharacterStyle : Java.Lang.Object
	{
	}
}
