// Stand-in for MvvmCross value converters and the Visibility and Color plugin converters, not the real library.
using System;
using System.Globalization;

namespace MvvmCross
{
    internal static class MvxCast
    {
        /// <summary>
        /// Untyped binding and command values arrive as object; null becomes default(T).
        /// </summary>
        internal static T To<T>(object value) => value == null ? default : (T)value;
    }
}

namespace MvvmCross.UI
{
    public enum MvxVisibility : byte
    {
        Visible,
        Collapsed,
        Hidden
    }
}

namespace MvvmCross.Converters
{
    /// <summary>
    /// Only Convert is declared here, while the MvvmCross interface also declares ConvertBack.
    /// </summary>
    public interface IMvxValueConverter
    {
        object Convert(object value, Type targetType, object parameter, CultureInfo culture);
    }

    public abstract class MvxValueConverter<TFrom, TTo> : IMvxValueConverter
    {
        /// <summary>
        /// A value that cannot be cast throws here, whereas MvvmCross catches a failed conversion
        /// and returns its UnsetValue.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(MvxCast.To<TFrom>(value), targetType, parameter, culture);

        protected abstract TTo Convert(TFrom value, Type targetType, object parameter, CultureInfo culture);
    }
}

namespace MvvmCross.Plugin.Visibility
{
    using MvvmCross.Converters;
    using MvvmCross.UI;

    public abstract class MvxBaseVisibilityValueConverter<T> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(MvxCast.To<T>(value), parameter, culture);

        protected abstract MvxVisibility Convert(T value, object parameter, CultureInfo culture);
    }
}

namespace MvvmCross.Plugin.Color
{
    using MvvmCross.Converters;

    public abstract class MvxColorValueConverter<T> : IMvxValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
            => Convert(MvxCast.To<T>(value), parameter, culture);

        protected abstract System.Drawing.Color Convert(T value, object parameter, CultureInfo culture);
    }
}
