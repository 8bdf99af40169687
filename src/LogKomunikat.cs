/*
 * Holds one log entry: a status, a message text and an Id, stamped with the local time at which
 * the entry was created.
 */
using System;

namespace Sprawdzarka
{
    public class LogKomunikat
    {
        public DateTime DataCzas { get; set; }
        public eLogStatus Status { get; set; }
        public string Komunikat { get; set; }
        public string Id { get; set; }

        public LogKomunikat(eLogStatus Status, string Komunikat, string Id)
        {
            this.DataCzas = DateTime.Now;
            this.Status = Status;
            this.Komunikat = Komunikat;
            this.Id = Id;
        }
    }
}
