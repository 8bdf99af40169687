/*
 * Describes one advertisement for XML serialization: a name kept as an attribute, then three text
 * lines, each with its own position, font and alignment stored as child elements.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Xml.Serialization;

namespace Sprawdzarka
{
    [Serializable]
    public class Reklama
    {
        /// <summary>
        /// Every value is a plain string, so XmlSerializer reads back whatever text the XML holds
        /// without parsing or checking it, and a missing element leaves its property null.
        /// </summary>
        [XmlAttribute("Nazwa")]
        public string Nazwa { get; set; }
        [XmlElement("Polozenie1")]
        public string Polozenie1 { get; set; }
        [XmlElement("Linia1")]
        public string Linia1 { get; set; }
        [XmlElement("Czcionka1")]
        public string Czcionka1 { get; set; }
        [XmlElement("Wyrownanie1")]
        public string Wyrownanie1 { get; set; }
        [XmlElement("Linia2")]
        public string Linia2 { get; set; }
        [XmlElement("Polozenie2")]
        public string Polozenie2 { get; set; }
        [XmlElement("Czcionka2")]
        public string Czcionka2 { get; set; }
        [XmlElement("Wyrownanie2")]
        public string Wyrownanie2 { get; set; }
        [XmlElement("Linia3")]
        public string Linia3 { get; set; }
        [XmlElement("Polozenie3")]
        public string Polozenie3 { get; set; }
        [XmlElement("Czcionka3")]
        public string Czcionka3 { get; set; }
        [XmlElement("Wyrownanie3")]
        public string Wyrownanie3 { get; set; }

    }
}
