using System.Reflection;

namespace TorlaTia
{
    /// <summary>
    /// The program's own version, as the build file's Version sets it: a pre-release label such as
    /// 1.2.0-beta or 1.2.0-alpha marks a beta or alpha build, a plain version a release.
    /// </summary>
    public sealed class VersionInfo
    {
        public static VersionInfo Instance
        {
            get { return instance; }
        }

        readonly string version = typeof(VersionInfo).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        VersionInfo()
        {
        }

        public bool IsAlpha()
        {
            return version.Contains("-alpha");
        }

        public bool IsBeta()
        {
            return version.Contains("-beta");
        }

        static VersionInfo instance = new VersionInfo();
    }
}
