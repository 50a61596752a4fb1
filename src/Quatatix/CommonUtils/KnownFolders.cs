using System;
using System.IO;
using Quatatix.Lib;

namespace Quatatix.CommonUtils
{
    public static class KnownFolders
    {
        /// <summary>
        /// The folder of that name in the user's profile, where the system keeps it by default.
        /// </summary>
        public static string GetPath(KnownFolder knownFolder)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), knownFolder.ToString());
        }
    }
}
