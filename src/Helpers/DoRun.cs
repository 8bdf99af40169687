using System;
using System.Windows.Forms;
using Sprawdzarka.Common;

namespace Sprawdzarka.Helpers
{
    public static class DoRun
    {
        /// <summary>
        /// Counts running processes named Sprawdzarka, including this one, so it returns false
        /// once a second copy is running; a renamed executable is not counted.
        /// </summary>
        public static bool Check()
        {
            int iTotal = System.Diagnostics.Process.GetProcessesByName("Sprawdzarka").Length;

            bool ok = true;
            if (iTotal > 1)
                ok=false;

            return ok;
        }
    }
}
