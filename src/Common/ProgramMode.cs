using System.Collections.Generic;
using System.Linq;

namespace Sprawdzarka.Common
{
    /// <summary>
    /// Tryby programu podane w wierszu poleceń (np. "debug", "database"); bez argumentów "interface".
    /// </summary>
    public class ProgramMode
    {
        private static List<string> _tryby = new List<string>();

        public void Setup(string[] args)
        {
            _tryby = args.Select(a => a.Trim().TrimStart('-', '/').ToLower()).Where(a => a.Length > 0).ToList();
            if (_tryby.Count == 0)
            {
                _tryby.Add("interface");
            }
        }

        public bool IsEnable(string tryb)
        {
            return _tryby.Contains(tryb.ToLower());
        }
    }
}
