/*
 * Static helpers that hide or show the soft keyboard for the activity's focused view, and return
 * without doing anything when there is nothing to act on.
 */
using Android.App;
using Android.Content;
using Android.Views.InputMethods;

namespace MvxRecycerView.Helpers
{
    public class KeyboardUtils
    {
        public static void HideKeyboard(Activity activity)
        {
            // Returns early when the activity is null, nothing has focus, or the focused view has
            // no window token.
            if (activity?.CurrentFocus?.WindowToken == null)
                return;

            var inputManager = (InputMethodManager)activity.GetSystemService(Context.InputMethodService);
            inputManager.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, HideSoftInputFlags.None);
        }

        public static void ShowKeyboard(Activity activity)
        {
            if (activity?.CurrentFocus == null)
                return;

            var inputManager = (InputMethodManager) activity.GetSystemService(Context.InputMethodService);
            // A flags value of 0 shows the keyboard with no extra show flags.
            inputManager.ShowSoftInput(activity.CurrentFocus, 0);
        }
    }
}
