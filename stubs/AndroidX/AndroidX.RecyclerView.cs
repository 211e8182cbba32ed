// Stand-in of AndroidX RecyclerView (AndroidX.RecyclerView.Widget namespace) for compiling only; no JVM behind it.
using System;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
	public partial class RecyclerView : ViewGroup
	{
		protected RecyclerView (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw = true)]
		public abstract partial class Adapter : Java.Lang.Object
		{
			protected Adapter (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}

			public abstract int ItemCount { get; }

			// With no stable ids, as in Java, every position answers NO_ID (-1).
			public virtual long GetItemId (int position) => -1;

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw = true)]
		public abstract partial class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw = true)]
		public abstract partial class LayoutManager : Java.Lang.Object
		{
			protected LayoutManager (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw = true)]
		public abstract partial class ItemDecoration : Java.Lang.Object
		{
			protected ItemDecoration (IntPtr javaReference, JniHandleOwnership transfer)
				: base (javaReference, transfer)
			{
			}
		}
	}

	[Register ("androidx/recyclerview/widget/DividerItemDecoration", DoNotGenerateAcw = true)]
	public partial class DividerItemDecoration : RecyclerView.ItemDecoration
	{
		protected DividerItemDecoration (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer)
		{
		}
	}
}
