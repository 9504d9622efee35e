using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Win32;

namespace Solvovex.Software {
    /// <summary>
    /// Reads the NDP setup keys of the registry (Install, Version, SP). Where a version has no key,
    /// as on Mono, 4.0 counts as installed when the running runtime is a 4.x CLR, with its version.
    /// </summary>
    public static class FrameworkVersionDetection {
        private static readonly string[] setupKeys = { "v1.0", "v1.1.4322", "v2.0.50727", "v3.0", "v3.5", @"v4\Full" };

        public static IEnumerable<Version> InstalledFrameworkVersions {
            get { return ((FrameworkVersion[])Enum.GetValues(typeof(FrameworkVersion))).Where(IsInstalled).Select(GetExactVersion).ToList(); }
        }

        public static bool IsInstalled(FrameworkVersion frameworkVersion) {
            return GetExactVersion(frameworkVersion) != null;
        }

        /// <summary>
        /// Null when the version is not installed.
        /// </summary>
        public static Version GetExactVersion(FrameworkVersion frameworkVersion) {
            string version = ReadSetupValue(frameworkVersion, "Version") as string;
            if (version != null && Convert.ToInt32(ReadSetupValue(frameworkVersion, "Install") ?? 0) == 1) {
                return new Version(version);
            }
            return frameworkVersion == FrameworkVersion.Fx40 && Environment.Version.Major == 4 ? Environment.Version : null;
        }

        public static int GetServicePackLevel(FrameworkVersion frameworkVersion) {
            return Convert.ToInt32(ReadSetupValue(frameworkVersion, "SP") ?? 0);
        }

        private static object ReadSetupValue(FrameworkVersion frameworkVersion, string name) {
            using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\" + setupKeys[(int)frameworkVersion])) {
                return key == null ? null : key.GetValue(name);
            }
        }
    }
}
