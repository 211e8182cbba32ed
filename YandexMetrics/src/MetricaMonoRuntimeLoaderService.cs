/*
 * Declares an exported Android service whose only role is carrying metadata that names a runtime
 * loader class.
 */
using Android.App;
using Android.Content;
using Android.OS;

namespace YandexMetrics;

[Service(Exported = true)]
[MetaData(YandexMetrics.Runtime.Loader.Android.MonoRuntimeLoader.RUNTIME_LOADER_SERVICE_INITIALIZATION_PROVIDER,
    Value = "YandexMetrics.Runtime.Loader.Android.MonoRuntimeLoader")]
public class MetricaMonoRuntimeLoaderService : Service
{
    public override IBinder? OnBind(Intent? intent)
    {
        // Returning null refuses every bind request, so no client gets an interface.
        return null;
    }
}
