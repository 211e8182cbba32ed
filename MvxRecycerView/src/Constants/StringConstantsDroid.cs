/*
 * Holds the "orientation" string key as a shared static value, OrientationKey.
 */
namespace MvxRecycerView.Constants
{
    public static class StringConstantsDroid
    {
        public static string OrientationKey = "orientation";
    }
}
