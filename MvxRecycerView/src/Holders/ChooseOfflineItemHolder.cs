/*
 * Turns clicks on two images inside a RecyclerView item into the holder's QuestionClick and
 * CrossClick events. Click subscriptions are weak and are made when the holder is attached to the
 * window. They are disposed and nulled on detach or Dispose, so a recycled holder subscribes again
 * on its next attach.
 */
using System;
using Android.Views;
using MvvmCross.WeakSubscription;
using Core;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using Android.Runtime;

namespace MvxRecycerView.Holders
{
    [Core.Preserve(AllMembers = true)]
    public class ChooseOfflineItemHolder : MvxRecyclerViewHolder
    {
        View _goToQuestionView;
        private IDisposable goToQuestionClickSubscription;
        View _goToDuelView;
        private IDisposable goToDuelClickSubscription;

        public ChooseOfflineItemHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Views are looked up once here; the JNI handle constructor skips this, leaving both
            // fields null.
            _goToQuestionView = this.ItemView.FindViewById<View>(Resource.Id.imageViewQuestion);
            _goToDuelView = this.ItemView.FindViewById<View>(Resource.Id.imageViewDuel);

        }

        protected ChooseOfflineItemHolder(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();


            // The null check stops a second subscription if attach is reported twice without a
            // detach in between.
            if (goToQuestionClickSubscription == null)
            {
                goToQuestionClickSubscription = _goToQuestionView.WeakSubscribe(nameof(_goToQuestionView.Click), GoToQuestionClick);
            }
            if (goToDuelClickSubscription == null)
            {
                goToDuelClickSubscription = _goToDuelView.WeakSubscribe(nameof(_goToDuelView.Click), GoToDuelClick);
            }
        }

        public override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            // DisposeSubs nulls the fields, which lets the next OnAttachedToWindow subscribe
            // again.
            DisposeSubs();

        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Safe to follow a detach: DisposeSubs checks for null before disposing, so a second
            // call does nothing.
            DisposeSubs();
        }

        private void DisposeSubs()
        {
            if (this.goToQuestionClickSubscription != null)
                this.goToQuestionClickSubscription.Dispose();
            this.goToQuestionClickSubscription = null;
            if (this.goToDuelClickSubscription != null)
                this.goToDuelClickSubscription.Dispose();
            this.goToDuelClickSubscription = null;
        }

        #region Events

        public event EventHandler<EventArgs> QuestionClick;
        /// <summary>
        /// Re-raises with the holder as sender, so listeners get the holder and its bound item
        /// rather than the clicked image.
        /// </summary>
        protected virtual void GoToQuestionClick(object sender, EventArgs e)
        {
            this.QuestionClick?.Invoke(this, e);
        }
        public event EventHandler<EventArgs> CrossClick;
        /// <summary>
        /// The duel image raises CrossClick; listeners must subscribe to that name.
        /// </summary>
        protected virtual void GoToDuelClick(object sender, EventArgs e)
        {
            this.CrossClick?.Invoke(this, e);
        }
        #endregion
    }
}
