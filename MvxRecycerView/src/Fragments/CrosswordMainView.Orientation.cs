/*
 * Rebuilds the crossword screen's ConstraintLayout for landscape-left, landscape-right and
 * portrait, and handles word entry from the pictogram and circle keyboards plus touches on the
 * control buttons. Each orientation method clones the container's current constraints into the
 * shared constraintSet field and edits only the anchors it clears. It commits them with ApplyTo,
 * and edits the nested keyboard layout through constraintSetInner the same way. All three return
 * early while a duel result is shown. Word entry checks letters against the selected word, writes
 * them through the ViewModel, and lets the circle keyboard's animation end step on to the next
 * word.
 */
using System;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Plugin.CurrentActivity;
using Xamarin.Essentials;
using View = Android.Views.View;
using Android.Content.Res;
using Android.Animation;
using Android.Graphics;
using Android.Views.Animations;
using Com.Airbnb.Lottie;
using Android.Widget;
using Android.Views;
using Exception = System.Exception;
using Debug = System.Diagnostics.Debug;
using Core.Models;
using Core.Models.APIModel;
using Core.ViewModels.Crossword;
using CoreStandart2.ViewModels.Crossword;
using MvvmCross;
using MvvmCross.Commands;
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using Org.Quanelio.Ararat.Core;
using Org.Quanelio.Ararat.View;
using static Org.Quanelio.Ararat.View.CrosswordView;
using static Org.Quanelio.Ararat.Core.Crossword;
using Core.Models.Enums;
using FFImageLoading;
using FFImageLoading.Views;
using Core.ViewModels.Dashboard;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using AndroidX.ConstraintLayout.Widget;
using MvvmCross.DroidX.RecyclerView;
using AndroidX.RecyclerView.Widget;
using AndroidX.Core.View;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using static MvxRecycerView.CustomElements.CustomCrosswordView;

namespace MvxRecycerView.Fragments
{
    public partial class CrosswordMainView : BasePuzzleCrosswordView<CrosswordMainViewModel>, IOnLongPressListener, IOnStateChangeListener, IOnSelectionChangeListener, IDialogInterfaceOnClickListener, Android.Views.View.IOnTouchListener, IKeybordCircleResult
    {
        #region scaling

