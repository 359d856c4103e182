// Stand-in for the device's launcher: creates the head's MainLauncher activity, calls its OnCreate
// as Android does, and runs the text screen until "quit" or the end of input.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Xamarin.Forms.Platform.Android;

namespace Launcher
{
    public static class Program
    {
        public static void Main()
        {
            Run(Console.In, Console.Out);
        }

        public static void Run(TextReader input, TextWriter output)
        {
            Type main = Assembly.Load("edccWalletDroid").GetTypes()
                .Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (FormsAppCompatActivity)Activator.CreateInstance(main);
            main.GetMethod("OnCreate", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(activity, new object[] { null });
            activity.Screen.Run(input, output);
        }
    }
}
