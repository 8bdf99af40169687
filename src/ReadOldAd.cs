/*
 * Reads advertisement definitions from SprawdzarkiReklama.xml in the application folder into a
 * list of Reklama objects. GetFromFile loads the whole document, and ReadNodes turns each
 * Sprawdzarki_Reklama child of the root into one Reklama through ReadNode. ReadNode copies the
 * text of the known child elements into the matching properties. Callers can use IsFileExists
 * before GetFromFile, because Load throws when the file is absent.
 */
using Sprawdzarka;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Sprawdzarka
{
    // klasa pomocnicza do odczytu reklam

    public class ReadOldAd

    {
            /// <summary>
            /// The path is fixed by the field initializer from the executable's folder; nothing
            /// here lets the reader point at another file.
            /// </summary>
            private string _fileAd = Application.StartupPath + "\\" + "SprawdzarkiReklama.xml";

            public List<Reklama> GetFromFile()
            {
                XmlDocument doc = new XmlDocument();
                // With no resolver, external DTDs and entities referenced by the file are not
                // fetched while it loads.
                doc.XmlResolver = null;
                doc.Load(this._fileAd);

                return ReadNodes(doc);
            }

            private List<Reklama> ReadNodes(XmlDocument doc)
            {
                List<Reklama> reklama = new List<Reklama>();

                // Only direct children of the root are scanned; elements with any other name, and
                // comments or text nodes, are skipped. Name matching is case-sensitive.
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    if (node.Name.Equals("Sprawdzarki_Reklama"))
                    {
                        Reklama newReklama = this.ReadNode(node);

                        reklama.Add(newReklama);
                    }
                }

                return reklama;

            }

            private Reklama ReadNode(XmlNode node)
            {
                Reklama reklama = new Reklama();

                // Each known element name sets one property. Unknown children are ignored, a
                // repeated element overwrites the earlier value, and a missing one leaves its
                // property untouched.
                foreach (XmlNode children in node.ChildNodes)
                {
                    if (children.Name.Equals("nazwa"))
                    {
                        reklama.Nazwa = children.InnerText;
                    }
                    if (children.Name.Equals("polozenie1"))
                    {
                        reklama.Polozenie1 = children.InnerText;
                    }
                    if (children.Name.Equals("linia1"))
                    {
                        reklama.Linia1 = children.InnerText;
                    }
                    if (children.Name.Equals("czcionka1"))
                    {
                        reklama.Czcionka1 = children.InnerText;
                    }
                    if (children.Name.Equals("wyrownanie1"))
                    {
                        reklama.Wyrownanie1 = children.InnerText;
                    }

                    if (children.Name.Equals("polozenie2"))
                    {
                        reklama.Polozenie2 = children.InnerText;
                    }
                    if (children.Name.Equals("linia2"))
                    {
                        reklama.Linia2 = children.InnerText;
                    }
                    if (children.Name.Equals("czcionka2"))
                    {
                        reklama.Czcionka2 = children.InnerText;
                    }
                    if (children.Name.Equals("wyrownanie2"))
                    {
                        reklama.Wyrownanie2 = children.InnerText;
                    }

                    if (children.Name.Equals("polozenie3"))
                    {
                        reklama.Polozenie3 = children.InnerText;
                    }
                    if (children.Name.Equals("linia3"))
                    {
                        reklama.Linia3 = children.InnerText;
                    }
                    if (children.Name.Equals("czcionka3"))
                    {
                        reklama.Czcionka3 = children.InnerText;
                    }
                    if (children.Name.Equals("wyrownanie3"))
                    {
                        reklama.Wyrownanie3 = children.InnerText;
                    }
                }

                return reklama;
            }


            public bool IsFileExists()
            {
                return File.Exists(this._fileAd);
            }

        }
}
