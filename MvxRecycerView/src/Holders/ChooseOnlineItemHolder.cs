/*
 * Turns clicks on three images inside a RecyclerView item, for question, duel and check, into the
 * holder's QuestionClick, DuelClick and CheckClick events. Each click is subscribed weakly when
 * the holder is attached to the window, and only if no subscription already exists. All three are
 * disposed and nulled on detach or Dispose, so a recycled holder subscribes afresh on its next
 * attach and never holds two handlers for one image.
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
    public class ChooseOnlineItemHolder : MvxRecyclerViewHolder
    {
        View _goToQuestionView;
        private IDisposable goToQuestionClickSubscription;
        View _goToDuelView;
        private IDisposable goToDuelClickSubscription;
        View _goToCheckView;
        private IDisposable goToCheckClickSubscription;

        public ChooseOnlineItemHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            // Views are found once per holder; the JNI handle constructor skips these lookups, so
            // the fields stay null for holders made that way.
            _goToQuestionView = this.ItemView.FindViewById<View>(Resource.Id.imageViewQuestion);
            _goToDuelView = this.ItemView.FindViewById<View>(Resource.Id.imageViewDuel);
            _goToCheckView = this.ItemView.FindViewById<View>(Resource.Id.imageCheck);
        }

        protected ChooseOnlineItemHolder(IntPtr handle, JniHandleOwnership ownership) : base(handle, ownership)
        {
        }

        public override void OnAttachedToWindow()
        {
            base.OnAttachedToWindow();
            
            // Each null check is independent, so a subscription missing after a partial dispose is
            // restored without duplicating the others.
            if (goToQuestionClickSubscription == null)
            {
                goToQuestionClickSubscription = _goToQuestionView.WeakSubscribe(nameof(this._goToQuestionView.Click), GoToQuestionClick);
            }
            if (goToDuelClickSubscription == null)
            {
                goToDuelClickSubscription = _goToDuelView.WeakSubscribe(nameof(this._goToDuelView.Click), GoToDuelClick);
            }
            if (goToCheckClickSubscription == null)
            {
                goToCheckClickSubscription = _goToCheckView.WeakSubscribe(nameof(this._goToCheckView.Click), GoToCheckClick);
            }
        }

        public override void OnDetachedFromWindow()
        {
            base.OnDetachedFromWindow();
            // Dropping subscriptions on detach keeps recycled, off-screen holders from raising
            // events.
            DisposeSubs();

        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // DisposeSubs can run after a detach has already cleared the fields, because each
            // field is checked for null before Dispose.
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
            if (this.goToCheckClickSubscription != null)
                this.goToCheckClickSubscription.Dispose();
            this.goToCheckClickSubscription = null;
        }

        #region Events

        public event EventHandler<EventArgs> QuestionClick;
        /// <summary>
        /// Every handler re-raises with the holder as sender and passes the original EventArgs
        /// through, so listeners identify the row by the holder, not by the image.
        /// </summary>
        protected virtual void GoToQuestionClick(object sender, EventArgs e)
        {
            this.QuestionClick?.Invoke(this, e);
        }
        public event EventHandler<EventArgs> DuelClick;
        protected virtual void GoToDuelClick(object sender, EventArgs e)
        {
            this.DuelClick?.Invoke(this, e);
        }
        public event EventHandler<EventArgs> CheckClick;
        /// <summary>
        /// The check image raises CheckClick.
        /// </summary>
        protected virtual void GoToCheckClick(object sender, EventArgs e)
        {
            this.CheckClick?.Invoke(this, e);
        }
        #endregion
    }
}
