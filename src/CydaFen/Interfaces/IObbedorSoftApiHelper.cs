/*
 * Checks a given version for updates, reports the newest version and downloads an installer.
 */
using System;

namespace CydaFen.Interfaces
{
    public interface IObbedorSoftApiHelper
    {
        bool ExistsUpdate(Version actualVersion);

        string GetNewestVersion();

        void DownloadInstaller(string filename);
    }
}
