/*
 * Non-generic MvvmCross dialog fragment base with a default constructor and a JNI handle
 * constructor; the generic subclass adds the typed view model.
 */
using System;
using Android.Runtime;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace MvxRecycerView.Fragments
{
#nullable disable
    [Preserve(AllMembers = true)]
    public abstract class BaseDialogFragment : MvxDialogFragment
    {
        public BaseDialogFragment()
        {
        }

        protected BaseDialogFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
#nullable enable
}
