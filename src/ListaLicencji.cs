/*
 * Keeps the program's list of full licences, which is checked, saved to and loaded from an XML
 * file in the data folder. A licence is accepted only when its code equals a value derived from
 * its serial number by Hash, and this check runs both when a code is entered and when the file is
 * loaded. Adding to Lista raises OnAdd, which marks the list changed and saves it at once. Older
 * configuration files are read once when the new file is absent, and their entries go through the
 * same check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Security.Cryptography;
using System.Xml;
using System.Xml.Serialization;
using Sprawdzarka.Common;

namespace Sprawdzarka
{
    /// <summary>
    /// One stored licence; a new instance starts as a demo licence with empty serial and code until
    /// Sprawdz fills it in as a full one.
    /// </summary>
    [Serializable]
    public class Licencja
    {
        [XmlAttribute("NumerSeryjny")]
        public String NumerSeryjny { get; set; }
        [XmlElement("Rodzaj")]
        public ELicencje Rodzaj { get; set; }
        [XmlElement("KodLicencji")]
        public String KodLicencji { get; set; }
        [XmlElement("Nazwa")]
        public String Nazwa { get; set; }

        public Licencja()
        {
            this.KodLicencji = "";
            this.Nazwa = "Demo";
            this.NumerSeryjny = "";
            this.Rodzaj = ELicencje.Demo;
        }
    }

public class ListaLicencji
{
        private static string Plik_Licencje = Program.Katalog_Danych + @"licencje.osl";
        private static string Plik_Licencje_Stary = "Sprawdzarki.xml"; //stara wersja
        private static ReaderWriterLock LicencjeLock = new ReaderWriterLock();

    /// <summary>
    /// Set to true on every addition to Lista, so other code can notice that the list changed.
    /// </summary>
    public bool ZmianaListy = false;

    public MyList<Licencja> Lista = new MyList<Licencja>();
        /// <summary>
        /// The OnAdd handler is what makes each addition save the file; any list that replaces
        /// Lista needs the handler attached again.
        /// </summary>
        public ListaLicencji()
        {
            Lista = new MyList<Licencja>();
            Lista.OnAdd += new EventHandler(Licencje_OnAdd);
        }

        void Licencje_OnAdd(object sender, EventArgs e)
        {
            ZmianaListy = true;
            this.Save();
        }

        /// <summary>
        /// Podanie numeru licencji i kodu licencji na wejściu, walidacja.
        /// </summary>
        /// <param name="pNumerSeryjny">Numer seryjny</param>
        /// <param name="pKodLicencji">Kod licencji</param>
        /// <returns>True jeśli kod jest wprowadzony poprawnie</returns>
        public bool Sprawdz(String pNumerSeryjny, String pKodLicencji)
        {
            // Only the full-licence variant of Hash is compared, so a code accepted here always
            // yields a full licence.
            if (pKodLicencji.Equals(Hash(true, pNumerSeryjny)))
            {
                Licencja l = new Licencja();
                l.NumerSeryjny = pNumerSeryjny;
                l.KodLicencji = pKodLicencji;
                l.Nazwa = "Pełna";
                l.Rodzaj = ELicencje.Pelna;
                // A code already present is not added again, but the method still returns true for
                // it.
                if (this.Lista.Where((p) => p.KodLicencji == pKodLicencji).Count() <= 0)
                {
                    LicencjeLock.AcquireWriterLock(500);
                    try
                    {
                        Lista.Add(l);
                        new Devices.PairingDevicesWithLicenses(false);
                    }
                    finally
                    {
                        LicencjeLock.ReleaseWriterLock(); 
                        // Set in finally so the device list is flagged as changed even if adding
                        // the licence throws.
                        Program.Urzadzenia.ZmianaListy = true;
                    }
                    
                }
               
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Generowanie haszu licencji MD5
        /// </summary>
        private String Hash(Boolean LicencjaPelna, String NumerSeryjny)
        {
            Int64 p;
            Int64 z;
            Int64 suma = 0;
            int j = 0;
            int i = NumerSeryjny.Length;
            MD5 md5Hash = MD5.Create();
            if (LicencjaPelna)
            {
                p = 5;
                z = 3;
            }
            else
            {
                p = 7;
                z = 13;
            }
            // Polynomial sum over the characters with a multiplier that grows each step; for
            // serial "AB" with p=5, z=3: suma = 65, p = 15, then suma = 65*15+66 = 1041. Long
            // serials make Int64 wrap around in the default unchecked context, which is why the
            // sign is dropped below.
            for (j = 0; j < i; j++)
            {
                suma = suma * p + NumerSeryjny[j];
                p = p * z;
            }            
            byte[] data = System.Text.Encoding.ASCII.GetBytes((suma < 0) ? ((-1 * suma).ToString()) : suma.ToString());
            byte[] data2 = md5Hash.ComputeHash(data);
            StringBuilder sb = new StringBuilder();
            for (j = 0; j < data2.Length; j++)
            {
                // "x1" writes lowercase hex with at least one digit, so bytes below 16 give one
                // character and the string's length varies.
                sb.Append(data2[j].ToString("x1"));
            }
            j = 0;
            StringBuilder sb2 = new StringBuilder();
            // Keeps digits 2 to 9, turns 1 into 0, and turns 0 or a hex letter into 1 only when
            // its position j is a multiple of 3; for example "a3f1" at positions 0 to 3 gives
            // "130".
            foreach (char c in sb.ToString())
            {
                if (c>='1'&&c<='9')
                {
                    if (c=='1')
                    {
                        sb2.Append("0");
                    }
                    else
                    {
                        sb2.Append(c);
                    }
                }
                else
                {
                    if (j % 3 == 0)
                    {
                        sb2.Append("1");
                    }
                }
                j++;
            }
            return sb2.ToString();
        }

        public void Save() 
        {
            try
            {
                // Writes the list held by Program.Licencje, not necessarily this instance; any
                // error is swallowed, so the caller gets no sign that saving failed.
                XmlSerializer s = new XmlSerializer(typeof(MyList<Licencja>));
                using (StreamWriter t = new StreamWriter(Plik_Licencje))  
                {  
                    s.Serialize(t, Program.Licencje.Lista);
                } 
            }  
            catch (Exception ) 
            {
            } 
        }

        public void Read() 
        {
            if (File.Exists(Plik_Licencje))
            {
                ReadLicenses();

            }
            else
            {
                //check if the old file exists and read licences from it
                if (File.Exists(Program.Katalog_Danych + Plik_Licencje_Stary))
                {
                    Program.Licencje.OdczytajStaraKonfiguracje(Program.Katalog_Danych + Plik_Licencje_Stary);
                }
                else if (File.Exists(System.Windows.Forms.Application.StartupPath + @"\" + Plik_Licencje_Stary))
                {
                    Program.Licencje.OdczytajStaraKonfiguracje(Application.StartupPath + @"\" + Plik_Licencje_Stary);
                }
            }

            Log.Instance.Debug("Wczytano licencje");
        }

        private void ReadLicenses()
        {
            MyList<Licencja> lList = new MyList<Licencja>();
            try
            {
                if (File.Exists(Plik_Licencje))
                {
                    XmlSerializer s = new XmlSerializer(typeof(MyList<Licencja>));
                    using (StreamReader t = new StreamReader(Plik_Licencje))
                    {
                        lList = (MyList<Licencja>)s.Deserialize(t);
                    }
                    MyList<Licencja> lPoprawne = new MyList<Licencja>();
                    foreach (Licencja l in lList)
                    {
                        // Entries in the file are checked again, so a code edited by hand or
                        // missing is dropped while loading.
                        if (l != null && l.NumerSeryjny != null && l.KodLicencji != null
                            && l.KodLicencji.Equals(Hash(true, l.NumerSeryjny)))
                        {
                            lPoprawne.Add(l);
                        }
                    }
                    // Entries were added to lPoprawne before the handler was attached, so loading
                    // does not start a save for each licence.
                    this.Lista = lPoprawne;
                    this.Lista.OnAdd += new EventHandler(Licencje_OnAdd);
                }
                else
                {
                    this.ImportOldLicenceFile();
                }
            }
            catch (Exception ) 
            {
            } 
        }

        private void ImportOldLicenceFile()
        {
            ReadOldLicence readOldLicence = new ReadOldLicence();
            if(readOldLicence.IsFileExists())
            {
                // Each imported entry goes through Sprawdz, so only valid codes are kept and every
                // addition is saved.
                foreach(Licencja licencja in readOldLicence.GetFromFile())
                {
                    this.Sprawdz(licencja.NumerSeryjny, licencja.KodLicencji);
                }
            }
        }

        //usunięcie licencji
        public void UsunLicencje(Licencja licencja)
        {
            foreach (Licencja l in Lista)
            {
                // With no Equals override on Licencja, this matches the same object instance, not
                // an equal serial or code.
                if (licencja.Equals(l))
                {
                    Lista.Remove(l);
                    new Devices.PairingDevicesWithLicenses(false);
                    // Leaving the loop right after Remove stops the enumeration from going on over
                    // a changed list.
                    break;
                }
            }
            // Saves even when no licence matched.
            Save();
        }

        /// <summary>
        /// Odczyt podanej konfiguracji programu ze starego modelu danych.
        /// </summary>
        /// <param name="plik">Ścieżka pliku</param>
        public void OdczytajStaraKonfiguracje(string plik)
        {
            Boolean Licencja = false;
            string _NumerSeryjny = "";
            string _KodLicencji = "";

            XmlDocument doc = new XmlDocument();
            // With no resolver, the document cannot load external resources while it is parsed.
            doc.XmlResolver = null;
            // Load sits outside the try, so a missing or malformed file throws to the caller.
            doc.Load(plik);
            XmlReaderSettings xrs = new XmlReaderSettings();
            xrs.ConformanceLevel = ConformanceLevel.Auto;
            xrs.IgnoreWhitespace = true;
            xrs.IgnoreComments = true;
            XmlNodeReader xnr = new XmlNodeReader(doc);
            try
            {
                XmlReader xr = XmlReader.Create(xnr, xrs);
                while (xr.Read())
                {
                    // Licencja is true only between the start and end tags of a
                    // SprawdzarkaUrzadzenia block, so serial and code elements outside such a
                    // block are ignored.
                    if ((xr.NodeType == XmlNodeType.Element) && (xr.Name.Equals("SprawdzarkaUrzadzenia")))
                        Licencja = true;
                    if (xr.NodeType == XmlNodeType.EndElement && xr.Name.Equals("SprawdzarkaUrzadzenia"))
                    {
                        Licencja = false;

                        // A block is submitted when its end tag is reached, and only if a code was
                        // found.
                        if (_KodLicencji.Length > 0)
                        {
                            this.Sprawdz(_NumerSeryjny, _KodLicencji);
                        }
                    }

                    if (Licencja)
                    {
                        if (xr.NodeType == XmlNodeType.Element)
                        {
                            if (xr.Name.Equals("NumerSeryjny"))
                            {
                                // Moves onto the element's text node so that Value returns its
                                // content.
                                xr.Read();
                                _NumerSeryjny = xr.Value;
                            }
                            if (xr.Name.Equals("KodLicencji"))
                            {
                                xr.Read();
                                _KodLicencji = xr.Value;
                            }
                        }
                    }
                }
                xr.Close();
            }
            catch (Exception)
            {
            }
        }
}
}
