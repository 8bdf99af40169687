/*
 * Shows and hides the device-search panel of the main form, centring it over the devices grid each
 * time. Setup must run first: it stores the form, hides the panel and positions it, and until then
 * Pokaz and Ukryj do nothing.
 */
using Sprawdzarka.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Sprawdzarka
{
    public static class PanelWyszukiwanieUrzadzen

    {
        private static frmGlowna _formaGlowna { get; set; }

        public static void Setup(frmGlowna formaGlowna)
        {
            PanelWyszukiwanieUrzadzen._formaGlowna = formaGlowna;
            PanelWyszukiwanieUrzadzen._formaGlowna.panelWyszukiwanieUrzadzen.Visible = false;
            PanelWyszukiwanieUrzadzen.WyliczPolozeniePanelu();
        }

        private static void WyliczPolozeniePanelu()
        {
            // Integer division centres the panel: a grid at X 10 with width 600 and a panel of
            // width 200 give 10 + 300 - 100 = 210; Y is worked out the same way from the heights.
            int polozenieX = _formaGlowna.spr_dgvSprawdzarki.Location.X + (_formaGlowna.spr_dgvSprawdzarki.Size.Width / 2) - (_formaGlowna.panelWyszukiwanieUrzadzen.Size.Width / 2);
            int polozenieY = _formaGlowna.spr_dgvSprawdzarki.Location.Y + (_formaGlowna.spr_dgvSprawdzarki.Size.Height / 2) - (_formaGlowna.panelWyszukiwanieUrzadzen.Size.Height / 2);
            _formaGlowna.ustawPanelWyszukiwanieUrzadzen(new Point(polozenieX, polozenieY));
        }

        public static void Pokaz()
        {
            if (PanelWyszukiwanieUrzadzen._formaGlowna != null)
            {
                // Recomputed on each show, so a grid moved or resized since Setup is followed.
                PanelWyszukiwanieUrzadzen.WyliczPolozeniePanelu();
                PanelWyszukiwanieUrzadzen._formaGlowna.pokazPanelWyszukiwaniaUrzadzen();
            }
        }

        public static void Ukryj()
        {
            if (PanelWyszukiwanieUrzadzen._formaGlowna != null)
            {
                PanelWyszukiwanieUrzadzen.WyliczPolozeniePanelu();
                PanelWyszukiwanieUrzadzen._formaGlowna.ukryjPanelWyszukiwaniaUrzadzen();
            }
        }
    }
}
