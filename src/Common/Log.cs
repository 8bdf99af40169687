/*
 * Keeps a numbered, timestamped program log: each entry is appended to a file in the data
 * directory, and then every subscribed observer gets OnChange. Warning and Error first set
 * Ikona.Zolta or Ikona.Czerwona to true, and Debug writes only when the "debug" mode is on. One
 * lock covers the counter, the file and the observer list, while observers are called outside it
 * from a copy. Errors while writing the file or inside an observer are swallowed, so logging never
 * throws to the caller.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Sprawdzarka.Common
{
    /// <summary>
    /// Dziennik programu. Każdy wpis to LogKomunikat z rodzajem i czasem, dopisywany do pliku
    /// w katalogu danych; obserwatorzy (okno logów) dostają OnChange po każdym nowym wpisie.
    /// </summary>
    public class Log
    {
        /// <summary>
        /// The one shared instance behind Instance, so every caller uses the same counter, lock and
        /// observer list.
        /// </summary>
        private static readonly Log _instance = new Log();
        private readonly object _blokada = new object();
        private readonly List<IObserver> _obserwatorzy = new List<IObserver>();
        /// <summary>
        /// Entry number; it is raised only under _blokada, so entries from concurrent threads get
        /// distinct numbers.
        /// </summary>
        private int _licznik = 0;

        public static Log Instance
        {
            get { return _instance; }
        }

        private static string PlikLogu
        {
            // Plain concatenation with no separator added, so the file lands inside Katalog_Danych
            // only when that path ends with a separator.
            get { return Program.Katalog_Danych + "Sprawdzarka.log"; }
        }

        public void Info(string format, params object[] args)
        {
            Dodaj(eLogStatus.Informacja, format, args);
        }

        public void Warning(string format, params object[] args)
        {
            Ikona.Zolta = true;
            Dodaj(eLogStatus.Ostrzezenie, format, args);
        }

        public void Error(string format, params object[] args)
        {
            Ikona.Czerwona = true;
            Dodaj(eLogStatus.Blad, format, args);
        }

        /// <summary>
        /// Wpisy debug są zapisywane tylko w trybie programu "debug".
        /// </summary>
        public void Debug(string format, params object[] args)
        {
            if (new ProgramMode().IsEnable("debug"))
            {
                Dodaj(eLogStatus.Debug, format, args);
            }
        }

        private void Dodaj(eLogStatus status, string format, params object[] args)
        {
            // Bez argumentów tekst idzie bez formatowania, bo komunikaty błędów mogą zawierać klamry.
            string tresc = (args == null || args.Length == 0) ? format : string.Format(format, args);
            List<IObserver> obserwatorzy;

            lock (_blokada)
            {
                // Pre-increment under the lock: the first entry gets "1", the second "2", and so
                // on.
                LogKomunikat komunikat = new LogKomunikat(status, tresc, (++_licznik).ToString());
                try
                {
                    // Makes the data directory on first use and does nothing when it already
                    // exists.
                    Directory.CreateDirectory(Program.Katalog_Danych);
                    File.AppendAllText(PlikLogu, string.Format("{0:yyyy-MM-dd HH:mm:ss} [{1}] {2}{3}", komunikat.DataCzas, komunikat.Status, komunikat.Komunikat, Environment.NewLine));
                }
                catch
                {
                }
                // Snapshot taken under the lock, so an OnChange handler may call Subscribe,
                // Unsubscribe or log again without changing the list being enumerated.
                obserwatorzy = new List<IObserver>(_obserwatorzy);
            }

            foreach (IObserver obserwator in obserwatorzy)
            {
                try
                {
                    // An exception from one observer is dropped so the rest are still notified.
                    obserwator.OnChange();
                }
                catch
                {
                }
            }
        }

        public string ReadLog()
        {
            lock (_blokada)
            {
                // Uses the same lock as Dodaj, so it never reads half of an append. Gives an empty
                // string before the first entry is written.
                return File.Exists(PlikLogu) ? File.ReadAllText(PlikLogu) : string.Empty;
            }
        }

        public void Subscribe(IObserver obserwator)
        {
            lock (_blokada)
            {
                // Nothing stops duplicates: an observer added twice gets two OnChange calls per
                // entry, and Unsubscribe removes only one of them.
                _obserwatorzy.Add(obserwator);
            }
        }

        public void Unsubscribe(IObserver obserwator)
        {
            lock (_blokada)
            {
                _obserwatorzy.Remove(obserwator);
            }
        }
    }
}
