/*
 * Adapter for a drag-and-drop recycler list of puzzle cells. It inflates one layout for empty
 * slots and another for filled ones, and can force every cell to a fixed square size. On each bind
 * it pushes the item's values and solved flag into the holder's cell view, tags the view with its
 * item and shows the border only for selected items. It routes the holder's click callback to the
 * adapter's ItemClick event. Item ids come from each item's Id.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Com.Woxthebox.Draglistview;
using System;
using System.Collections.Generic;

namespace MvxRecycerView.Adapters
{
    public class PuzzleAdapter : DragItemAdapter
    {
        private readonly int mLayoutId;
        private readonly int mEmptyLayoutId;
        private readonly int mGrabHandleId;
        float mItemSize;
        private readonly bool mDragOnLongPress;
        private bool mEqualWidth;
        public event EventHandler<View> ItemClick;
        public PuzzleAdapter(IList<ListItem> list, int layoutId, int grabHandleId, int emptyLayoutId, bool dragOnLongPress, bool equalWidth, float itemSize)
        {
            mLayoutId = layoutId;
            mGrabHandleId = grabHandleId;
            mDragOnLongPress = dragOnLongPress;
            mEmptyLayoutId = emptyLayoutId;
            mEqualWidth = equalWidth;
            mItemSize = itemSize;
            ItemList = list;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType) {
            View view = null;
            // View type 0 is what GetItemViewType returns for empty items, and 1 is for filled
            // ones.
            if (viewType == 0)
            {
                view = LayoutInflater.From(parent.Context)
                       .Inflate(mEmptyLayoutId, parent, false); 
            }
            else
            {
                view = LayoutInflater.From(parent.Context)
                           .Inflate(mLayoutId, parent, false);
            }
            // A size of 0 keeps the layout's own dimensions. Any other value sets both width and
            // height to its truncated integer, so 120.7 gives a 120 by 120 cell.
            if (mItemSize != 0)
            {
                var lp = view.LayoutParameters;
                lp.Height = (int)mItemSize;
                lp.Width = (int)mItemSize;

                view.LayoutParameters = lp;
            }
           
            
            // The holder is created without a click callback; OnBindViewHolder attaches one.
            return new ViewHolder(view, mGrabHandleId, mDragOnLongPress);
        }

        public override int GetItemViewType(int position)
        {
            return ItemList[position].Empty ? 0 : 1;
        }

        /// <summary>
        /// The click handler is removed before it is added, so a holder that is bound many times
        /// still holds one subscription to OnItemClick.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);
            // Empty slots get no content or tag, but the border state below is set for every item.
            if (!ItemList[position].Empty)
            {
                (holder as ViewHolder).Background.SetContent(ItemList[position].GetValues());
                (holder as ViewHolder).Background.SetSolved(ItemList[position].Solved);
                holder.ItemView.Tag = ItemList[position];
            }
            // Both branches set visibility, so a recycled holder never keeps the selection border
            // of the item it showed before.
            if (ItemList[position].Selected)
            {
                (holder as ViewHolder).Border.Visibility = ViewStates.Visible;
            }
            else
            {
                (holder as ViewHolder).Border.Visibility = ViewStates.Invisible;
            }

            (holder as ViewHolder).ItemClick -= OnItemClick;
            (holder as ViewHolder).ItemClick += OnItemClick;
        }

        public override long GetUniqueItemId(int position)
        {
            return ItemList[position].Id;
        }

        void OnItemClick(View view) {
            ItemClick?.Invoke(this, view);
        }
    }
    /// <summary>
    /// Finds the cell view, text and border children by resource id and forwards item clicks to the
    /// ItemClick callback.
    /// </summary>
    public class ViewHolder : DragViewHolder
    {
        
        public PackageCellView Background;
        public TextView TextView;
        public Action<View> ItemClick;
        public View Border;
        public ViewHolder(View itemView, int mGrabHandleId, bool mDragOnLongPress, Action<View> click = null) : 
        base(itemView, mGrabHandleId, mDragOnLongPress)
        {
            Background = (PackageCellView)itemView.FindViewById(Resource.Id.layer);
            TextView = (TextView)itemView.FindViewById(Resource.Id.text);
            Border = itemView.FindViewById<View>(Resource.Id.border);
            ItemClick = click;
        }

        public override void OnItemClicked(View view)
        {
            ItemClick?.Invoke(view);
        }

        public override bool OnItemLongClicked(View view)
        {
            // Returning true reports the long click as handled.
            return true;
        }
    }
}
