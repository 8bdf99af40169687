/*
 * Reads licences from Sprawdzarki.xml in the application folder. GetFromFile loads the document
 * with external resolution off, ReadNode builds a Licencja from the NumerSeryjny and KodLicencji
 * children of each root child, and ReadNodes keeps only the licences IsValidLicense accepts.
 * IsFileExists can be checked first, because Load throws on a missing file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Sprawdzarka
{
    // klasa pomocnicza do odczytu licencji
    public class ReadOldLicence
    {
        private string _file = Application.StartupPath + "\\" + "Sprawdzarki.xml";

        public List<Licencja> GetFromFile()
        {
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.Load(this._file);

            return ReadNodes(doc);
        }

        public bool IsFileExists()
        {
            return File.Exists(this._file);
        }

        private List<Licencja> ReadNodes(XmlDocument doc)
        {
            List<Licencja> licencje = new List<Licencja>();

            // Unlike the advertisement reader, every child of the root is read, whatever its name.
            foreach (XmlNode node in doc.DocumentElement.ChildNodes)
            {
                Licencja newLicencja = this.ReadNode(node);
                if (IsValidLicense(newLicencja))
                {
                    licencje.Add(newLicencja);
                }
            }
            return licencje;

        }

        private Licencja ReadNode(XmlNode node)
        {
            Licencja licencja = new Licencja();

            foreach (XmlNode children in node.ChildNodes)
            {
                if (children.Name.Equals("NumerSeryjny"))
                {
                    licencja.NumerSeryjny = children.InnerText;
                }
                if (children.Name.Equals("KodLicencji"))
                {
                    licencja.KodLicencji = children.InnerText;
                }
            }

            return licencja;
        }

        private bool IsValidLicense(Licencja licencja)
        {
            bool result = true;

            // A licence is kept only if its serial number is non-empty; the licence code is not
            // checked, so it may be blank.
            if (licencja.NumerSeryjny.Length <= 0)
            {
                result = false;
            }

            return result;
        }
    }
}
