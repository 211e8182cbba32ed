/*
 * Customises the floating view that the drag list view library shows while a puzzle cell is
 * dragged. On bind it copies the clicked cell's PackageCellView content into the drag view and
 * shows the drag view's stroke. On measure it forces the drag view to the clicked view's measured
 * width and height.
 */
using System;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Com.Woxthebox.Draglistview;

namespace MvxRecycerView.Holders
{
    public class PuzzleDragItem : DragItem
    {
        protected PuzzleDragItem(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PuzzleDragItem(Context context, int layoutId) : base(context, layoutId)
        {
        }

        public override void OnBindDragView(View clickedView, View dragView)
        {
            // Both the clicked and the drag layouts must contain a PackageCellView with the
            // puzzle_background id, since the content is copied from one to the other.
            PackageCellView packageCellViewTo = dragView.FindViewById<PackageCellView>(Resource.Id.puzzle_background);
            PackageCellView packageCellViewFrom = clickedView.FindViewById<PackageCellView>(Resource.Id.puzzle_background);
            packageCellViewTo.SetContent(packageCellViewFrom.GetContent());
            dragView.FindViewById(Resource.Id.stroke).Visibility = ViewStates.Visible;
        }

        public override void OnMeasureDragView(View clickedView, View dragView)
        {
            int width = clickedView.MeasuredWidth;
            int height = clickedView.MeasuredHeight;
            // Example: a clicked cell measured at 120x80 px gives the drag view 120x80 layout
            // params, and EXACTLY specs make it measure at 120x80 whatever its content wants.
            dragView.LayoutParameters = new FrameLayout.LayoutParams(width, height);
            int widthSpec = View.MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly);
            int heightSpec = View.MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly);
            dragView.Measure(widthSpec, heightSpec);
        }
    }
}
