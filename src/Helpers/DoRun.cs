using System;
using System.Management;
using System.Windows.Forms;
using Sprawdzarka.Common;

namespace Sprawdzarka.Helpers
{
    public static class DoRun
    {
        /// <summary>
        /// Counts running processes named exactly Sprawdzarka.exe, including this one, so it
        /// returns false once a second copy is running; a renamed executable is not counted.
        /// </summary>
        public static bool Check()
        {
            ManagementClass processManager = new ManagementClass("Win32_Process");
            int iTotal = 0;

            foreach (ManagementObject process in processManager.GetInstances())
            {
                if (process["Name"].Equals("Sprawdzarka.exe"))
                    iTotal++;
            }

            bool ok = true;
            if (iTotal > 1)
                ok=false;

            return ok;
        }
    }
}
