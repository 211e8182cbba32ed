/*
 * Shows Word items in a recycler list through CrosswordMenuHolder and sets each title's text and
 * size in code after MvvmCross binding. OnCreateViewHolder gives every holder its own binding
 * context. OnBindViewHolder lets the base bind first, then writes the item's ResultString into
 * TvTitle and sizes it from the app's font size setting.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.DroidX.RecyclerView;
using MvxRecycerView.Helpers;
using MvxRecycerView.Holders;
using R = MvxRecycerView.DroidResource;
using Core.ViewModels.Crossword;
using Core.Helpers;
using AndroidX.Core.Content;
using AndroidX.Core.Content.Resources;

using Object = Java.Lang.Object;

namespace MvxRecycerView.Adapters
{
    [Core.Preserve(AllMembers = true)]
    public class CrosswordMenuAdapter : MvxRecyclerAdapter
    {
        public CrosswordMenuAdapter(IMvxAndroidBindingContext bindingContext) : base(bindingContext)
        {
        }

        public CrosswordMenuAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var bindingContext = new MvxAndroidBindingContext(parent.Context, BindingContext.LayoutInflaterHolder);
            return new CrosswordMenuHolder(InflateViewForHolder(parent, viewType, bindingContext), bindingContext) { Id = viewType };
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            base.OnBindViewHolder(holder, position);
            // The item must be a Word or null; any other type throws here, and a null item skips
            // the rest of the binding.
            var item = (Word)GetItem(position);
            if (item != null)
            {
                var holderView = ((CrosswordMenuHolder)holder)?.TvTitle;
                if (holderView is null)
                    return;

                // Below API level 21 the comic_sans_ms font is applied here in code, on every
                // bind.
                if ((int)Build.VERSION.SdkInt < 21)
                {
                    using (var typeface = ResourcesCompat.GetFont(holderView.Context, R.Font.comic_sans_ms))
                    {
                        holderView.Typeface = typeface;
                    }
                }

                holderView.Text = item.ResultString;
                // SmallerSize picks the smaller helper; both take Settings.FontSize, and the
                // result is applied as a pixel size.
                var textSize = item.SmallerSize ? FontHelpers.TextSizeByFontSmaller(Settings.FontSize, holderView.Context) : FontHelpers.TextSizeByFont(Settings.FontSize, holderView.Context);
                holderView.SetTextSize(ComplexUnitType.Px, textSize);

            }
        }
    }
}
