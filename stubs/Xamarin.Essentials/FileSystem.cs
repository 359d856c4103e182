// Stand-in for the platform's side of Xamarin.Essentials' FileSystem: the device's cache folder is
// the folder named by EDCC_CACHE, else one under the system temp folder.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string CacheDirectory =>
            Directory.CreateDirectory(Environment.GetEnvironmentVariable("EDCC_CACHE")
                ?? Path.Combine(Path.GetTempPath(), "edccWallet")).FullName;
    }
}
