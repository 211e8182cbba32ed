// Stand-in of Plugin.CurrentActivity (the activity the app shows now), for compiling only.
using Android.App;

namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		Activity Activity { get; set; }
	}

	public static class CrossCurrentActivity
	{
		public static ICurrentActivity Current { get; } = new CurrentActivityImplementation ();

		// Keeps the activity it is given; nothing sets one unless a host does.
		sealed class CurrentActivityImplementation : ICurrentActivity
		{
			public Activity Activity { get; set; }
		}
	}
}
