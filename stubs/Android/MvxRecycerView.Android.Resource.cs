// Stand-in of the Android platform (Mono.Android, Android.Resource: the framework resource ids the app names, values from the platform's framework-res), for compiling only.
namespace Android
{
	public partial class Resource
	{
		public partial class Attribute
		{
			public const int ProgressBarStyle = 0x01010077;
			public const int SelectableItemBackground = 0x0101030e;
		}

		public partial class Color
		{
			public const int White = 0x0106000b;
			public const int Black = 0x0106000c;
		}

		public partial class Id
		{
			public const int Message = 0x0102000b;
		}
	}
}
