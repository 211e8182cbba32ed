/*
 * Row holder for the crossword menu that looks up its title TextView, id vCrossword_category, once
 * at construction.
 */
using System;
using R = MvxRecycerView.DroidResource;
using Android.Views;
using Android.Widget;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace MvxRecycerView.Adapters
{
    [Core.Preserve(AllMembers = true)]
    public class CrosswordMenuHolder : MvxRecyclerViewHolder
    {
        public CrosswordMenuHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView, context)
        {
            TvTitle = itemView.FindViewById<TextView>(R.Id.vCrossword_category);
        }

        /// <summary>
        /// This constructor leaves TvTitle null, which the adapter checks for before use.
        /// </summary>
        protected CrosswordMenuHolder(IntPtr handle, global::Android.Runtime.JniHandleOwnership ownership) : base(handle, ownership) { }

        public TextView TvTitle { get; set; }
    }
}
