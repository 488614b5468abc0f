/*
 * Returns the configuration directory and creates it if it is missing. When the variable named by
 * ConfigDirEnvVar is set, its value wins after surrounding spaces and quotes are trimmed and any
 * %VAR% references are expanded. Otherwise an EasyCall folder under the user's Documents folder is
 * used.
 */
using System;
using System.IO;

namespace SelviLio.Core
{
    internal static class AppPaths
    {
        public const string ConfigDirEnvVar = "EASYCALL_CONFIG_DIR";

        public static string GetConfigDirectory()
        {
            var overridden = Environment.GetEnvironmentVariable(ConfigDirEnvVar);
            string targetDir;

            if (!string.IsNullOrWhiteSpace(overridden))
            {
                targetDir = Environment.ExpandEnvironmentVariables(overridden.Trim().Trim('"'));
            }
            else
            {
                var personalDir = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                targetDir = Path.Combine(personalDir, "EasyCall");
            }

            Directory.CreateDirectory(targetDir);
            return targetDir;
        }
    }
}
