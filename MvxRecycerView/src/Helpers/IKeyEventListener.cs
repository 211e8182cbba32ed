/*
 * Contract for receiving forwarded Android key events (up, down, long press, repeated and
 * shortcut), each with its key code and KeyEvent.
 */
using Android.Runtime;
using Android.Views;

namespace MvxRecycerView.Helpers
{
    public interface IKeyEventListener
    {
        void OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e);

        void OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e);
        void OnKeyLongPress([GeneratedEnum] Keycode keyCode, KeyEvent e);

        void OnKeyMultiple([GeneratedEnum] Keycode keyCode, int repeatCount, KeyEvent e);

        
        void OnKeyShortcut([GeneratedEnum] Keycode keyCode, KeyEvent e);

    }
}
