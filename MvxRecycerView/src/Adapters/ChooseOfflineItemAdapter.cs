/*
 * Adapts MvvmCross recycler items to ChooseOfflineItemHolder rows and turns each row's two click
 * events into bindable commands. Binding a holder subscribes the adapter's handlers to its
 * QuestionClick and CrossClick events, and recycling it removes them. Each handler gets the holder
 * as sender and runs GoToQuestion or GoToCross with that row's DataContext.
 */
using System;
using System.Windows.Input;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvxRecycerView.Holders;
using R = MvxRecycerView.DroidResource;

using Object = Java.Lang.Object;

namespace MvxRecycerView.Adapters
{
    [Core.Preserve(AllMembers = true)]
    public class ChooseOfflineItemAdapter : MvxRecyclerAdapter
    {
        public ChooseOfflineItemAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public ChooseOfflineItemAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ICommand GoToQuestion { get; set; }

        public ICommand GoToCross { get; set; }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Each holder gets its own binding context, which shares the adapter's layout inflater
            // holder; viewType is passed to InflateViewForHolder and kept as the holder's Id.
            var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            return new ChooseOfflineItemHolder(InflateViewForHolder(parent, viewType, bindingContext), bindingContext) { Id = viewType };
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);
            var item = (ChooseOfflineItemHolder)holder;

            // Removing before adding keeps exactly one subscription per event when a holder is
            // bound again; without it each rebind would add a handler, and one tap would run the
            // command several times.
            item.QuestionClick -= OnQuestionClick;
            item.QuestionClick += OnQuestionClick;

            item.CrossClick -= OnDuelClick;
            item.CrossClick += OnDuelClick;
        }

        public override void OnViewRecycled(Object holder)
        {
            base.OnViewRecycled(holder);
            var item = (ChooseOfflineItemHolder)holder;
            item.QuestionClick -= OnQuestionClick;
            item.CrossClick -= OnDuelClick;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // Cleared after base disposal so the adapter drops its references to the bound
            // commands.
            GoToQuestion = null;
            GoToCross = null;

        }

        protected void OnQuestionClick(object sender, EventArgs e)
        {
            // The sender is the holder whose event fired, and its DataContext is the item bound to
            // that row.
            var rowHolder = (ChooseOfflineItemHolder)sender;
            ExecuteCommandOnItem(GoToQuestion, rowHolder.DataContext);
        }

        protected void OnDuelClick(object sender, EventArgs e)
        {
            var rowHolder = (ChooseOfflineItemHolder)sender;
            ExecuteCommandOnItem(GoToCross, rowHolder.DataContext);
        }
    }
}
