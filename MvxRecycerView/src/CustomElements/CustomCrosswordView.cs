/*
 * Grid view that keeps an ordered list of simple-zoom canvas decorations and paints them beneath
 * the crossword grid on every draw. Decorations are drawn in the order they were added. The list
 * is private and only grows, so each decoration stays for the view's lifetime.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using MvxRecycerView.CustomElements.RecyclerViewDecorations.SimpleZoom;
using Org.Quanelio.Ararat.View;

namespace MvxRecycerView.CustomElements
{
    /// <summary>
    /// Crossword view subclass that can be declared in layouts and draws its decorations before
    /// the grid.
    /// </summary>
    public class CustomCrosswordView : CrosswordView
    {
        private readonly List<CustomCanvasDecorationSimpleZoom> _decorations = new List<CustomCanvasDecorationSimpleZoom>();

        public CustomCrosswordView(Context p0) : base(p0)
        {
        }

        public CustomCrosswordView(Context p0, IAttributeSet p1) : base(p0, p1)
        {
        }

        public CustomCrosswordView(Context p0, IAttributeSet p1, int p2) : base(p0, p1, p2)
        {
        }

        protected CustomCrosswordView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public void AddItemDecoration(CustomCanvasDecorationSimpleZoom decoration)
        {
            _decorations.Add(decoration);
            // Invalidate schedules a redraw, so a new decoration appears without waiting for
            // another change.
            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            foreach (var decoration in _decorations)
            {
                decoration.OnDraw(canvas);
            }
            // The base drawing runs last, so the grid paints over anything the decorations drew in
            // the same area.
            base.OnDraw(canvas);
        }
    }
}
