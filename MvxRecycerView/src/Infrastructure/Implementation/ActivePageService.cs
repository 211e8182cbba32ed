/*
 * Reports whether the user is in a duel by taking the fragment currently shown in the normal_view
 * container of the top activity and asking it, when it is a crossword or true-or-lie page; any
 * other fragment, or none, counts as not in a duel.
 */
using System;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Core.API.Interfaces;
using Core.Infastructure;
using MvvmCross.ViewModels;
using MvxRecycerView.Fragments.Crossword;
using MvxRecycerView.Views;
using Plugin.CurrentActivity;
using static Android.Resource;
using CrosswordMainView = MvxRecycerView.Fragments.CrosswordMainView;
using Math = Java.Lang.Math;
using Object = Java.Lang.Object;

namespace MvxRecycerView.Infrastructure.Implementation
{
    
    [Core.PreserveAttribute(AllMembers = true)]
    public class ActivePageService : Core.Infastructure.IActivePageService
    {
        public bool CheckIfUserInDuel()
        {
            // Casts the top activity to MainDashboardActivity, so calling this while another
            // activity is on top throws InvalidCastException.
            var fragment = ((MainDashboardActivity)_topActivity()).SupportFragmentManager.FindFragmentById(Resource.Id.normal_view);

            var crossWordFragment = fragment as CrosswordMainView;
            var trueOrLieFragment = fragment as TrueOrLieView;

            if (crossWordFragment == null && trueOrLieFragment == null)
            {
                return false;
            }

            if (crossWordFragment != null)
                return crossWordFragment.CheckIfUserInDuel();

            return trueOrLieFragment == null || trueOrLieFragment.CheckIfUserInDuel();
        }

        private Activity _topActivity() => CrossCurrentActivity.Current.Activity;
    }
}
