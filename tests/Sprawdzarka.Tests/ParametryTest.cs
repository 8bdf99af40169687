using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Sprawdzarka.Settings;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sprawdzarka.Tests
{
    /// <summary>
    /// Klasa bazowa testów: zapamiętuje Parametry i przywraca je po teście, daje katalog tymczasowy.
    /// </summary>
    public abstract class ParametryTest : IDisposable
    {
        private readonly Dictionary<FieldInfo, object> _parametry = new Dictionary<FieldInfo, object>();
        protected readonly string Katalog = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected ParametryTest()
        {
            foreach (FieldInfo fi in typeof(Parametry).GetFields())
                _parametry[fi] = fi.GetValue(null);
            Directory.CreateDirectory(Katalog);
        }

        public virtual void Dispose()
        {
            foreach (KeyValuePair<FieldInfo, object> p in _parametry)
                p.Key.SetValue(null, p.Value);
            Directory.Delete(Katalog, true);
        }
    }
}
