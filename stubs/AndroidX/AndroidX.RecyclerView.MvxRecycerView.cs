// Stand-in of AndroidX RecyclerView (AndroidX.RecyclerView.Widget namespace: members used by the app), for compiling only; no JVM behind it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	public partial class RecyclerView
	{
		public RecyclerView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		Adapter adapter;
		LayoutManager layout;

		public virtual Adapter GetAdapter () => adapter;
		public virtual void SetAdapter (Adapter adapter) => this.adapter = adapter;
		public virtual LayoutManager GetLayoutManager () => layout;
		public virtual void SetLayoutManager (LayoutManager layout) => this.layout = layout;
		public virtual bool HasFixedSize { get; set; }
		// No child is laid out, so none has a position.
		public virtual int GetChildLayoutPosition (View child) => -1;

		public partial class Adapter
		{
			protected Adapter ()
				: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}

			public virtual int GetItemViewType (int position) => 0;
			public virtual void OnViewRecycled (Java.Lang.Object holder) { }
			/// <summary>
			/// These two notifications tell no observer, so no view is rebound.
			/// </summary>
			public void NotifyDataSetChanged () { }
			public void NotifyItemChanged (int position) { }
		}

		public partial class ViewHolder
		{
			protected ViewHolder (View itemView)
				: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A null itemView throws ArgumentNullException here, where the Java ViewHolder
				// throws IllegalArgumentException.
				ItemView = itemView ?? throw new ArgumentNullException (nameof (itemView));
			}

			public View ItemView { get; }
		}

		public partial class LayoutManager
		{
			protected LayoutManager ()
				: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}

			public virtual void OnLayoutChildren (Recycler recycler, State state) { }
			public virtual bool SupportsPredictiveItemAnimations () => false;
		}

		public partial class ItemDecoration
		{
			protected ItemDecoration ()
				: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Recycler", DoNotGenerateAcw = true)]
		public sealed partial class Recycler : Java.Lang.Object
		{
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw = true)]
		public partial class State : Java.Lang.Object
		{
		}
	}

	[Register ("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
	public partial class LinearLayoutManager : RecyclerView.LayoutManager
	{
		public const int Horizontal = 0;
		public const int Vertical = 1;

		protected LinearLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public LinearLayoutManager (Context context)
			: this (context, Vertical, false)
		{
		}

		/// <summary>
		/// Orientation and reverseLayout are dropped; the real manager keeps them and throws on an
		/// orientation other than 0 or 1.
		/// </summary>
		public LinearLayoutManager (Context context, int orientation, bool reverseLayout)
		{
		}

		public LinearLayoutManager (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
		{
		}

		// Nothing is laid out, so no item is visible.
		public virtual int FindLastCompletelyVisibleItemPosition () => -1;
		public virtual void ScrollToPositionWithOffset (int position, int offset) { }
	}

	[Register ("androidx/recyclerview/widget/GridLayoutManager", DoNotGenerateAcw = true)]
	public partial class GridLayoutManager : LinearLayoutManager
	{
		public GridLayoutManager (Context context, int spanCount)
			: base (context)
		{
		}
	}

	public partial class DividerItemDecoration
	{
		public DividerItemDecoration (Context context, int orientation)
			: this (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		}

		public virtual Android.Graphics.Drawables.Drawable Drawable { get; set; }
	}
}
