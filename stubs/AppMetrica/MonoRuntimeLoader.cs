// Stand-in of the AppMetrica Android package (its managed runtime loader) for compiling only.
namespace YandexMetrics.Runtime.Loader.Android
{
	// Loads the managed runtime when the analytics component starts a service of the app.
	public static partial class MonoRuntimeLoader
	{
		// Name of the <meta-data> element by which a service names the class that initializes
		// the runtime loader.
		public const string RUNTIME_LOADER_SERVICE_INITIALIZATION_PROVIDER = "YandexMetrics.Runtime.Loader.Android.RuntimeLoaderServiceInitializationProvider";
	}
}
