/*
 * Marker attribute allowed on any target, with a public AllMembers flag.
 */
using System;

namespace Core
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers;

        public PreserveAttribute()
        {
        }
    }
}
