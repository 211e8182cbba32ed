/*
 * Wraps an Action as a Java Runnable; Run invokes OnRun only when it is set.
 */
using System;
using Android.Runtime;

namespace MvxRecycerView.Fragments
{
    internal class CenterImageRunnable : Java.Lang.Object, Java.Lang.IRunnable
    {
        public Action OnRun;

        public void Run()
        {
            OnRun?.Invoke();
        }
    }
}
