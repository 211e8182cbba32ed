// Stand-in for MvvmCross logging (IMvxLog and its Trace extension), not the real library.
using System;

namespace MvvmCross.Logging
{
    public enum MvxLogLevel
    {
        Trace
    }

    public interface IMvxLog
    {
        bool Log(MvxLogLevel logLevel, Func<string> messageFunc);
    }

    public static class MvxLogExtensions
    {
        public static void Trace(this IMvxLog logger, string message) => logger.Log(MvxLogLevel.Trace, () => message);
    }

    /// <summary>
    /// The app registers no IMvxLog itself (the platform setup does on a phone); a host can
    /// register this one, which writes every entry to standard error.
    /// </summary>
    public class MvxConsoleLog : IMvxLog
    {
        public bool Log(MvxLogLevel logLevel, Func<string> messageFunc)
        {
            Console.Error.WriteLine($"[{logLevel}] {messageFunc()}");
            return true;
        }
    }
}
