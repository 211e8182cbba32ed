// Stand-in of the Android platform (Mono.Android, Android.Animation namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;

namespace Android.Animation
{
	[Register ("android/animation/Animator", DoNotGenerateAcw = true)]
	public abstract partial class Animator : Java.Lang.Object
	{
		protected Animator (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}

	[Register ("android/animation/ValueAnimator", DoNotGenerateAcw = true)]
	public partial class ValueAnimator : Animator
	{
		/// <summary>
		/// Mono.Android's ValueAnimator also has a public parameterless constructor, which this
		/// stub lacks.
		/// </summary>
		protected ValueAnimator (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("android/animation/ValueAnimator$AnimatorUpdateListener", "", "Android.Animation.ValueAnimator/IAnimatorUpdateListenerInvoker")]
		public partial interface IAnimatorUpdateListener : IJavaObject
		{
			void OnAnimationUpdate (ValueAnimator animation);
		}
	}
}
