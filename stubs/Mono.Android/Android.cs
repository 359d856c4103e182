// Stand-in for the Android types that the head meets: its activity, the activity's attribute, the
// saved state bundle, and the runtime's resource id refresh.
using System;

namespace Android.App
{
    public class Activity
    {
        protected virtual void OnCreate(Android.OS.Bundle savedInstanceState)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }
}

namespace Android.OS
{
    public sealed class Bundle
    {
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// <summary>
        /// Nothing to update: here the resource ids are the constants that the head was built with.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
