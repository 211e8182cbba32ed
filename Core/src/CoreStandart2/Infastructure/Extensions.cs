/*
 * Wraps an exception in one whose message is prefixed with a tag, like "Net : timeout"; null
 * yields a blank exception.
 */
using System;

namespace CoreStandart2.Infastructure
{
    public static class Extensions
    {
        public static Exception AddTagException(this Exception ex, string tag)
        {
            if (ex == null)
            {
                return new Exception();
            }

            return new Exception(tag + " : " + ex.Message, ex);
        }
    }
}
