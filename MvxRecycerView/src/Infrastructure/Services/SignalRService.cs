/*
 * Android bound service whose work here is closing the Akavache blob cache when clients unbind,
 * the task is removed or the service is destroyed. A static instance field tracks whether a bound
 * or started service exists, and a static Binder hands clients a LocalBinder to reach it.
 * ServiceConnection records whether binding succeeded and keeps that LocalBinder for later calls.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Akavache;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Core;
using Core.API.Interfaces;
using MvvmCross;

namespace MvxRecycerView.Infrastructure.Services
{
    [Service]
    public class SignalRService : Service
    {
        private IOnlineService onlineService;

        private const string _tag = "SignalServiceCross";

        public SignalRService()
        {
            try
            {
                // If IOnlineService can't be resolved the error is ignored and the field stays
                // null.
                onlineService = Mvx.Resolve<IOnlineService>();
            }
            catch (System.Exception e)
            {
            }
            // Each construction replaces the static Binder, so clients receive the binder of the
            // newest service object.
            Binder = new LocalBinder(this);
        }

        public static bool IsCreated => instance != null;

        private static SignalRService instance;

        private bool _closingDbInProgress = false;

        public override IBinder OnBind(Intent intent)
        {
            Log.Info(_tag, "ON BIND");
            instance = this;
            // Resets the close guard so this session can close the cache again.
            _closingDbInProgress = false;
            return Binder;
        }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand([In] Intent intent, [In][GeneratedEnum] StartCommandFlags flags, int startId)
        {
            StartCommandResult result = base.OnStartCommand(intent, flags, startId);
            instance = this;
            return result;
        }

        public override bool OnUnbind(Intent intent)
        {
            Log.Info(_tag, "ON Unbind Start");
            CloseDbAkavache();
            instance = null;
            Log.Info(_tag, "ON Unbind End");
            var a = base.OnUnbind(intent);
            // Stops the service after unbinding, which leads to OnDestroy; its second close is
            // skipped by the guard within the one-second window.
            StopSelf();
            return a;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            Log.Info(_tag, "ON Destroy start");
            CloseDbAkavache();
            Log.Info(_tag, "ON Destroy finish");
        }

        public override void OnRebind(Intent intent)
        {
            base.OnRebind(intent);
            Log.Info(_tag, "OnRebind");
        }

        public override void OnTaskRemoved(Intent rootIntent)
        {
            Log.Info("SignalServiceCrossOnTaskRemovedX", "ON Unbind start");
            CloseDbAkavache();
            Log.Info("SignalServiceCrossOnTaskRemovedX", "ON Unbind end");
            base.OnTaskRemoved(rootIntent);
            StopSelf();
        }

        public static IBinder Binder { get; private set; }

        #region nonpublic
        private void CloseDbAkavache()
        {
            // Guards against overlapping closes from unbind, task removal and destroy; if Shutdown
            // throws, the flag stays set until the next OnBind.
            if (_closingDbInProgress)
            {
                return;
            }
            else
            {
                _closingDbInProgress = true;
            }

            try
            {
                Log.Info(_tag, "ClearAkavacheBd");
                // Blocks until Akavache shutdown completes before dropping the LocalMachine and
                // UserAccount caches.
                BlobCache.Shutdown().Wait();
                BlobCache.LocalMachine = null;
                BlobCache.UserAccount = null;

                Log.Info(_tag, "ClearAkavacheBd Finish");
                // Not awaited: the guard clears one second later while this method returns at
                // once.
                EnableCloseDb();
            }
            catch (System.Exception e)
            {

            }
        }

        private async Task EnableCloseDb()
        {
            await Task.Delay(1000);
            _closingDbInProgress = false;
        }
        #endregion
    }

    public class LocalBinder : Binder
    {
        private SignalRService signalRService;

        public LocalBinder(SignalRService signalRService)
        {
            this.signalRService = signalRService;
        }

        public SignalRService GetService() => signalRService;
    }

    public class ServiceConnection : Java.Lang.Object, IServiceConnection
    {
        public ServiceConnection()
        {
            Binder = null;
        }

        public bool IsConnected { get; private set; }
        public LocalBinder Binder { get; private set; }

        public static object Locker = new object();
        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // IsConnected is true only when the binder is a LocalBinder from this process; any
            // other binder type leaves it false and Binder null.
            Binder = service as LocalBinder;
            IsConnected = this.Binder != null;
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            IsConnected = false;
            Binder = null;
        }
    }

}
