/*
 * Adapts MvvmCross recycler items to ChooseOnlineItemHolder rows and turns each row's three click
 * events into bindable commands. Binding a holder subscribes the adapter's handlers to its
 * QuestionClick, DuelClick and CheckClick events, and recycling it removes all three. Each handler
 * gets the holder as sender and runs GoToQuestion, GoToDuel or GoToCheck with that row's
 * DataContext.
 */
using System;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using System.Windows.Input;
using MvxRecycerView.Holders;
using Android.Runtime;

using R = MvxRecycerView.DroidResource;

using Object = Java.Lang.Object;

namespace MvxRecycerView.Adapters
{
    [Core.Preserve(AllMembers = true)]
    public class ChooseOnlineItemAdapter : MvxRecyclerAdapter
    {
        public ChooseOnlineItemAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public ChooseOnlineItemAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ICommand GoToQuestion { get; set; }

        public ICommand GoToDuel { get; set; }

        public ICommand GoToCheck { get; set; }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each holder gets its own binding context, which shares the adapter's layout inflater
            // holder; viewType is passed to InflateViewForHolder and kept as the holder's Id.
            var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            return new ChooseOnlineItemHolder(InflateViewForHolder(parent, viewType, bindingContext), bindingContext) { Id = viewType };
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);
            var item = (ChooseOnlineItemHolder)holder;

            // Removing before adding keeps exactly one subscription per event when a recycled
            // holder is bound again; without it each rebind would add another handler, and one tap
            // would run the command once per handler.
            item.QuestionClick -= OnQuestionClick;
            item.QuestionClick += OnQuestionClick;

            item.DuelClick -= OnDuelClick;
            item.DuelClick += OnDuelClick;

            item.CheckClick -= OnCheckClick;
            item.CheckClick += OnCheckClick;
        }

        public override void OnViewRecycled(Object holder)
        {
            base.OnViewRecycled(holder);
            var item = (ChooseOnlineItemHolder)holder;
            item.QuestionClick -= OnQuestionClick;
            item.DuelClick -= OnDuelClick;
            item.CheckClick -= OnCheckClick;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Cleared after base disposal so the adapter no longer holds the three bound commands.
            GoToQuestion = null;
            GoToDuel = null;
            GoToCheck = null;

        }

        protected void OnQuestionClick(object sender, EventArgs e)
        {
            // The sender is the holder whose event fired, and its DataContext is the item bound to
            // that row.
            var rowHolder = (ChooseOnlineItemHolder)sender;
            ExecuteCommandOnItem(GoToQuestion, rowHolder.DataContext);
        }

        protected void OnDuelClick(object sender, EventArgs e)
        {
            var rowHolder = (ChooseOnlineItemHolder)sender;
            ExecuteCommandOnItem(GoToDuel, rowHolder.DataContext);
        }

        protected void OnCheckClick(object sender, EventArgs e)
        {
            var rowHolder = (ChooseOnlineItemHolder)sender;
            ExecuteCommandOnItem(GoToCheck, rowHolder.DataContext);
        }

    }
}