        /// <summary>
        /// Places the keyboard in the start half and the grid in the end half, split by a guideline
        /// at 50%. When CrosswordKeyboardDisable is true, the five control packs are stacked into
        /// one vertical column, built bottom-up: hint above container_progress, then front/back,
        /// zoom, progress, and setting on top. The grid then starts after that column instead of at
        /// the guideline.
        /// </summary>
        protected override void SetOrintationLandscapeLeft(bool redrawView = false)
        {
            // While a duel result is displayed the layout is left as it is, so the result view's
            // arrangement is not overwritten.
            if (ViewModel.DuelResult != DuelResult.None) return;
            // Button resizing and the optional delayed re-centering are shared with the right-hand
            // landscape layout and happen before constraints are rebuilt.
            GeneralLandscapeOrintation(redrawView);
            // A horizontal bias of 0 pins the keyboard views to the start edge of the space
            // between the container start and the guideline; the right-hand layout uses 1 to pin
            // them to the end.
            float keyboardHorizontalBias = 0f;

            // Cloning from the live container means every anchor not cleared below keeps its
            // current value, so stale anchors from a previous orientation must be cleared
            // explicitly.
            constraintSet = new ConstraintSet();
            constraintSet.Clone(container);

            var keybordDisable = ViewModel.CrosswordModel.CrosswordKeyboardDisable;
            if (keybordDisable)
            {
                // btnSize is the vertical gap between stacked packs and margin, half of it, is the
                // inset from the keyboard's start edge and zoomOut's top margin. For example, a 48
                // px dimension gives 48 px gaps and a 24 px inset.
                var btnSize = (int)Resources.GetDimension(Resource.Dimension.puzzle_setting_btn);
                var margin = btnSize / 2;
                // Start, end and bottom are cleared before reconnecting so the portrait row's
                // side-to-side chain links cannot pull against the new column anchors.
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.Bottom, Resource.Id.container_progress, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.Start, Resource.Id.kv_keyboard, ConstraintSet.Start, margin);

                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.Bottom, Resource.Id.cl_hint_pack, ConstraintSet.Top);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.Start, Resource.Id.cl_hint_pack, ConstraintSet.Start);

                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.Bottom, Resource.Id.cl_front_back_pack, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.Start, Resource.Id.cl_front_back_pack, ConstraintSet.Start);

                // In column mode the zoom buttons stack vertically. zoomOut's spacing moves from
                // its start margin to its top margin, and the portrait layout reverses this.
                _zoomPackContainer.Orientation = Android.Widget.Orientation.Vertical;
                if (zoomOut != null)
                {
                    // The cast requires zoomOut's parent to be a LinearLayout; any other parent
                    // type throws InvalidCastException.
                    var zoomOutLayoutParema = (LinearLayout.LayoutParams)zoomOut.LayoutParameters;
                    zoomOutLayoutParema.MarginStart = 0;
                    zoomOutLayoutParema.TopMargin = margin;
                    // Reassigning LayoutParameters is what makes the view request a new layout
                    // with the changed margins.
                    zoomOut.LayoutParameters = zoomOutLayoutParema;
                }

                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.Bottom, Resource.Id.cl_zoom_pack, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.Start, Resource.Id.cl_zoom_pack, ConstraintSet.Start);

                _settingPackContainer.Orientation = Android.Widget.Orientation.Vertical;

                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.Bottom, Resource.Id.cl_progress_pack, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.Start, Resource.Id.cl_progress_pack, ConstraintSet.Start);
            }

            // A guideline at 0.50 splits the container into two equal halves: keyboard on the
            // start side, grid on the end side.
            constraintSet.SetGuidelinePercent(Resource.Id.guideline, 0.50f);

            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.Bottom);
            constraintSet.Connect(Resource.Id.crossView, ConstraintSet.End, container.Id, ConstraintSet.End);

            // With the keyboard shown the grid starts at the guideline; without it the grid starts
            // right after the setting pack, which tops the button column, and so gains width.
            if (!keybordDisable)
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Start, Resource.Id.guideline, ConstraintSet.End);
            else
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Start, Resource.Id.cl_setting_pack, ConstraintSet.End);

            constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Bottom, container.Id, ConstraintSet.Bottom);
            // One cell size of start margin keeps a gap between the grid and whatever its start is
            // anchored to; portrait resets this margin to 0.
            constraintSet.SetMargin(Resource.Id.crossView, ConstraintSet.Start, (int)Resources.GetDimension(Resource.Dimension.puzzle_cell_size));


            // The bar keyboard and the circle keyboard are handled independently, and whichever
            // exists is confined between the container start and the guideline.
            if (keyboardView != null)
            {
                constraintSet.Clear(Resource.Id.kv_keyboard, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.kv_keyboard, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.kv_keyboard, ConstraintSet.Start, container.Id, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.kv_keyboard, ConstraintSet.End, Resource.Id.guideline, ConstraintSet.Start);
                constraintSet.SetHorizontalBias(Resource.Id.kv_keyboard, keyboardHorizontalBias);
            }

            if (_circleKeyboard!=null)
            {
                constraintSet.Clear(Resource.Id.crossCircleView, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.crossCircleView, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.crossCircleView, ConstraintSet.Start, container.Id, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.crossCircleView, ConstraintSet.End, Resource.Id.guideline, ConstraintSet.Start);
                constraintSet.SetHorizontalBias(Resource.Id.crossCircleView, keyboardHorizontalBias);
            }

            // The nested keyboard layout has its own guideline "line" at pictogramBias. The
            // animation cover sits between the circle view's left and the line, and the pictogram
            // strip sits between the line and the circle view's right. Its constraints belong to
            // _keyboardContainer, so they need a separate set.
            if (_keyboardContainer!=null)
            {
                constraintSetInner = new ConstraintSet();
                constraintSetInner.Clone(_keyboardContainer);

                constraintSetInner.SetGuidelinePercent(Resource.Id.line, pictogramBias);

                constraintSetInner.Clear(Resource.Id.animCoverV1, ConstraintSet.Right);
                constraintSetInner.Clear(Resource.Id.animCoverV1, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.animCoverV1, ConstraintSet.Right, Resource.Id.line, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.animCoverV1, ConstraintSet.Left, Resource.Id.crossCircleView, ConstraintSet.Left);


                constraintSetInner.Clear(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Right);
                constraintSetInner.Clear(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Right, Resource.Id.crossCircleView, ConstraintSet.Right);
                constraintSetInner.Connect(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Left, Resource.Id.line, ConstraintSet.Right);

                // The inner set is committed before the outer one in this method.
                constraintSetInner.ApplyTo(_keyboardContainer);
            }

            // No edit above is visible until this ApplyTo commits the whole set to the container
            // in one pass.
            constraintSet.ApplyTo(container);
        }

        /// <summary>
        /// Mirror of the left-hand layout: keyboard in the end half with bias 1, grid in the start
        /// half. In column mode the hint pack is anchored to the keyboard's end edge instead of its
        /// start, and the other packs still align their start edges to the pack below. Inside the
        /// keyboard container the guideline is fixed at 0.70, with the cover and pictogram strip
        /// swapped sides.
        /// </summary>
        protected override void SetOrintationLandscapeRight(bool redrawView = false)
        {
            if (ViewModel.DuelResult != DuelResult.None) return;

            GeneralLandscapeOrintation(redrawView);
            float keyboardHorizontalBias = 1f;

            constraintSet = new ConstraintSet();
            constraintSet.Clone(container);

            var keybordDisable = ViewModel.CrosswordModel.CrosswordKeyboardDisable;
            if (keybordDisable)
            {
                var btnSize = (int)Resources.GetDimension(Resource.Dimension.puzzle_setting_btn);
                var margin = btnSize / 2;
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.Bottom);
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.Bottom, Resource.Id.container_progress, ConstraintSet.Top, btnSize);
                // Only the hint pack uses an end anchor here. The packs stacked above align their
                // start to it, so the column's left edge follows the hint pack's width.
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.End, Resource.Id.kv_keyboard, ConstraintSet.End, margin);

                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.Bottom, Resource.Id.cl_hint_pack, ConstraintSet.Top);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.Start, Resource.Id.cl_hint_pack, ConstraintSet.Start);

                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.Bottom, Resource.Id.cl_front_back_pack, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.Start, Resource.Id.cl_front_back_pack, ConstraintSet.Start);

                _zoomPackContainer.Orientation = Android.Widget.Orientation.Vertical;
                if (zoomOut != null)
                {
                    var zoomOutLayoutParema = (LinearLayout.LayoutParams)zoomOut.LayoutParameters;
                    zoomOutLayoutParema.MarginStart = 0;
                    zoomOutLayoutParema.TopMargin = margin;
                    zoomOut.LayoutParameters = zoomOutLayoutParema;
                }
                
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.Bottom, Resource.Id.cl_zoom_pack, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.Start, Resource.Id.cl_zoom_pack, ConstraintSet.Start);

                _settingPackContainer.Orientation = Android.Widget.Orientation.Vertical;

                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.Bottom, Resource.Id.cl_progress_pack, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.Start, Resource.Id.cl_progress_pack, ConstraintSet.Start);
            }

            constraintSet.SetGuidelinePercent(Resource.Id.guideline, 0.50f);

            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.Bottom);
            // The grid's end goes to the guideline when the keyboard is shown, otherwise to the
            // setting pack's start, with one cell size of end margin set just below.
            if (!keybordDisable)
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.End, Resource.Id.guideline, ConstraintSet.Start);
            else
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.End, Resource.Id.cl_setting_pack, ConstraintSet.Start);

            constraintSet.SetMargin(Resource.Id.crossView, ConstraintSet.End, (int)Resources.GetDimension(Resource.Dimension.puzzle_cell_size));
            // The grid's start and bottom are tied to the container edges, so the grid fills the
            // start side up to the chosen end anchor.
            constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Start, container.Id, ConstraintSet.Start);
            constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Bottom, container.Id, ConstraintSet.Bottom);


            // The keyboard is confined between the guideline and the container end; bias 1 pushes
            // it against the end edge.
            if (keyboardView != null)
            {
                constraintSet.Clear(Resource.Id.kv_keyboard, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.kv_keyboard, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.kv_keyboard, ConstraintSet.End, container.Id, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.kv_keyboard, ConstraintSet.Start, Resource.Id.guideline, ConstraintSet.End);
                constraintSet.SetHorizontalBias(Resource.Id.kv_keyboard, keyboardHorizontalBias);
            }

            if (_circleKeyboard != null)
            {
                constraintSet.Clear(Resource.Id.crossCircleView, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.crossCircleView, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.crossCircleView, ConstraintSet.End, container.Id, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.crossCircleView, ConstraintSet.Start, Resource.Id.guideline, ConstraintSet.End);
                constraintSet.SetHorizontalBias(Resource.Id.crossCircleView, keyboardHorizontalBias);

            }

            // Here the outer set is applied before the nested keyboard constraints are rebuilt.
            constraintSet.ApplyTo(container);

            if (_keyboardContainer != null)
            {
                constraintSetInner = new ConstraintSet();
                constraintSetInner.Clone(_keyboardContainer);

                // A fixed 0.70 is used instead of pictogramBias. The animation cover goes to the
                // right of the line and the pictogram strip to the left, the reverse of the other
                // two layouts.
                constraintSetInner.SetGuidelinePercent(Resource.Id.line, 0.70f);

                constraintSetInner.Clear(Resource.Id.animCoverV1, ConstraintSet.Right);
                constraintSetInner.Clear(Resource.Id.animCoverV1, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.animCoverV1, ConstraintSet.Right, Resource.Id.crossCircleView, ConstraintSet.Right);
                constraintSetInner.Connect(Resource.Id.animCoverV1, ConstraintSet.Left, Resource.Id.line, ConstraintSet.Right);

                constraintSetInner.Clear(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Right);
                constraintSetInner.Clear(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Right, Resource.Id.line, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Left, Resource.Id.crossCircleView, ConstraintSet.Left);

               
                constraintSetInner.ApplyTo(_keyboardContainer);
            }
        }

        /// <summary>
        /// The portrait layout moves the guideline to 0 so the keyboard spans the full width. In
        /// keyboard-disabled mode the control packs form one horizontal row, and the grid sits
        /// above the keyboard or the word container. With redrawView set, it also re-initializes
        /// the keyboard and re-centers the grid.
        /// </summary>
        protected override void SetOrientationPortraite(bool redrawView = false)
        {
            if (ViewModel.DuelResult != DuelResult.None) return;

            // Buttons are sized at 1.1 times the pictogram cell dimension; a 40 px cell gives 44
            // px, and ChangeSettingButtons truncates any fraction to int.
            ChangeSettingButtons(Resources.GetDimension(Resource.Dimension.puzzle_pictograma_cell_size) * 1.1f);
            constraintSet = new ConstraintSet();
            constraintSet.Clone(container);

            var keybordDisable = ViewModel.CrosswordModel.CrosswordKeyboardDisable;
            // With the guideline at the container start, the keyboard's guideline-to-container-end
            // constraints span the full width.
            constraintSet.SetGuidelinePercent(Resource.Id.guideline, 0f);
            if (keybordDisable)
            {
                // btnSizeV is the inset of the row's two outer packs from the keyboard edges and
                // btnSize is both the gap between neighbouring packs and the row's lift above
                // container_progress.
                var btnSizeV = (int)Resources.GetDimension(Resource.Dimension.puzzle_setting_margin);
                var btnSize = (int)Resources.GetDimension(Resource.Dimension.puzzle_cell_size);

                // The row from start to end is setting, progress, zoom, front/back, hint. Each
                // pack is linked to its neighbours on both sides, forming a horizontal chain. All
                // bottoms align to the setting pack, which sits btnSize above container_progress.
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_setting_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.Bottom, Resource.Id.container_progress, ConstraintSet.Top, btnSize);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.Start, Resource.Id.kv_keyboard, ConstraintSet.Start, btnSizeV);
                constraintSet.Connect(Resource.Id.cl_setting_pack, ConstraintSet.End, Resource.Id.cl_progress_pack, ConstraintSet.Start);

                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_progress_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.Bottom, Resource.Id.cl_setting_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.Start, Resource.Id.cl_setting_pack, ConstraintSet.End, btnSize);
                constraintSet.Connect(Resource.Id.cl_progress_pack, ConstraintSet.End, Resource.Id.cl_zoom_pack, ConstraintSet.Start, btnSize);

                // In row mode the pack containers lay their buttons out horizontally, undoing the
                // vertical orientation set in landscape.
                _settingPackContainer.Orientation = Android.Widget.Orientation.Horizontal;

                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_zoom_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.Bottom, Resource.Id.cl_progress_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.Start, Resource.Id.cl_progress_pack, ConstraintSet.End, btnSize);
                constraintSet.Connect(Resource.Id.cl_zoom_pack, ConstraintSet.End, Resource.Id.cl_front_back_pack, ConstraintSet.Start, btnSize);

                _zoomPackContainer.Orientation = Android.Widget.Orientation.Horizontal;
                if (zoomOut != null)
                {
                    var zoomOutLayoutParema = (LinearLayout.LayoutParams)zoomOut.LayoutParameters;
                    // The spacing between the zoom buttons moves to zoomOut's start margin at
                    // twice btnSizeV, and the landscape top margin is cleared.
                    zoomOutLayoutParema.MarginStart = btnSizeV * 2;
                    zoomOutLayoutParema.TopMargin = 0;
                    zoomOut.LayoutParameters = zoomOutLayoutParema;
                }

                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.cl_front_back_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.Bottom, Resource.Id.cl_zoom_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.Start, Resource.Id.cl_zoom_pack, ConstraintSet.End, btnSize);
                constraintSet.Connect(Resource.Id.cl_front_back_pack, ConstraintSet.End, Resource.Id.cl_hint_pack, ConstraintSet.Start, btnSize);

                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.Start);
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.Bottom);
                constraintSet.Clear(Resource.Id.cl_hint_pack, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.Bottom, Resource.Id.cl_front_back_pack, ConstraintSet.Bottom);
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.End, Resource.Id.kv_keyboard, ConstraintSet.End, btnSizeV);
                constraintSet.Connect(Resource.Id.cl_hint_pack, ConstraintSet.Start, Resource.Id.cl_front_back_pack, ConstraintSet.End);

            }


            // The grid's anchors are cleared and then set from whichever keyboard exists. A later
            // Connect on the same side replaces an earlier one, so if both keyboards exist the
            // circle keyboard's anchors are the ones kept.
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.End);
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.Start);
            constraintSet.Clear(Resource.Id.crossView, ConstraintSet.Bottom);
            if (keyboardView != null)
            {
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Start, Resource.Id.kv_keyboard, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.End, Resource.Id.kv_keyboard, ConstraintSet.End);
                // With the bar keyboard, the grid sits above view_bar; with the circle keyboard it
                // sits above cl_word_container instead.
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Bottom, Resource.Id.view_bar, ConstraintSet.Top);
            }
            if (_circleKeyboard != null)
            {
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Start, Resource.Id.crossCircleView, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.End, Resource.Id.crossCircleView, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.crossView, ConstraintSet.Bottom, Resource.Id.cl_word_container, ConstraintSet.Top);
            }

            // Zeroing both side margins removes the cell-size margin that either landscape layout
            // added to one side.
            constraintSet.SetMargin(Resource.Id.crossView, ConstraintSet.Start, 0);
            constraintSet.SetMargin(Resource.Id.crossView, ConstraintSet.End, 0);

            // Each keyboard is stretched from the guideline, now at the container start, to the
            // container end, i.e. the full width.
            if (keyboardView != null)
            {
                constraintSet.Clear(Resource.Id.kv_keyboard, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.kv_keyboard, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.kv_keyboard, ConstraintSet.Start, Resource.Id.guideline, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.kv_keyboard, ConstraintSet.End, container.Id, ConstraintSet.End);
            }

            if (_circleKeyboard != null)
            {
                constraintSet.Clear(Resource.Id.crossCircleView, ConstraintSet.End);
                constraintSet.Clear(Resource.Id.crossCircleView, ConstraintSet.Start);
                constraintSet.Connect(Resource.Id.crossCircleView, ConstraintSet.Start, Resource.Id.guideline, ConstraintSet.End);
                constraintSet.Connect(Resource.Id.crossCircleView, ConstraintSet.End, container.Id, ConstraintSet.End);
            }

            // The nested layout uses the same arrangement as the left-hand landscape: guideline at
            // pictogramBias, cover on the left of it, pictogram strip on the right.
            if (_keyboardContainer != null)
            {
                constraintSetInner = new ConstraintSet();
                constraintSetInner.Clone(_keyboardContainer);

                constraintSetInner.SetGuidelinePercent(Resource.Id.line, pictogramBias);

                constraintSetInner.Clear(Resource.Id.animCoverV1, ConstraintSet.Right);
                constraintSetInner.Clear(Resource.Id.animCoverV1, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.animCoverV1, ConstraintSet.Right, Resource.Id.line, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.animCoverV1, ConstraintSet.Left, Resource.Id.crossCircleView, ConstraintSet.Left);


                constraintSetInner.Clear(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Right);
                constraintSetInner.Clear(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Left);
                constraintSetInner.Connect(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Right, Resource.Id.crossCircleView, ConstraintSet.Right);
                constraintSetInner.Connect(Resource.Id.ll_keyboard_pictograma, ConstraintSet.Left, Resource.Id.line, ConstraintSet.Right);

                constraintSetInner.ApplyTo(_keyboardContainer);
            }

            constraintSet.ApplyTo(container);
            // On redraw the keyboard is re-initialized and the hint counter text takes the
            // portrait size. After 500 ms the grid is re-centered, but only if the fragment is
            // still attached.
            if (redrawView)
            {
                InitKeyboard();
                countHint?.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.circle_pictograma_dim));

                crosswordView?.PostDelayed(() => { if (IsAdded) { CenterCrossword(); } }, 500);
            }
        }

        /// <summary>
        /// Asks the grid view to center itself, then PostInvalidate schedules a redraw; it works
        /// from any thread. Any exception is swallowed so a failure inside the posted callback does
        /// not propagate.
        /// </summary>
        private void CenterCrossword()
        {
            try
            {
                crosswordView?.SetCenterCrossword();
                crosswordView?.PostInvalidate();
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Shared by both landscape layouts. Buttons use the simple-crossword size when the
        /// keyboard is disabled and the landscape pictogram size otherwise. On redraw the grid is
        /// re-centered after 500 ms and the hint counter takes the landscape text size.
        /// </summary>
        private void GeneralLandscapeOrintation(bool redrawView = false)
        {
            ChangeSettingButtons(ViewModel.CrosswordModel.CrosswordKeyboardDisable ? Resources.GetDimension(Resource.Dimension.puzzle_setting_btn_simpleCrross) : Resources.GetDimension(Resource.Dimension.puzzle_pictograma_cell_size_L));

            if (redrawView)
            {
                crosswordView?.PostDelayed(() =>
                {
                    CenterCrossword();
                }, 500);
                countHint.SetTextSize(Android.Util.ComplexUnitType.Px, Resources.GetDimension(Resource.Dimension.circle_pictograma_dim_L));
            }
        }

        /// <summary>
        /// Gives the seven control buttons the same square width and height, truncated from float
        /// to int (52.8 becomes 52). There are no null checks, so every one of these views must be
        /// bound before any orientation method calls this.
        /// </summary>
        private void ChangeSettingButtons(float btnSize)
        {
            // Each block writes the size into the view's own LayoutParameters and assigns them
            // back so the view re-measures.
            var nextParent = nextWord.LayoutParameters;
            nextParent.Height = (int)btnSize;
            nextParent.Width = (int)btnSize;
            nextWord.LayoutParameters = nextParent;

            var previousParent = previousWord.LayoutParameters;
            previousParent.Height = (int)btnSize;
            previousParent.Width = (int)btnSize;
            previousWord.LayoutParameters = previousParent;

            var zoomInParent = zoomIn.LayoutParameters;
            zoomInParent.Height = (int)btnSize;
            zoomInParent.Width = (int)btnSize;
            zoomIn.LayoutParameters = zoomInParent;

            var zoomOutParent = zoomOut.LayoutParameters;
            zoomOutParent.Height = (int)btnSize;
            zoomOutParent.Width = (int)btnSize;
            zoomOut.LayoutParameters = zoomOutParent;

            var exitParent = exit.LayoutParameters;
            exitParent.Height = (int)btnSize;
            exitParent.Width = (int)btnSize;
            exit.LayoutParameters = exitParent;

            var settingParent = setting.LayoutParameters;
            settingParent.Height = (int)btnSize;
            settingParent.Width = (int)btnSize;
            setting.LayoutParameters = settingParent;

            var hintParent = hint.LayoutParameters;
            hintParent.Height = (int)btnSize;
            hintParent.Width = (int)btnSize;
            hint.LayoutParameters = hintParent;
        }
        #endregion



        #region PictoramField

        /// <summary>
        /// Takes a word for the selected slot. It first checks the word against letters already
        /// solved, and a mismatch calls CantAddWordForPlace and stops. Otherwise it writes each
        /// letter into the ViewModel cell by cell along the slot's direction, deselects crossing
        /// words the entry changed, and shows the letters in the grid view.
        /// </summary>
        private void OnSetWordInCrossword(string word)
        {
            // Nothing happens for an empty word, a missing view or selection, a selection without
            // cells, or a length different from the slot's cell count. The length check lets every
            // later loop index word[i] safely.
            if (string.IsNullOrEmpty(word) || crosswordView == null || crosswordView.SelectedWord == null ||
                crosswordView.SelectedWord.GetCells()?.Any() == false || word.Length != crosswordView.SelectedWord.GetCells().Length)
            {
                return;
            }

            // Only cells flagged as solved are compared. For answer "CAT" with flags [false, true,
            // false], "BAT" is accepted because position 1 matches 'A', while "BOT" is rejected at
            // that position.
            if (crosswordView?.SelectedWord?.GetsolvedCell() is { } && crosswordView?.SelectedWord?.GetsolvedCell().Any() == true)
            {
                for (int i = 0; i < crosswordView?.SelectedWord?.GetsolvedCell().Length; i++)
                {
                    if (crosswordView?.SelectedWord?.GetsolvedCell()[i] == true)
                    {
                        if (crosswordView.SelectedWord.GetAnswers()[i] != word[i].ToString())
                        {
                            ViewModel.CantAddWordForPlace();
                            return;
                        }
                    }
                }
            }

            var startrow = crosswordView.SelectedWord.StartRow;
            var startColumn = crosswordView.SelectedWord.StartColumn;
            // Direction 0 is treated as horizontal; any other value walks down the rows.
            var horisontal = crosswordView.SelectedWord.Direction == 0;

            // Cells are walked from the start cell. For start row 2, column 5 and length 3, a
            // horizontal word fills (2,5), (2,6), (2,7) and a vertical one fills (2,5), (3,5),
            // (4,5).
            for (int i = 0; i < crosswordView.SelectedWord.Length; i++)
            {
                ViewModel.SetTemporaryWord(word[i].ToString(), startrow, startColumn);
                if (horisontal) startColumn++;
                else startrow++;
            }

            // Crossing words whose letters were altered by this entry are collected so the
            // ViewModel can drop their highlighting.
            var clsw = CheckIfWordChangedWordsInOtherLines(crosswordView.SelectedWord, word);
            if (clsw != null && clsw.Any())
            {
                ViewModel.DeselectHighlitedWords(clsw);
            }

            // typedSmth records that the player has entered letters in this session.
            typedSmth = true;
            crosswordView?.SetValueForWordTemp(word);
        }

        /// <summary>
        /// Finds the word named by a quick-duel event by its number, in the across list for
        /// horizontal and the down list otherwise. A failed lookup leaves tapedWord null and
        /// nothing happens. A found word is solved 300 ms later on the grid view's message queue.
        /// </summary>
        void SetWordQuickDuel(DuelQuickModel duel)
        {
            Org.Quanelio.Ararat.Core.Crossword.Word tapedWord = null;
            if (duel.Orientation == WordPosition.Horizontal)
            {
                try
                {
                    tapedWord = crossword.WordsAcross.FirstOrDefault((a) => a.Number == duel.WordNumber);
                }
                catch (Exception)
                {

                }
            }
            else
            {
                try
                {
                    tapedWord = crossword.WordsDown.FirstOrDefault((a) => a.Number == duel.WordNumber);
                }
                catch (Exception e)
                {

                }
            }
            if (tapedWord != null)
                crosswordView?.PostDelayed(() => { SolveWord(tapedWord, true); }, 300);
        }

        /// <summary>
        /// Does nothing without an active word. When solved, SolveWord is run through
        /// RunOnUiThread, which either runs at once on the UI thread or is queued, so it happens
        /// before the 300 ms callback. That callback clears the selection and activeWord whether or
        /// not the word was solved.
        /// </summary>
        private void WordIsCorrect(bool wordSolved)
        {
            if (activeWord == null)
                return;

            if (wordSolved)
            {
                base.Activity.RunOnUiThread(() =>
                {
                    SolveWord(activeWord, true);
                    activeWord = null;
                });

            }

            crosswordView?.PostDelayed(() =>
            {
                crosswordView?.SelectWord(null);
                activeWord = null;
            }, 300);
        }
        /// <summary>
        /// Reveals one letter: the first cell of the selected word not yet marked PictogramSelected
        /// is marked and its answer's first character is opened on the circle keyboard. If every
        /// cell is already marked, nothing happens. When OpenLetter reports true, the word is
        /// completed through SolvePicktogramaWord.
        /// </summary>
        void OpenLetterPictograma()
        {
            if (ViewModel.SelectedWord != null)
            {
                var letter = "";
                foreach (var cl in ViewModel.SelectedWord)
                {
                    if (!cl.PictogramSelected)
                    {
                        letter = cl.Answer;
                        cl.PictogramSelected = true;
                        break;
                    }
                }
                if (!string.IsNullOrEmpty(letter))
                {
                    if (_circleKeyboard?.OpenLetter(letter[0]) == true)
                    {
                        SolvePicktogramaWord();
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Runs at the end of a circle-keyboard animation. It moves to the next word unless the
        /// word was changed manually, and resets the flag each time, so a manual change suppresses
        /// exactly one automatic advance.
        /// </summary>
        public void AnimateEnded()
        {
            if (!pictogramaWordChangedManually)
            {
                OnSelectNextWord();
            }
            pictogramaWordChangedManually = false;
        }

        /// <summary>
        /// Compares the completed string with the selected word's answers letter by letter. "SUN"
        /// against cells S, U, N solves the word, while any mismatch or length difference returns
        /// silently.
        /// </summary>
        public void OnWordCompleted(string p0)
        {
            if (!string.IsNullOrEmpty(p0) && ViewModel.SelectedWord != null && ViewModel.SelectedWord.Count == p0.Length)
            {
                for (int i = 0; i < ViewModel.SelectedWord.Count; i++)
                {
                    if (ViewModel.SelectedWord[i].Answer != p0[i].ToString())
                        return;
                }
                SolvePicktogramaWord();
            }
        }

        /// <summary>
        /// Marks the grid's selected word solved, clears the traced line on the circle keyboard and
        /// starts its animation. Clearing pictogramaWordChangedManually lets the next AnimateEnded
        /// advance to the following word.
        /// </summary>
        void SolvePicktogramaWord()
        {
            WordIsSolved(crosswordView?.SelectedWord, true);
            _circleKeyboard?.CleanLine();
            _circleKeyboard?.StartAnimate();
            pictogramaWordChangedManually = false;
        }
        #endregion

        int delayBeforeZoomCell = 600;

        #region Touches
        int delayForHide = 3000;

        /// <summary>
        /// Milliseconds an exit press must exceed before release to count as a long press in
        /// Exit_Touch.
        /// </summary>
        int longPressTimeout = 5000;

        /// <summary>
        /// Touches on the recycler container call DisableDrawler(true) except in quick-duel mode;
        /// the fragment's own OnTouch calls it with false.
        /// </summary>
        private void RecylerViewContainer_Touch(object sender, View.TouchEventArgs e)
        {
            if(ViewModel.CrosswordModel.OnlineType != OnlineType.DuelQuick)
                DisableDrawler(true);
        }

        /// <summary>
        /// Times the press on the exit button from Down to Up. Under 400 ms it is a tap, and the
        /// exit-and-save command runs unless closing, blinking or the tutorial is in progress, or
        /// the crossword is solved without a completed-crossword container. Over longPressTimeout
        /// it solves the whole crossword. Durations between 400 and 5000 ms do nothing.
        /// </summary>
        void Exit_Touch(object sender, View.TouchEventArgs e)
        {
            try
            {
                switch (e.Event.Action)
                {
                    case Android.Views.MotionEventActions.Down:
                        {
                            down = Java.Lang.JavaSystem.CurrentTimeMillis();
                            break;
                        }
                    case Android.Views.MotionEventActions.Up:
                        {
                            up = Java.Lang.JavaSystem.CurrentTimeMillis();
                            // For example, Down at 1000 and Up at 1250 gives 250 ms and counts as
                            // a tap, while Up at 7000 gives 6000 ms and triggers the full solve.
                            var delOra = up - down;
                            if (delOra < 400)
                            {
                                if (!ClosingPageInProgress && !ViewModel.BlinkingInProgress && !CrosswordMainViewModel.TutorialInProgress && !(ViewModel.CrosswordSolved && completedCrosswordConatiner == null))
                                    ViewModel.GoExitAndSave.Execute();
                            }
                            if (delOra > longPressTimeout)
                            {
                                SolveCrossword(SolveCrosswordType.All);
                            }
                            
                            break;
                        }
                }
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Opens the hint unless blinking is in progress. The handler does not look at the event
        /// action, so it runs for every touch event the button delivers, not just on release.
        /// </summary>
        void Hint_Touch(object sender, Android.Views.View.TouchEventArgs e)
        {
            if (ViewModel.BlinkingInProgress)
                return;

            ViewModel.GoToHint.Execute();
        }

        #endregion
        /// <summary>
        /// Returning true consumes the touch so views underneath do not receive it. Touches are
        /// always consumed while the duel start sequence or a duel result is shown; otherwise they
        /// are consumed only while the opponent is active.
        /// </summary>
        bool Android.Views.View.IOnTouchListener.OnTouch(Android.Views.View v, Android.Views.MotionEvent e)
        {
            if(ViewModel.CrosswordModel.OnlineType != OnlineType.DuelQuick)
                DisableDrawler(false);

            if (ViewModel.ShowDuelStart != DuelStartProgress.None || ViewModel.DuelResult!= DuelResult.None)
                return true;
            return ViewModel.OpponentActive;
        }
    }
}
