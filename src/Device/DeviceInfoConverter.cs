/*
 * Builds a device description from the "key: value" lines a terminal reports. Each recognised key
 * fills one property of a new Sprawdzarka. Unknown keys and lines whose first colon is at position
 * 0 or missing are ignored. The scanner line is parsed on its own, and its wording decides whether
 * the reader is marked as 1D.
 */
using System;
using System.Linq;
using Sprawdzarka.Common;

namespace Sprawdzarka.Device
{
    class DeviceInfoConverter
    {
        public Sprawdzarka GetDevice(string[] deviceInfo)
        {
            Sprawdzarka device = new Sprawdzarka();

            foreach (string oneLine in deviceInfo)
            {
                if (oneLine.IndexOf(':') > 0)
                {
                    // Splits on every colon, so strings[1] holds only the text up to a second
                    // colon. A value containing ':' is cut there.
                    string[] strings = oneLine.Split(':');

                    switch (strings[0].Trim())
                    {
                        case "Device name":
                            device.WersjaNazwa = strings[1].Trim();
                            break;

                        // Both name keys fill the same property, so if a device reports both, the
                        // later line wins. The same holds for the two version keys below.
                        case "NIDevice name":
                            device.WersjaNazwa = strings[1].Trim();
                            break;

                        case "Serial number":
                            device.NumerSeryjny = strings[1].Trim();
                            break;

                        case "IP-Address":
                            device.AdresIp = strings[1].Trim();
                            break;

                        case "micro-sd":
                            device.Karta = strings[1].Trim();
                            break;

                        case "Firmware version":
                            device.WersjaFirmware = strings[1].Trim();
                            break;

                        case "Application version":
                            device.WersjaFirmware = strings[1].Trim();
                            break;

                        case "Application build nr":
                            device.WersjaBuild = strings[1].Trim();
                            break;

                        case "Hardware version":
                            device.WersjaHardware = strings[1].Trim();
                            break;

                        // Neither branch catches errors, so a scanner line with too few '/', ' '
                        // or ':' parts throws out of GetDevice. The "App" test is case-sensitive.
                        // A line containing both "App" and "Firmware" runs both branches, and the
                        // Firmware values stand.
                        case "scanner":

                            if (oneLine.IndexOf("App") >= 0)
                            {
                                // For "scanner: App / Ver X 1.0 / FW: 2.3", tmp[1] gives its third
                                // space-separated token "1.0" and tmp[2] gives " 2.3" after its
                                // colon, each then passed to RemoveLetterOnly.
                                string[] tmp = oneLine.Trim().Split('/');
                                device.WersjaCzytnikWersja = Dodatki.RemoveLetterOnly(tmp[2].Trim().Split(':')[1]);//wersja softu skanera

                                device.WersjaCzytnikWersjaAplikacja = Dodatki.RemoveLetterOnly(tmp[1].Trim().Split(' ')[2]);//wersja aplikacji skanera
                                device.Czytnik1D = false;
                            }

                            if (oneLine.IndexOf("Firmware") >= 0)
                            {
                                // Lower-cased first, so the marker is 'v' in any case. The version
                                // is the text between the first and second 'v' of the part before
                                // the first ';'. For example, "scanner: firmware v3.1; x" gives
                                // "3.1".
                                string[] tmp = oneLine.Trim().ToLower().Split(';');

                                if (tmp[0].Contains('v'))
                                {
                                    device.WersjaCzytnikWersja = Dodatki.RemoveLetterOnly(tmp[0].Trim().Split('v')[1]);
                                }

                                // The Firmware form carries no application version, so this is
                                // cleared, even if the App branch set it for the same line.
                                device.WersjaCzytnikWersjaAplikacja = string.Empty;
                                device.Czytnik1D = true;
                            }

                            break;
                    }
                }
            }

            return device;
        }
    }
}
