/*
 * Keeps an in-memory list of products, loaded from SQL Server, OLE DB or a fixed-width or
 * delimited text file, and answers barcode lookups against it. ZaladujBaze chooses the text
 * encoding and the source from Parametry, builds a new list and assigns it to _baza, then imports
 * loyalty cards through the shared Connection field. Pobierz cleans the scanned code and first
 * tries to decode it as a scale barcode using the patterns from OdczytajKodyWagowe. Otherwise it
 * looks for the exact code, then for a loyalty card; for one program it queries Oracle on every
 * scan instead. TimerElapsed reloads the list on a schedule and starts a background WyslijBaze,
 * which writes an offline CSV for each device and sends it when its MD5 has changed.
 */
using System;
using System.Data;
using System.IO;
using System.Collections.Generic;
using Sprawdzarka.Common;
using Sprawdzarka.Settings;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.OracleClient;
using System.Text;
using System.Threading;
using System.Timers;
using Sprawdzarka.Network;
using System.Linq;

namespace Sprawdzarka
{
    /// <summary>
    /// One instance owns the product list, the loyalty card list, the scale-code patterns and both
    /// connection objects. Loading and lookup can run on different threads: the timer thread
    /// reloads while scans read. The loaders therefore build a separate list and assign it to _baza
    /// only at the end. Static helpers such as Dodatki.KomunikatNaSprawdzarke and
    /// Dodatki.getFilesMD5Hash come from the base class.
    /// </summary>
    class BazaDanych : Dodatki
    {
        // Deklaracje zmiennych prywatnych
        private List<Towar> _baza;
        /// <summary>
        /// Second lookup target: Pobierz turns to it only when no product has the scanned code.
        /// WczytajBazeSystemuLojalnosciowego refills it after every product load.
        /// </summary>
        private ListaKartLojalnosciowych _bazaSystemuLojalnosciowego;
        /// <summary>
        /// Scale barcode patterns, kept in the order they appear in the setting. Each pattern is as
        /// long as the scans it applies to. Leading digits must match the scan literally, and the
        /// letters k, K, x, W, w, C and c mark which scan characters go into which field (see
        /// OdczytKoduWagowego).
        /// </summary>
        private List<string> _schematyKodowWagowych;
        /// <summary>
        /// Sql_MSSQL_Polacz replaces this object on each SQL Server load and Sql_MSSQL_Rozlacz
        /// closes it afterwards. The loyalty import receives whatever object the field holds at
        /// that moment: closed after a SQL load, or the default-constructed one if no SQL load has
        /// run yet.
        /// </summary>
        SqlConnection Connection = new SqlConnection();
        /// <summary>
        /// OpenConnection replaces this object whenever it is not open. It is left open between
        /// scans so each lookup can reuse it.
        /// </summary>
        OracleConnection ConnectionOracle = new OracleConnection();
        private EBazaDanych _rodzajBazyDanych;
        /// <summary>
        /// True while ZaladujBaze runs, loyalty import included. TimerElapsed polls it before
        /// starting another load, so loads from the timer do not overlap a load in progress.
        /// </summary>
        private bool _bazaWczytywanie;

        // Deklaracje zmiennych publicznych
        public string Kodowanie = "windows-1250";

        /** 3-1. Subiekt GT: Zapytanie SQL dla '*.GT1'. */
        private string sql_subiekt_gt1 = "SELECT tw_PodstKodKresk as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto1 as cena, " +
                                            "CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto1 / tw_Masa ELSE '0' END as cenazakg" +
                                            "\tFROM tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND tw_PodstKodKresk != '' AND tw_Zablokowany = 0 union " +
                                        "SELECT kk_Kod as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto1 as cena, " +
                                            "CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto1 / tw_Masa ELSE '0' END as cenazakg" +
                                            "\tFROM tw_KodKreskowy, tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND kk_IdTowar = tw_Id AND tw_Zablokowany = 0 ORDER BY tw_PodstKodKresk ASC";

        /** 3-2. Subiekt GT: Zapytanie SQL dla '*.GT2'. */
        private string sql_subiekt_gt2 = "SELECT tw_PodstKodKresk as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto2 as cena, " +
                                            "CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto2 / tw_Masa ELSE '0' END as cenazakg" +
                                            "\tFROM tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND tw_PodstKodKresk != '' AND tw_Zablokowany = 0 union " +
                                        "SELECT kk_Kod as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto2 as cena, " +
                                            "CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto2 / tw_Masa ELSE '0' END as cenazakg" +
                                            "\tFROM tw_KodKreskowy, tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND kk_IdTowar = tw_Id AND tw_Zablokowany = 0 ORDER BY tw_PodstKodKresk ASC";

        /** 3-3. Subiekt GT: Zapytanie SQL dla '*.GT3'. */
        private string sql_subiekt_gt3 = "SELECT tw_PodstKodKresk as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto3 as cena, " +
                                            "CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto3 / tw_Masa ELSE '0' END as cenazakg" +
                                            "\tFROM tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND tw_PodstKodKresk != '' AND tw_Zablokowany = 0 union " +
                                        "SELECT kk_Kod as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto3 as cena, " +
                                            "CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto3 / tw_Masa ELSE '0' END as cenazakg" +
                                            "\tFROM tw_KodKreskowy, tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND kk_IdTowar = tw_Id AND tw_Zablokowany = 0 ORDER BY tw_PodstKodKresk ASC";

        /** 4-1. Nexo: Zapytanie SQL dla 'Detaliczna'. */
        private string sql_Nexo_Detaliczna =    "SELECT KK.Kod as kod, A.Nazwa as nazwa, A.Opis as opis, JM.Nazwa as jm, PC.CenaBrutto AS cena, " +
                                                    "CASE WHEN JMA.Precyzja != 0 THEN PC.CenaBrutto / JMA.Precyzja ELSE '0' END as cenazakg " +
                                                "FROM " +
                                                    "[ModelDanychContainer].[JednostkiMiarAsortymentow] AS JMA " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[KodyKreskowe] AS KK ON (KK.JednostkaMiaryAsortymentu_Id = JMA.Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[Asortymenty] AS A ON (A.Id = JMA.Asortyment_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[PozycjeCennika] AS PC ON (PC.Asortyment_Id = JMA.Asortyment_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[Cenniki] AS C ON (C.Id = PC.Cennik_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[JednostkiMiar] AS JM ON (JM.Id = JMA.JednostkaMiary_Id) " +
                                                "WHERE " +
                                                    "C.Tytul LIKE 'Detaliczny' AND A.IsInRecycleBin = 0 " +
                                                "ORDER BY " +
                                                    "KK.Kod ASC";

        /** 4-2. Nexo: Zapytanie SQL dla 'Hurtowa'. */
        private string sql_Nexo_Hurtowa =       "SELECT KK.Kod as kod, A.Nazwa as nazwa, A.Opis as opis, JM.Nazwa as jm, PC.CenaBrutto AS cena, " +
                                                    "CASE WHEN JMA.Precyzja != 0 THEN PC.CenaBrutto / JMA.Precyzja ELSE '0' END as cenazakg " +
                                                "FROM " +
                                                    "[ModelDanychContainer].[JednostkiMiarAsortymentow] AS JMA " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[KodyKreskowe] AS KK ON (KK.JednostkaMiaryAsortymentu_Id = JMA.Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[Asortymenty] AS A ON (A.Id = JMA.Asortyment_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[PozycjeCennika] AS PC ON (PC.Asortyment_Id = JMA.Asortyment_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[Cenniki] AS C ON (C.Id = PC.Cennik_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[JednostkiMiar] AS JM ON (JM.Id = JMA.JednostkaMiary_Id) " +
                                                "WHERE " +
                                                    "C.Tytul LIKE 'Hurtowy' AND A.IsInRecycleBin = 0 " +
                                                "ORDER BY " +
                                                    "KK.Kod ASC";

        /** 4-3. Nexo: Zapytanie SQL dla 'Specjalna'. */
        private string sql_Nexo_Specjalna =     "SELECT KK.Kod as kod, A.Nazwa as nazwa, A.Opis as opis, JM.Nazwa as jm, PC.CenaBrutto AS cena, " +
                                                    "CASE WHEN JMA.Precyzja != 0 THEN PC.CenaBrutto / JMA.Precyzja ELSE '0' END as cenazakg " +
                                                "FROM " +
                                                    "[ModelDanychContainer].[JednostkiMiarAsortymentow] AS JMA " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[KodyKreskowe] AS KK ON (KK.JednostkaMiaryAsortymentu_Id = JMA.Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[Asortymenty] AS A ON (A.Id = JMA.Asortyment_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[PozycjeCennika] AS PC ON (PC.Asortyment_Id = JMA.Asortyment_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[Cenniki] AS C ON (C.Id = PC.Cennik_Id) " +
                                                "LEFT JOIN " +
                                                    "[ModelDanychContainer].[JednostkiMiar] AS JM ON (JM.Id = JMA.JednostkaMiary_Id) " +
                                                "WHERE " +
                                                    "C.Tytul LIKE 'Specjalny' AND A.IsInRecycleBin = 0 " +
                                                "ORDER BY " +
                                                    "KK.Kod ASC";

        /** 5-1. PC Market: Zapytanie SQL dla 'Detaliczna'. */
        private string sql_pc_marketDet =   "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union "
                                            + "SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";

        /** 5-2. PC Market: Zapytanie SQL dla 'Hurtowa'. */
        private string sql_pc_marketHurt =  "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union "
                                            + "SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";

        /** 5-3. PC Market: Zapytanie SQL dla 'Nocna'. */
        private string sql_pc_marketNoc =   "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union "
                                            + "SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";

        /** 5-4. PC Market: Zapytanie SQL dla 'Dodatkowa'. */
        private string sql_pc_marketDod =   "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union "
                                            + "SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";

        /** 6. WF-Mag: Zapytanie SQL. */
        private string sql_wfmag = "SELECT K.KOD_KRESKOWY AS KOD, A.NAZWA AS NAZWA, A.NAZWA2 AS OPIS, "
            + "CASE "
            + "WHEN CONVERT(VARCHAR(10), GETDATE(), 120) >= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_OD-36163), 120) AND CONVERT(VARCHAR(10), GETDATE(), 120) <= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_DO-36163), 120) THEN A.CENA_PROMOCJI_B "
            + "ELSE CA.CENA_BRUTTO "
            + "END AS CENA, "
            + "CASE "
            + "WHEN A.WAGA > 0 THEN "
                + "CASE "
                + "WHEN CONVERT(VARCHAR(10), GETDATE(), 120) >= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_OD-36163), 120) AND CONVERT(VARCHAR(10), GETDATE(), 120) <= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_DO-36163), 120) THEN CONVERT(VARCHAR(10), CONVERT(MONEY, A.CENA_PROMOCJI_B / A.WAGA)) "
                + "ELSE CONVERT(VARCHAR(10), CONVERT(MONEY, CA.CENA_BRUTTO / A.WAGA)) "
                + "END "
            + "ELSE '0' "
            + "END AS CENAZAKG, "
            + "J.SKROT AS JM "
            + "FROM KOD_KRESKOWY K "
            + "LEFT JOIN ARTYKUL AS A ON (A.ID_ARTYKULU=K.ID_ARTYKULU) "
            + "LEFT JOIN MAGAZYN AS M ON (M.ID_MAGAZYNU=A.ID_MAGAZYNU) "
            + "LEFT JOIN JEDNOSTKA AS J ON (J.ID_JEDNOSTKI=A.ID_JEDNOSTKI) "
            + "LEFT JOIN CENA_ARTYKULU CA ON (CA.ID_ARTYKULU=K.ID_ARTYKULU) "
            + "LEFT JOIN CENA AS C ON (C.ID_CENY=CA.ID_CENY) "
            + "WHERE C.NAZWA LIKE @cena AND M.ID_MAGAZYNU LIKE @magazyn ORDER BY K.KOD_KRESKOWY ASC";

        /** 7. CDN Optima: Zapytanie SQL. */
		private string sql_cdn_optima = "SELECT t.Twr_EAN as kod, t.Twr_Nazwa as nazwa, t.Twr_Opis as opis, t.Twr_JM as jm, c.Twc_Wartosc as cena, " 
            + "case when t.Twr_WagaKG > 0 then c.TwC_Wartosc / t.Twr_WagaKG else c.TwC_Wartosc end as cenazakg FROM CDN.Towary as t, CDN.TwrCeny as c " 
            + "WHERE c.TwC_TwrID = t.Twr_TwrId AND c.TwC_TwCNumer = t.Twr_TwCNumer ORDER BY t.Twr_EAN ASC";

        /** 8. KC-Firma2: Zapytanie SQL. */
        private string sql_kc_firma = "SELECT kod, nazwa, opis, jm, cena, cenazakg from " +
            "(select Towary.KodPaskowy as kod, Towary.Nazwa as nazwa, Towary.Opis as opis, Jednostki.Nazwa as jm, Towary.ce_sb as cena, 0 as cenazakg FROM Towary, Jednostki WHERE Towary.Status = TRUE " + 
            "AND Towary.KodPaskowy IS NOT NULL AND Towary.ce_sb > 0.01 AND Towary.IdJednostki = Jednostki.Id union "+
            "SELECT Towary.Kod as kod, Towary.Nazwa as nazwa, Towary.Opis as opis, Jednostki.Nazwa as jm, Towary.ce_sb as cena, 0 as cenazakg FROM Towary, Jednostki WHERE Towary.Status = TRUE AND " +
            "Towary.Kod IS NOT NULL AND Towary.ce_sb > 0.01 AND Towary.IdJednostki = Jednostki.Id) " + 
            "ORDER BY kod ASC";

        /** 9. CDN XL Zapytanie SQL. */
        private string sql_cdn_xl = "select twr_ean as kod, twr_Nazwa as nazwa, twc_wartosc as cena, case when two_opis is null then '' else two_opis end as opis, "
            + "'0' as cenazakg from cdn.twrkarty inner join cdn.twrceny "
            + "on twr_gidnumer = twc_twrnumer and twr_cenaspr = twc_twrlp left join cdn.twropisy on twr_gidnumer = two_twrnumer "
            + " ORDER BY twr_ean ASC";

        /** 10.1 Mini-Market: Zapytanie SQL. */
        private string sql_mini_market1 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price1 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON " +
                "dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";

        /** 10.2 Mini-Market: Zapytanie SQL. */
        private string sql_mini_market2 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price2 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON " +
                "dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";

        /** 10.3 Mini-Market: Zapytanie SQL. */
        private string sql_mini_market3 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price3 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON " +
                "dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";

        /** 10.4 Mini-Market: Zapytanie SQL. */
        private string sql_mini_market4 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price4 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON " +
                "dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";

        /** 11. Expedient: Zapytanie SQL. */
        private string sql_expedient = "SELECT kk_to_skaner2(:kod) FROM dual";

        /** 12. Corax: Zapytanie SQL. */
        private string sql_corax = "SELECT A.KOD_KRESK AS KOD, LTRIM(RTRIM(A.NAZWA_ART)) AS NAZWA, '' AS OPIS, A.SYMBOL_JM AS JM, CENA2 AS CENA, '0' AS CENAZAKG FROM ARTYKULY A WHERE NULLIF(A.KOD_KRESK, '') IS NOT NULL " +
                 "UNION " +
                 "SELECT K.KOD_KRESK AS KOD, LTRIM(RTRIM(A.NAZWA_ART)) AS NAZWA, '' AS OPIS, A.SYMBOL_JM AS JM, CENA2 AS CENA , '0' AS CENAZAKG FROM ART_KOD AS K LEFT JOIN ARTYKULY AS A ON A.SYMBOL_ART=K.SYMBOL_ART WHERE NULLIF(K.KOD_KRESK, '') IS NOT NULL " +
                 "UNION " +
                 "SELECT A.KOD_WAG AS KOD, LTRIM(RTRIM(A.NAZWA_ART)) AS NAZWA, '' AS OPIS, A.SYMBOL_JM AS JM, '0' AS CENA , CENA2 AS CENAZAKG FROM ARTYKULY AS A WHERE NULLIF(A.KOD_WAG, '') IS NOT NULL " +
                 "UNION " +
                 "SELECT A.KOD_WAG7 AS KOD, LTRIM(RTRIM(A.NAZWA_ART)) AS NAZWA, '' AS OPIS, A.SYMBOL_JM AS JM, '0' AS CENA , CENA2 AS CENAZAKG FROM ARTYKULY AS A WHERE NULLIF(A.KOD_WAG7, '') IS NOT NULL " +
                 "ORDER BY A.KOD_KRESK ASC";


        /** 13. 1ims: Zapytanie SQL. */
        private string sql_1ims = "SELECT kod, nazwa, opis, jm, cena, cenazakg FROM vApr_SprawdzarkaCen";

		/** 14. INFO-FAST: Zapytanie SQL. */
		private string sql_infofast = "select kod,nazwa,opis,jm,cena,cenazakg from sprawdzarka where idMag=@magazyn";

        /** 15.1 Enova: Zapytanie SQL netto. */
        private string sql_enova_netto = "SELECT Towary.EAN as kod, Towary.Nazwa as nazwa, Towary.Opis as opis, Jednostki.Kod as jm, Ceny.NettoValue as cena, '0' as cenazakg "
            + "FROM Towary INNER JOIN Ceny ON Towary.ID=Ceny.Towar INNER JOIN Jednostki ON Jednostki.ID=Towary.Jednostka WHERE Ceny.Definicja=2";
            
        /** 15.2 Enova: Zapytanie SQL brutto. */
        private string sql_enova_brutto = "SELECT Towary.EAN as kod, Towary.Nazwa as nazwa, Towary.Opis as opis, Jednostki.Kod as jm, Ceny.BruttoValue as cena, '0' as cenazakg "
            + "FROM Towary INNER JOIN Ceny ON Towary.ID=Ceny.Towar INNER JOIN Jednostki ON Jednostki.ID=Towary.Jednostka WHERE Ceny.Definicja=2";

        /** @brief: Konstruktor. */
        public BazaDanych()
        {
            // Both lists start empty. Nothing is read from a source until ZaladujBaze is called.
            _baza = new List<Towar>();
            _bazaSystemuLojalnosciowego = new ListaKartLojalnosciowych();
            _schematyKodowWagowych = new List<string>();

            // The patterns are read once here. If Parametry.SprawdzarkaKodyWagowe changes later,
            // OdczytajKodyWagowe must be called again or scans keep using the old patterns.
            OdczytajKodyWagowe();
        }

        /** @brief: Konstruktor. */
        public BazaDanych(EBazaDanych RodzajBazyDanych)
        {
            // Same setup as the parameterless constructor, plus the database kind passed by the
            // caller.
            _baza = new List<Towar>();
            _bazaSystemuLojalnosciowego = new ListaKartLojalnosciowych();
            _schematyKodowWagowych = new List<string>();

            // Patterns are read before the kind is stored; the order does not matter because
            // OdczytajKodyWagowe does not use the kind.
            OdczytajKodyWagowe();

            // The same value can also be set later through RodzajBazyDanych.
            _rodzajBazyDanych = RodzajBazyDanych;
        }

        /** @brief: Odczytaj definicje kodów wagowych. */
        public void OdczytajKodyWagowe()
        {
            // Clearing first makes a repeated call replace the patterns rather than append
            // duplicates, which would only be tried again after the first copy.
            _schematyKodowWagowych.Clear();

            // Patterns are separated by '|'. For example "29kkkkkWWwwwx|" splits into
            // "29kkkkkWWwwwx" and an empty piece.
            foreach (string kod in Parametry.SprawdzarkaKodyWagowe.Split('|'))
            {
                // Empty pieces from a leading, trailing or doubled '|' are dropped. An empty
                // pattern could only ever match an empty scan.
                if (kod.Length > 0)
                {
                    _schematyKodowWagowych.Add(kod);
                }
            }
        }

        /** @brief: Ustawia rodzaj bazy danych do której nawiązujemy połączenie. */
        public void RodzajBazyDanych(EBazaDanych Rodzaj)
        {
            _rodzajBazyDanych = Rodzaj;
        }

        /** @brief: Funkcja która wczytuje informacje o kodowaniu plików tekstowych/sql w zależności od programu. */
        private void wczytajKodowanie()
        {
            // Sets the Kodowanie field, which zaladowanie_bazy_z_pliku and zmienKodowanie both
            // read. It must therefore run before any loader, and ZaladujBaze calls it first.
            switch (Parametry.Program_RodzajDanych)
            {
                // Every SQL program, and the default for unknown ones, resolves to windows-1250.
                // The setting only takes effect for text files.
                case "sql":
                    switch (Parametry.Sql_Program)
                    {
                        case "Subiekt GT":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "Nexo":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "PC Market":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "WF-Mag":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "CDN Optima":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "CDN XL":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "1ims":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        default:
                            Kodowanie = "windows-1250";
                            break;
                    }
                    break;
                case "txt":
                    // The setting values are matched exactly and then translated to names
                    // Encoding.GetEncoding accepts. For example "cp-852" becomes "cp852", and
                    // "UFT-8" becomes "utf-8". A value not listed, such as "UTF-8", falls to the
                    // default windows-1250.
                    switch (Parametry.Txt_Kodowanie)
                    {
                        case "cp-852":
                            {
                                Kodowanie = "cp852";
                            }
                            break;
                        case "windows-1250":
                            {
                                Kodowanie = "windows-1250";
                            }
                            break;
                        case "windows-1252":
                            {
                                Kodowanie = "windows-1252";
                            }
                            break;
                        case "UFT-8":
                            {
                                Kodowanie = "utf-8";
                            }
                            break;
                        case "ISO-8859-2":
                            {
                                Kodowanie = "ISO-8859-2";
                            }
                            break;
                        // This value is kept as a marker rather than a real encoding name.
                        // zaladowanie_bazy_z_pliku reads the file as UTF-8 instead and, in
                        // fixed-width mode, applies its own character table.
                        case "FORcom Market 3":
                            {
                                Kodowanie = "FORcom Market 3";
                            }
                            break;
                        default:
                            Kodowanie = "windows-1250";
                            break;
                    }
                    break;
                // Any other source kind, including "test", also gets windows-1250, so Kodowanie
                // always holds a value after this call.
                default:
                    Kodowanie = "windows-1250";
                    break;
            }
        }

        /** @brief: Funkcja która zwraca zapytanie w zależności od poziomu cen oraz programu. */
        private string wczytajZapytanieSqlTowary()
        {
            // Picks one of the query fields by Parametry.Sql_Program. Where there are price
            // levels, Sql_Cena is tested with IndexOf for substrings, and the first match in the
            // order written wins. An unknown program returns "", which ZaladujBaze treats as a
            // reason to stop early.
            switch (Parametry.Sql_Program)
            {
                case "Subiekt GT":
                    {
                        // Substring test: "Cena 2" selects the second query and "Cena 3" the
                        // third. A value containing both digits, such as "23", selects the second.
                        // Anything without either digit gets the first query.
                        if (Parametry.Sql_Cena.IndexOf("2") >= 0)
                        {
                            return sql_subiekt_gt2;
                        }
                        else if (Parametry.Sql_Cena.IndexOf("3") >= 0)
                        {
                            return sql_subiekt_gt3;
                        }

                        return sql_subiekt_gt1;
                    }
                case "Nexo":
                    {
                        // The test is case-sensitive, so "hurtowa" in lower case does not match
                        // and the default retail query is used.
                        if (Parametry.Sql_Cena.IndexOf("Hurtowa") >= 0)
                        {
                            return sql_Nexo_Hurtowa;
                        }
                        else if (Parametry.Sql_Cena.IndexOf("Specjalna") >= 0)
                        {
                            return sql_Nexo_Specjalna;
                        }

                        return sql_Nexo_Detaliczna;
                    }
                case "Expedient":
                    {
                        // This query is for single-code lookups with a :kod parameter. Pobierz
                        // runs it on each scan, and zaladowanie_bazy_z_sql reads nothing for this
                        // program, so the bulk list stays empty.
                        return sql_expedient;
                    }
                case "PC Market":
                    {
                        // Four price levels map to four queries. Only a value containing none of
                        // "Hurtowa", "Nocna" or "Dodatkowa" gets the retail query.
                        if (Parametry.Sql_Cena.IndexOf("Hurtowa") >= 0)
                        {
                            return sql_pc_marketHurt;
                        }
                        else if (Parametry.Sql_Cena.IndexOf("Nocna") >= 0)
                        {
                            return sql_pc_marketNoc;
                        }
                        else if (Parametry.Sql_Cena.IndexOf("Dodatkowa") >= 0)
                        {
                            return sql_pc_marketDod;
                        }

                        return sql_pc_marketDet;
                    }
                case "WF-Mag":
                    {
                        // This query filters with LIKE @cena and LIKE @magazyn. Here Sql_Cena is
                        // the price list name itself, passed as a parameter by
                        // zaladowanie_bazy_z_sql, not a substring selector.
                        return sql_wfmag;
                    }
                case "CDN Optima":
                    {
                        return sql_cdn_optima;
                    }
                case "CDN XL":
                    {
                        return sql_cdn_xl;
                    }
                case "KC-Firma2":
                    {
                        return sql_kc_firma;
                    }
                case "Mini-Market":
                    {
                        // The four queries differ only in the Price column they read (Price1 to
                        // Price4). None of them returns cenazakg or jm, which is why FillListSQL
                        // checks for those columns with HasColumn.
                        if (Parametry.Sql_Cena.IndexOf("Hurtowa") >= 0)
                        {
                            return sql_mini_market2;
                        }
                        else if (Parametry.Sql_Cena.IndexOf("Nocna") >= 0)
                        {
                            return sql_mini_market3;
                        }
                        else if (Parametry.Sql_Cena.IndexOf("Dodatkowa") >= 0)
                        {
                            return sql_mini_market4;
                        }
                        
                        return sql_mini_market1;
                    }
                case "Corax":
                    {
                        return sql_corax;
                    }
                case "1ims":
                    {
                        return sql_1ims;
                    }
				case "InfoFast":
					{
						// This query filters on @magazyn, which zaladowanie_bazy_z_sql always adds
						// from Parametry.Sql_Magazyn.
						return sql_infofast;
					}
                case "Enova":
                    {
                        // Only a value containing "Netto" selects net prices. Every other value,
                        // empty included, gets gross prices.
                        if (Parametry.Sql_Cena.IndexOf("Netto") >= 0)
                        {
                            return sql_enova_netto;
                        }

                        return sql_enova_brutto;
                    }
                default:
                    // An empty string makes ZaladujBaze return 0 without touching _baza or the
                    // loyalty cards.
                    return "";
            }
        }

        /** @brief: Dodaj nową pozycję do bazy towarów. */
        public bool Dodaj(Towar Pozycja)
        {
            // Adds straight to the live list. The next ZaladujBaze replaces the whole list, so
            // items added here last only until the next reload.
            bool result = true;

            try
            {
                _baza.Add(Pozycja);
            }
            catch
            {
                // false is returned only if List.Add throws; a null item is accepted and stored.
                result = false;
            }

            return result;
        }

        /** @brief: Pobierz z bazy informacje o towarze na podstawie kodu kreskowego. */
        public object Pobierz(string KodKreskowy)
        {
            // Returns a Towar, whatever _bazaSystemuLojalnosciowego.PobierzKarte returns, or null.
            // Callers must handle all three, and the outer catch turns any unexpected exception
            // into null.
            object result = null;

            try
            {
                // The program chosen for per-scan Oracle lookups skips the in-memory list and the
                // scale-code decoding entirely.
                if (Parametry.Program_RodzajDanych.Equals("sql") && Parametry.Sql_Program.Equals("Expedient"))
                {
                    // Sprawdzenie stanu połączenia.
                    try
                    {
                        // OpenConnection replaces ConnectionOracle, so after a failure the field
                        // holds a new object in the Closed state.
                        if (ConnectionOracle.State != ConnectionState.Open)
                        {
                            OpenConnection(Parametry.SqlOracle_Serwer,
                                            Parametry.SqlOracle_Port.ToString(),
                                            Parametry.SqlOracle_ServiceName,
                                            Parametry.SqlOracle_Uzytkownik,
                                            Parametry.SqlOracle_Haslo);
                        }

                        // The state check comes after the open attempt because OpenConnection's
                        // bool result is ignored. A failed open leaves the state Closed, skips the
                        // query and returns null.
                        if (ConnectionOracle.State != ConnectionState.Closed)
                        {
                            Towar towar = new Towar();
                            // Scanners may append a newline or wrap codes in '*'. Every lookup
                            // path strips both before comparing.
                            towar.Kod = KodKreskowy.Replace("\n", "").Replace("*", "");

                            OracleCommand command = new OracleCommand { Connection = ConnectionOracle, CommandText = sql_expedient };

                            // The cleaned code is bound to the :kod placeholder in sql_expedient.
                            command.Parameters.Add(":kod", towar.Kod);

                            OracleDataReader reader = command.ExecuteReader();
                            // Read's result is not checked. If no row comes back, GetString
                            // throws, the catch below logs it, and the scan yields null.
                            reader.Read();

                            // The single returned string is split on '|': part 0 is the name and
                            // part 1 the price. For example "MLEKO|3,49" gives Nazwa "MLEKO" and
                            // CenaSet("3,49").
                            String[] odpowiedz = reader.GetString(0).Split('|');

                            towar.Nazwa = odpowiedz[0];

                            // A price is taken only when a '|' occurs after the first character. A
                            // reply starting with '|', or one with no '|', leaves the price unset.
                            if (reader.GetString(0).IndexOf('|') > 0)
                            {
                                towar.CenaSet(odpowiedz[1]);
                            }

                            // Połączenie zostaje otwarte dla następnych skanów, kursor nie.
                            reader.Close();
                            // Disposing the command does not close ConnectionOracle, which stays
                            // open for the next scan.
                            command.Dispose();

                            result = towar;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any failure in the query or parsing is logged, and result stays null.
                        Log.Instance.Error("Podczas odczytu danych z serwera sql wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                    }
                }
                else
                {
                    // A blank Towar that is returned as-is in test mode and replaced by a list
                    // entry otherwise.
                    Towar towarTMP = new Towar();

                    // Sprawdzenie czy kod kreskowy jest kodem wagowym i wyświetlenie ceny zaleznie od tego czy jest użyty jako kod kreskowy czy waga.
                    SKodWagowy wynik_tmp = OdczytKoduWagowego(KodKreskowy.Replace("\n", "").Replace("*", ""));

                    // Decoding runs for every scan, but its result is used only when showing the
                    // price per kg is switched on. Otherwise even a scale code is looked up
                    // literally.
                    if (Parametry.SprawdzarkaWyswietlajCeneZaKg && wynik_tmp.CzyKodWagowy)
                    {
                        // If no product has the decoded code, First throws and the outer catch
                        // returns null. Unlike the plain lookup, there is no loyalty card fallback
                        // here.
                        if (!Parametry.Program_RodzajDanych.Equals("test"))
                        {
                            // Odszukaj kod wagowy; pola kodu wagowego trafiają na kopię, nie na towar z bazy.
                            towarTMP = _baza.Where(s => s.Kod == wynik_tmp.Kod).First().Kopia();
                        }
                        else
                        {
                            // Po to żeby w innych miejscach kodu nie zmieniać kodowania.
                            towarTMP.Kod = wynik_tmp.Kod;
                            // In test mode no list is searched. The raw scan goes into Opis so it
                            // can be shown on the device.
                            towarTMP.Opis = KodKreskowy.Replace("\n", "").Replace("*", "");
                        }

                        // Kopiuj wynik.
                        towarTMP.CzyKodWagowy = wynik_tmp.CzyKodWagowy;
                        // CzyWaga chooses which embedded value applies: a weight when the pattern
                        // had W or w positions, otherwise a price.
                        towarTMP.CzyWaga = wynik_tmp.CzyWaga;

                        if (towarTMP.CzyWaga)
                        {
                            // The weight is stored as a string, for example "01,512" from WW =
                            // "01" and www = "512".
                            towarTMP.WagaZKodu = wynik_tmp.Waga;
                        }
                        else
                        {
                            // Parsing is left to CenaZoKoduSet; the price string has the same form
                            // as the weight, for example "012,50".
                            towarTMP.CenaZKoduSet(wynik_tmp.Cena);
                        }

                        result = towarTMP;
                    }
                    else
                    {
                        // This is the plain lookup for codes that are not scale codes, or when
                        // showing the price per kg is off.
                        if (!Parametry.Program_RodzajDanych.Equals("test"))
                        {
                            // Odszukaj kod w bazie towarów.
                            try
                            {
                                // Matching uses exact ordinal string equality on Kod. With
                                // duplicate codes the first entry in list order wins, and the
                                // original list entry is returned rather than a copy.
                                towarTMP = _baza.Where(s => s.Kod == KodKreskowy.Replace("\n", "").Replace("*", "")).First();

                                result = towarTMP;
                            }
                            catch // Odszukaj kod w bazie systemu lojalnosciowego.
                            {
                                // First throws InvalidOperationException when nothing matches, and
                                // that exception is what routes the lookup to the loyalty cards.
                                result = _bazaSystemuLojalnosciowego.PobierzKarte(KodKreskowy.Replace("\n", "").Replace("*", ""));
                            }
                        }
                        else
                        {
                            // Po to żeby w innych miejscach nie zmieniać kodowania.
                            towarTMP.Opis = KodKreskowy.Replace("\n", "").Replace("*", "");
                            // Returned without searching, just as in the test branch for scale
                            // codes.
                            result = towarTMP;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception not caught above becomes null rather than reaching the scanner
                // handler.
                result = null;
            }

            return result;
        }


        /** @brief: Funkcja ładująca bazę danych towarów. */
        public int ZaladujBaze()
        {
            // Returns the number of products loaded, 0 for an empty or skipped load, or -1 on
            // failure.
            int result = 0;

            // Set before anything else so a timer tick arriving mid-load waits in TimerElapsed
            // instead of starting a second load.
            _bazaWczytywanie = true;

            try
            {
                // Wczytaj kodowanie znaków w zależności od programu źródła danych.
                wczytajKodowanie();

                // Wybierz źródło danych.
                switch (Parametry.Program_RodzajDanych)
                {
                    case "sql":
                        {
                            // The query depends on Sql_Program and Sql_Cena as they are read now,
                            // so changed settings take effect on the next load.
                            string pZapytanieSql = wczytajZapytanieSqlTowary();

                            // An unknown program name gives an empty query. The method returns 0
                            // early and skips the loyalty import; the flag is cleared first, or
                            // TimerElapsed would wait on it forever.
                            if (pZapytanieSql.Equals(""))
                            {
                                _bazaWczytywanie = false;
                                return 0;
                            }

                            // zaladowanie_bazy_z_sql always assigns its new list to _baza, so a
                            // failed connection leaves an empty list rather than the previous one.
                            result = zaladowanie_bazy_z_sql(pZapytanieSql);
                        }
                        break;
                    case "txt":
                        {
                            // Wczytaj bazę towarów do pamięci.

                            // Odczytaj plik.
                            if (File.Exists(Parametry.Txt_Plik))
                            {
                                // The file loader returns the record count, or -1 when reading
                                // fails.
                                result = zaladowanie_bazy_z_pliku(Parametry.Txt_Plik);
                            }
                            else
                            {
                                // A missing file gives 0 and leaves _baza unchanged, so scans keep
                                // answering from the previous load.
                                result = 0;
                            }
                        }
                        break;
                    default:
                        {
                            // Any other source kind, including "test", empties the list. Pobierz's
                            // test branches never search it.
                            _baza = new List<Towar>();
                            result = 0;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                // Exceptions escaping a loader, such as the reader Close in
                // zaladowanie_bazy_z_pliku, are reported as -1. The loyalty import below still
                // runs.
                result = -1;
            }

            // Załaduj bazę systemu lojalnościowego.
            WczytajBazeSystemuLojalnosciowego();

            // Cleared only after the loyalty import, so TimerElapsed waits for both parts of the
            // load.
            _bazaWczytywanie = false;

            // Negative error codes from the loaders reach the callers, which report a failed
            // load and do not send the product base to the devices.
            if (Parametry.Program_ZapisujWLoguAktualizacjeBazyTowarow && result >= 0)
            {
                Log.Instance.Info("Zaimportowano {0} towarów z bazy danych.", result);
            }

            return result;
        }

        /** @brief: Wczytaj bazę systemu lojalnościowego. */
        private void WczytajBazeSystemuLojalnosciowego()
        {
            if (Parametry.Program_SystemLojalnosciowyOdczytujKarty)
            {
                _bazaSystemuLojalnosciowego.ImportujDane(Connection);
            }
        }

        /** @brief: Pobierz z bazy informacje o ilości pozycji. */
        public int LiczbaPozycji()
        {
            // Counts the list currently assigned to _baza. During a reload this is still the
            // previous list, because the new one is assigned only at the end.
            return _baza.Count;
        }

        /** @brief: Pobierz z bazy towary w DataTable. */
        public DataTable BazaToDataTable(int pIloscPozycji)
        {
            // All eight columns are strings, the prices included. The last two hold the
            // license-formatted text next to the raw Cena and CenaZaKg values.
            DataTable tabela = new DataTable();
            tabela.Columns.Add("kod", typeof(System.String));
            tabela.Columns.Add("nazwa", typeof(System.String));
            tabela.Columns.Add("opis", typeof(System.String));
            tabela.Columns.Add("jm", typeof(System.String));
            tabela.Columns.Add("cena", typeof(System.String));
            tabela.Columns.Add("cenazakg", typeof(System.String));
            tabela.Columns.Add("cenanowa", typeof(System.String));
            tabela.Columns.Add("cenanowazakg", typeof(System.String));
            DataRow wiersz;

            int iter = 0;

            // A limit of zero or less, or one above the list size, means every item. For example,
            // 0 with 30 items gives 30 rows, 50 gives 30, and 10 gives the first 10.
            if (pIloscPozycji > _baza.Count || pIloscPozycji <= 0)
            {
                iter = _baza.Count;
            }
            else
            {
                iter = pIloscPozycji;
            }

            // A full license object is built locally, so the two "nowa" columns show the
            // formatting a fully licensed device would use, whatever the devices actually have.
            Licencja licencja = new Licencja();

            licencja.Rodzaj = ELicencje.Pelna;

            // Rows follow list order. That is the source query's ORDER BY for SQL loads and file
            // order for text loads.
            for (int i = 0; i < iter; i++)
            {
                wiersz = tabela.NewRow();
                wiersz["kod"] = _baza[i].Kod;
                wiersz["nazwa"] = _baza[i].Nazwa;
                wiersz["opis"] = _baza[i].Opis;
                wiersz["jm"] = _baza[i].JednostkaMiary;
                wiersz["cena"] = _baza[i].Cena;
                wiersz["cenazakg"] = _baza[i].CenaZaKg;
                wiersz["cenanowa"] = _baza[i].CenaToString(licencja);
                wiersz["cenanowazakg"] = _baza[i].CenaZaKgToString(licencja);
                tabela.Rows.Add(wiersz);
            }

            return tabela;
        }

        /** 
          * Funkcja odczytująca plik tekstowy.
          * @param plik Ścieżka do pliku tekstowego.
          */
        private int zaladowanie_bazy_z_pliku(String plik)
        {
            // Holds the current record in fixed-width mode and the current line in delimited mode.
            string txt_odczyt = "";
            string[] txt_odczyt_podzielony;

            // Counts records added. It is overwritten with -1 when reading fails.
            int wynik = 0;

            int znak;
            long numerZnaku;

            // Null until a StreamReader is created. The Close call at the end relies on this
            // variable.
            StreamReader SrPlikOdczyt = null;

            // Nowa lista zastępuje _baza dopiero po odczycie, więc skany w trakcie widzą poprzednią.
            List<Towar> baza = new List<Towar>();

            // Chosen once for the whole file. Both the fixed-width and the delimited branch read
            // with it.
            Encoding enc;

            // The marker value is not a registered encoding name, so the file is decoded as UTF-8
            // and the character table below is applied on top.
            if (!Kodowanie.Equals("FORcom Market 3"))
            {
                enc = Encoding.GetEncoding(Kodowanie);
            }
            else
            {
                enc = Encoding.GetEncoding("utf-8");
            }

            try
            {
                // Fixed-width records are read one character at a time, with no line splitting.
                // Line breaks in the file count toward the record length, so Txt_DlugoscRekordu
                // must include them.
                if (Parametry.Txt_StalaSzerokosc)
                {
                    // Starting at 1 makes the first record close after exactly Txt_DlugoscRekordu
                    // characters. With a length of 40, records close at characters 40, 80, 120 and
                    // so on.
                    numerZnaku = 1;

                    // The reader uses the chosen encoding, as the delimited branch does.
                    SrPlikOdczyt = new StreamReader(plik, enc);
                    znak = SrPlikOdczyt.Read();

                    while (znak != -1)
                    {
                        // Zamień wartość ANSII na właściwą dla wyszukiwarki Forcom
                        if (Kodowanie.Equals("FORcom Market 3"))
                        {
                            // The marker table turns character 0 into a space and characters 8 to
                            // 15 into Polish capital letters. This includes 10 and 13, so line
                            // feed and carriage return become letters in this mode.
                            switch (znak)
                            {
                                case 0:
                                    {
                                        txt_odczyt += " ";
                                    }
                                    break;
                                case 8:
                                    {
                                        txt_odczyt += "Ą";
                                    }
                                    break;
                                case 9:
                                    {
                                        txt_odczyt += "Ć";
                                    }
                                    break;
                                case 10:
                                    {
                                        txt_odczyt += "Ę";
                                    }
                                    break;
                                case 11:
                                    {
                                        txt_odczyt += "Ł";
                                    }
                                    break;
                                case 12:
                                    {
                                        txt_odczyt += "Ń";
                                    }
                                    break;
                                case 13:
                                    {
                                        txt_odczyt += "Ó";
                                    }
                                    break;
                                case 14:
                                    {
                                        txt_odczyt += "Ś";
                                    }
                                    break;
                                case 15:
                                    {
                                        txt_odczyt += "Ż";
                                    }
                                    break;
                                default:
                                    // Every other character is appended unchanged.
                                    txt_odczyt += ((char)znak);
                                    break;
                            }
                        }
                        else
                        {
                            // Without the marker, characters go in exactly as the reader decoded
                            // them.
                            txt_odczyt += ((char)znak);
                        }
                        // KONIEC: Zamień wartość ANSII na właściwą dla wyszukiwarki Forcom

                        if (numerZnaku % Parametry.Txt_DlugoscRekordu == 0) // Pobierz dane z pliku.
                        {
                            Towar pozycja = new Towar();

                            // Positions are 1-based and inclusive. Start 1 and end 13 give
                            // Substring(0, 13), the first 13 characters. A 0 in either bound skips
                            // the field, and a bound past the record end throws and fails the
                            // whole load.
                            if (Parametry.Txt_KodKreskowy_Poczatek != 0 && Parametry.Txt_KodKreskowy_Koniec != 0)
                            {
                                pozycja.Kod = txt_odczyt.Substring(Parametry.Txt_KodKreskowy_Poczatek-1, Parametry.Txt_KodKreskowy_Koniec-Parametry.Txt_KodKreskowy_Poczatek+1);
                            }

                            // The name is cut as-is, with no trimming, so padding inside the field
                            // stays in Nazwa.
                            if (Parametry.Txt_NazwaTowaru_Poczatek != 0 && Parametry.Txt_NazwaTowaru_Koniec != 0)
                            {
                                pozycja.Nazwa = txt_odczyt.Substring(Parametry.Txt_NazwaTowaru_Poczatek-1, Parametry.Txt_NazwaTowaru_Koniec-Parametry.Txt_NazwaTowaru_Poczatek+1);
                            }

                            if (Parametry.Txt_OpisTowaru_Poczatek != 0 && Parametry.Txt_OpisTowaru_Koniec != 0)
                            {
                                pozycja.Opis = txt_odczyt.Substring(Parametry.Txt_OpisTowaru_Poczatek-1, Parametry.Txt_OpisTowaru_Koniec-Parametry.Txt_OpisTowaru_Poczatek+1);
                            }

                            if (Parametry.Txt_Cena_Poczatek != 0 && Parametry.Txt_Cena_Koniec != 0)
                            {
                                // The price text goes to CenaSet with its padding, and CenaSet
                                // does the parsing.
                                pozycja.CenaSet(txt_odczyt.Substring(Parametry.Txt_Cena_Poczatek-1, Parametry.Txt_Cena_Koniec-Parametry.Txt_Cena_Poczatek+1));
                            }

                            // Every completed record is added, even if all four fields were
                            // skipped and the Towar is blank.
                            baza.Add(pozycja);
                            wynik++;
                            // The buffer resets for the next record. Characters after the last
                            // full record, fewer than the record length, are never turned into a
                            // product.
                            txt_odczyt = "";
                        }

                        znak = SrPlikOdczyt.Read();
                        numerZnaku++;
                    }
                }
                else
                {
                    // Delimited mode reads one line per product.
                    SrPlikOdczyt = new StreamReader(plik, enc);

                    // The loop ends once ReadLine returns null at the end of the file.
                    while (txt_odczyt != null)
                    {
                        txt_odczyt = SrPlikOdczyt.ReadLine();

                        // Empty lines are skipped and not counted.
                        if (txt_odczyt != null && txt_odczyt != "")
                        {
                            // Each line is re-encoded through zmienKodowanie before it is split.
                            txt_odczyt = zmienKodowanie(txt_odczyt);

                            // Without a qualifier the line is split on the first character of
                            // Txt_Separator only. For example "123;Mleko;2,50" with ';' gives
                            // three fields. With a qualifier, StringSplit also trims the fields
                            // and removes the enclosing qualifier characters.
                            if (Parametry.Txt_Kwalifikator.Length == 0)
                            {
                                txt_odczyt_podzielony = txt_odczyt.Split(Parametry.Txt_Separator[0]);
                            }
                            else
                            {
                                txt_odczyt_podzielony = StringSplit(txt_odczyt);
                            }

                            Towar pozycja = new Towar();

                            // Column numbers are 1-based, and 0 or less skips the field. A number
                            // beyond the fields in a line throws IndexOutOfRangeException and
                            // turns the whole load into -1. Every '?' is removed from the code
                            // field.
                            if (Parametry.Txt_KodKreskowy > 0)
                            {
                                pozycja.Kod = (txt_odczyt_podzielony[Parametry.Txt_KodKreskowy - 1]).Replace("?", "");
                            }

                            if (Parametry.Txt_NazwaTowaru > 0)
                            {
                                pozycja.Nazwa = txt_odczyt_podzielony[Parametry.Txt_NazwaTowaru - 1];
                            }

                            if (Parametry.Txt_OpisTowaru > 0)
                            {
                                pozycja.Opis = txt_odczyt_podzielony[Parametry.Txt_OpisTowaru - 1];
                            }

                            if (Parametry.Txt_Cena > 0)
                            {
                                pozycja.CenaSet(txt_odczyt_podzielony[Parametry.Txt_Cena - 1]);
                            }

                            // One product per non-empty line, even when all the column settings
                            // are 0 and the Towar stays blank.
                            baza.Add(pozycja);
                            wynik++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // On any read error the whole load returns -1. Rows already added stay in _baza.
                wynik = -1;
                Log.Instance.Error("Połączenie z plikiem TXT nie powiodło się. Komunikat błędu: {0}", ex.Message);
                Console.WriteLine("Błąd importu danych: " + ex.Message);
            }

            _baza = baza;

            // If the file could not be opened, SrPlikOdczyt is still null here and Close throws.
            // ZaladujBaze's catch then reports -1.
            SrPlikOdczyt.Close();

            return wynik;
        }

        /**
         * Funkcja odczytująca plik z bazą SQL.
         * @param pZapytanieSql Tekst zapytania SQL.
         */
        private int zaladowanie_bazy_z_sql(String pZapytanieSql)
        {
            // Holds the count of rows read, or -1 when a connection or query fails.
            int result = 0;
            // Nowa lista zastępuje _baza dopiero po odczycie, więc skany w trakcie widzą poprzednią.
            List<Towar> baza = new List<Towar>();

            try
            {
                // OLE DRIVER FOR KLASA COMFORT
                if (Parametry.Sql_Program.Equals("KC-Firma2"))
                {
                    // This program uses a file database opened through OLE DB at
                    // Parametry.Sql_Plik, so none of the SQL Server settings apply.
                    try
                    {
                        OleDbConnection conn = new OleDbConnection();
                        conn.ConnectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + Parametry.Sql_Plik + ";User Id=Admin;Password=;";
                        conn.Open();

                        // The state is checked after Open as a second guard. Open itself throws on
                        // failure, and that is handled by the catch below.
                        if (conn.State == ConnectionState.Closed)
                        {
                            result = -1;
                            Log.Instance.Error("Połączenie z bazą danych SQL nie powiodło się. Status połącznia: {0}", conn.State.ToString());
                        }
                        else
                        {
                            using (OleDbCommand command = new OleDbCommand(pZapytanieSql, conn))
                            {
                                // The OLE DB overload logs read errors and returns the rows read
                                // before the error, so the count can be partial rather than -1.
                                baza = FillListSQL(command);
                                result = baza.Count;
                            }
                        }

                        // The connection is closed once the list is read. If Open threw, this code
                        // is skipped and the catch below reports -1.
                        if (conn.State == ConnectionState.Open)
                        {
                            conn.Close();
                        }
                        else
                        {
                            Log.Instance.Error("Połączenie z plikiem '{0}' nie powiodło się. Status połącznia: {1}", Parametry.Sql_Plik, conn.State.ToString());
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Instance.Error("Połączenie z plikiem '{0}' nie powiodło się. Komunikat błędu: {1}", Parametry.Sql_Plik, e.Message);
                        result = -1;
                    }
                }
                else if (Parametry.Sql_Program.Equals("Expedient"))
                {
                }
                else
                {
                    // Every other program reads through SQL Server, with a new connection for each
                    // load.
                    if (Sql_MSSQL_Polacz())
                    {
                        using (SqlCommand command = new SqlCommand(pZapytanieSql, Connection))
                        {
                            // Both parameters are added to every query, and queries that do not
                            // mention them run unaffected. The ?? "" avoids passing a C# null,
                            // which SqlClient reports as a missing parameter value.
                            command.Parameters.AddWithValue("@cena", Parametry.Sql_Cena ?? "");
                            command.Parameters.AddWithValue("@magazyn", Parametry.Sql_Magazyn ?? "");

                            try
                            {
                                // FillListSQL catches SqlException itself, so this catch sees only
                                // other exceptions. Whatever the cause, the list stays as
                                // FillListSQL left it.
                                baza = FillListSQL(command);
                            }
                            catch (Exception ex)
                            {
                                Log.Instance.Error("Konwersja danych z bazy SQL nie powiodło się. Komunikat błędu: {0}", ex.Message);
                            }

                            // After a row conversion error FillListSQL returns an empty list, so
                            // this count is 0 rather than -1. ZaladujBaze then treats the load as
                            // a success.
                            result = baza.Count();
                        }

                        // Closing here leaves the closed object in Connection, and that object is
                        // what the loyalty import receives next.
                        Sql_MSSQL_Rozlacz();
                    }
                    else
                    {
                        // A failed connect returns -1, but the empty list is still assigned below,
                        // so scans find no products until the next good load.
                        result = -1;
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Pobieranie danych bazy SQL nie powiodło się. Komunikat błędu: {0}", ex.Message);
                result = -1;
            }

            // Assigned on every path. For the per-scan Oracle program, nothing is read, so _baza
            // becomes empty and 0 is returned.
            _baza = baza;
            return result;
        }

        /** @brief: Nawiązuje połączenie z bazą MSSQL. */
        private bool Sql_MSSQL_Polacz()
        {
            var result = true;

            // The connection string is built from Parametry on each call, so changed server
            // settings apply on the next load without a restart.
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder("");
            sqlBuilder.DataSource = Parametry.Sql_Serwer;
            sqlBuilder.UserID = Parametry.Sql_Uzytkownik;
            sqlBuilder.Password = Parametry.Sql_Haslo;
            // With integrated security on, SqlClient uses the Windows account and the user name
            // and password above are ignored.
            sqlBuilder.IntegratedSecurity = Parametry.Sql_NtAuthorization;
            sqlBuilder.InitialCatalog = Parametry.Sql_BazaDanych;

            // Replacing the field here is what lets WczytajBazeSystemuLojalnosciowego reach the
            // same connection after the load.
            Connection = new SqlConnection(sqlBuilder.ConnectionString);

            try
            {
                // A failure is logged and reported as false. The field still holds the new,
                // unopened object.
                Connection.Open();
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Połączenie z bazą danych SQL nie powiodło się. Komunikat błędu: {0}", ex.Message);
                result = false;
            }

            return result;
        }

        /** @brief: Zamyka połączenie z bazą MSSQL. */
        private void Sql_MSSQL_Rozlacz()
        {
            // Called only after a successful connect. SqlConnection.Close may also be called on a
            // connection that is already closed.
            Connection.Close();
        }

        /** @brief: Tworzy bazę danych offline do pliku. */
        private string BazaDoPliku(Sprawdzarka s)
        {
            // Each device's file is first built under one fixed temp name. WyslijBaze handles
            // devices one after another, so the builds do not overlap.
            string plik_tmp = Path.GetTempPath() + "offlinedb";
            // Receives the final MD5-based path that the caller sends.
            string plik_Nazwa = "";

            // Wyczyść plik. Przeciwny efekt do opcji "append".
            string FormatKomunikatu = ByteArrayConvert.ToString(Dodatki.KomunikatNaSprawdzarke(new Towar(), s.Licencja, true), "UTF-8");
            // The format header is written in overwrite mode, and product rows are then appended
            // to the same file. The format text comes from the message built for a blank Towar
            // under this device's license, converted from bytes to a string as UTF-8.
            _zapiszFormat(plik_tmp, FormatKomunikatu);

            // Zapisz bazę towarów do plika.
            _zapiszBaze(plik_tmp, s.Licencja);

            // Sprawdź zgodność plików MD5.
            s.BazaOffLineMD5_nowa = Dodatki.getFilesMD5Hash(plik_tmp);
            // Naming the file by its MD5 gives identical content the same name, for example
            // "offlinedb-<hash>.csv" in the temp folder. The new hash is also stored on the device
            // for WyslijBaze to compare.
            plik_Nazwa = Path.GetTempPath() + "offlinedb-" + s.BazaOffLineMD5_nowa + ".csv";

            // Same-content files are not moved over each other. When the named file already
            // exists, the temp file is deleted and the existing one is returned.
            if (!File.Exists(plik_Nazwa))
            {
                // Jeżeli MD5 jest inny zmień nazwe pliku.
                File.Move(plik_tmp, plik_Nazwa);
            }
            else
            {
                File.Delete(plik_tmp);
            }

            return plik_Nazwa;
        }

        /** @brief: Zapisuje aktualną bazę do pliku. */
        private string _zapiszBaze(string plik, Licencja licencja)
        {
            // Nothing assigns result, so the caller always gets an empty string and does not use
            // it.
            string result = "";

            StreamWriter SwPlik = null;

            try
            {
                // dodaj dane na końć pliku.
                SwPlik = new StreamWriter(plik, true);

                // Walks the live _baza list. A reload that assigns a new list meanwhile does not
                // affect this loop, which keeps the list it started with.
                foreach (Towar pozycja in _baza)
                {
                    // Items with a blank code are skipped. Each row is code, the literal
                    // "format1", name and description with commas removed, and the
                    // license-formatted price in the fourth column. Under the header written by
                    // _zapiszFormat, the column named code therefore holds the name. A null Kod,
                    // Nazwa or Opis throws, and the empty catch stops writing there.
                    if (pozycja.Kod.Trim().Length > 0)
                    {
                        // kod,nazwa,opis,cena,jm.
                        SwPlik.WriteLine("{0},{1},{2},{3},{4}", pozycja.Kod.Trim(), "format1", pozycja.Nazwa.Replace(",", ""), pozycja.CenaToString(licencja), pozycja.Opis.Replace(",", ""));
                    }
                }
            }
            catch (Exception e)
            {
            }
            finally
            {
                // Closing in finally flushes the rows already written. If the writer could not be
                // created, SwPlik is null here and the exception reaches the caller; WyslijBaze
                // catches it per device.
                SwPlik.Close();
            }

            return result;
        }

        /** @brief: Zapisuje aktualna format do pliku.
          * @param plik Nazwa pliku do którego ma zapisać.
          * @param format Zawartość formatu.
          * @return true jeżeli zapis się powiódł, w przeciwnym wypadku false.
          */
        private bool _zapiszFormat(string plik, string format)
        {
            // Produces the top of the offline CSV: a format table with one entry, a blank line,
            // and the header of the product table that _zapiszBaze appends.
            StreamWriter SwPlik = null;

            try
            {
                // Utwórz nowy plik.
                SwPlik = new StreamWriter(plik, false, Encoding.ASCII); // false = overwrite

                // Nagłówki w pliku csv.
                SwPlik.WriteLine("format,response");

                // Dodaj nazwę formatu.
                SwPlik.Write("format1,");

                // Dodaj format.
                for (int i = 0; i < format.Length; i++)
                {
                  // Every character is written as text. '\x03' becomes the literal "\x03"; '{',
                  // '}' and '|' become the ${code}, ${opis} and ${cena} placeholders. Other
                  // characters become "\x" plus lower-case hex with no padding, so 'A' gives
                  // "\x41" and a line feed gives "\xa". This keeps the file within ASCII.
                  switch (format[i])
                  {
                    // This explicit case gives two digits; the default case would write the same
                    // character as "\x3".
                    case '\x03':
                      SwPlik.Write("\\x03");
                      break;
                    case '{':
                      SwPlik.Write("${code}");
                      break;
                    case '}':
                      SwPlik.Write("${opis}");
                      break;
                    case '|':
                      SwPlik.Write("${cena}");
                      break;
                    default:
                      SwPlik.Write("\\x" + ((int)format[i]).ToString("X").ToLower());
                      break;
                  }
                }

                // The empty line separates the format table from the product table.
                SwPlik.WriteLine();
                SwPlik.WriteLine();

                // Sprawdzarka wymaga do pierwszej wysłanej bazy aby był dopisany od razu nagłówek pliku csv.
                SwPlik.WriteLine("barcode,format,code,cena,opis");
                
                // The finally block still runs after this return, so the file is closed before the
                // caller appends to it.
                return true;
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas tworzenia pliku formats.csv napotkano błąd. Komunikat błędu: {0}", ex.Message);
                return false;
            }
            finally
            {
                // If the StreamWriter constructor threw, SwPlik is null and Close throws a
                // NullReferenceException. The false return is then lost and the exception reaches
                // BazaDoPliku's caller.
                SwPlik.Close();
            }
        }

        /** @brief: Funkcja dokonująca zamiany kodowania w znakach. */
        private String zmienKodowanie(String str)
        {
            // Konwersja UTF-8; znacznik FORcom Market 3 oznacza UTF-8, jak w czytniku pliku.
            byte[] srcBytes = Encoding.Convert(
                StringConvert.Kodowanie(Kodowanie),
                Encoding.UTF8,
                StringConvert.Kodowanie(Kodowanie).GetBytes(str));
            // The string is encoded with the encoding StringConvert.Kodowanie returns for the
            // Kodowanie setting, the bytes are converted to UTF-8, and the result is decoded as
            // UTF-8. Text survives the round trip only as far as that encoding can represent it.
            return Encoding.UTF8.GetString(srcBytes);
        }

        /** @brief: Funkcja dzieląca ciąg znaków na tablice z podziałem na średniku. */
        private string[] StringSplit(string dane)
        {
            // Room for at most 64 fields. A line with a 65th field throws
            // IndexOutOfRangeException, and the whole file load returns -1.
            string[] wynik = new string[64];
            int i = 0;

            // The loop runs one step past the last character, and that extra step closes the final
            // field. Consecutive separators give an empty field.
            for (int numerZnaku = 0; numerZnaku <= dane.Length; numerZnaku++) // Dzielenie tabelki.
            {
                // Koniec wiersza zamyka ostatnie pole tak jak separator.
                if (numerZnaku == dane.Length || dane[numerZnaku] == Parametry.Txt_Separator[0])
                {
                    // A field with no characters is still null at this point; ?? "" turns it into
                    // an empty string before trimming.
                    wynik[i] = (wynik[i] ?? "").Trim();
                    // After trimming, one qualifier character is removed from each end. Separators
                    // inside qualifiers still split: "\"a;b\";2" with ';' and '"' gives "a", "b"
                    // and "2".
                    if (wynik[i].Length > 0 && wynik[i][0] == Parametry.Txt_Kwalifikator[0])
                    {
                        wynik[i] = wynik[i].Substring(1);
                    }

                    if (wynik[i].Length > 0 && wynik[i][wynik[i].Length - 1] == Parametry.Txt_Kwalifikator[0])
                    {
                        wynik[i] = wynik[i].Substring(0, wynik[i].Length - 1);
                    }

                    // i counts the fields closed so far and becomes the length of the returned
                    // array.
                    i++;
                }
                else
                {
                    wynik[i] += dane[numerZnaku];
                }
            }

            // The result is sized to the fields actually found, so callers can index by column but
            // must stay below this length.
            string[] tab_wynik = new string[i];

            for (int numerPola = 0; numerPola < i; numerPola++)
            {
                tab_wynik[numerPola] = (wynik[numerPola] ?? "").Trim();
            }

            // Zwróć tablice.
            return tab_wynik;
        }

        // Konwersja danych z bazy MSSQL na tabele txt.
        private List<Towar> FillListSQL(SqlCommand command)
        {
            // The caller has already opened the connection, so the Open call below runs only if it
            // is closed.
            SqlConnection conn = command.Connection;
            SqlDataReader reader = null;
            List<Towar> list = new List<Towar>();

            try
            {
                // Sprawdzanie połączenia.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                // The reader is not closed here; Sql_MSSQL_Rozlacz closing the connection ends it.
                reader = command.ExecuteReader();

                while (reader.Read())
                {
                    Towar pozycja = new Towar();

                    string wierszInfo = string.Empty;
                    try
                    {
                        // The row text is captured first, so the error log can show the raw values
                        // even when the failure comes from a later column.
                        wierszInfo = RowToString(reader);
                        // kod, nazwa, opis and cena are required, and a missing column throws.
                        // cenazakg and jm are optional because some queries do not return them.
                        pozycja.Kod = reader["kod"].ToString();
                        pozycja.Nazwa = zmienKodowanie(reader["nazwa"].ToString());
                        pozycja.Opis = zmienKodowanie(reader["opis"].ToString());
                        pozycja.CenaSet(reader["cena"].ToString());

                        if (HasColumn(reader, "cenazakg"))
                        {
                            pozycja.CenaZaKgSet(reader["cenazakg"].ToString());
                        }

                        if (HasColumn(reader, "jm"))
                        {
                            pozycja.JednostkaMiary = zmienKodowanie(reader["jm"].ToString());
                        }

                        // A row is added only when all its columns converted.
                        list.Add(pozycja);
                    }
                    catch (Exception ex)
                    {
                        Log.Instance.Error("Podczas konwersji danych wystąpił błąd w wierszu: {0}", wierszInfo);
                        Log.Instance.Debug("Szczegóły błędu: {0}", ex.ToString());

                        // W razie wystąpienie błędu nie bierzemy pod uwagę całej funkcji.
                        list.Clear();
                        // One bad row empties the whole list and stops reading. The caller then
                        // reports 0 products rather than a partial list.
                        break;
                    }
                }
            }
            catch (SqlException sqlException)
            {
                // A query or read failure also empties the list, so a partial result never
                // replaces _baza.
                Log.Instance.Error("Konwersja danych z bazy SQL nie powiodło się. Komunikat błędu: {0}", sqlException.Message);
                Log.Instance.Debug("Szczegóły błędu: {0}", sqlException.ToString());

                // W razie wystąpienie błędu nie bierzemy pod uwagę całej funkcji.
                list.Clear();
            }

            return list;
        }

        // Funkcja sprawdzająca czy dana kolumna istnieje.
        public static bool HasColumn(SqlDataReader reader, string columnName)
        {
            // GetSchemaTable is built again on every call, so each row pays for two schema scans.
            // Wielkość liter nie ma znaczenia (zapytania WF-Mag i Corax mają AS CENAZAKG, AS JM).
            foreach (DataRow row in reader.GetSchemaTable().Rows)
            {
                if (string.Equals(row["ColumnName"].ToString(), columnName, StringComparison.OrdinalIgnoreCase)) return true;
            } //Still here? Column not found. 

            return false;
        }

        // Funkcja wyświetlająca wiersz zawierający nazwy kolumn z tabeli SQL.
        private string RowToString(SqlDataReader reader)
        {
            // Builds a line of index, name and value for each column, for example "0:kod:5901234 |
            // 1:nazwa:Mleko".
            string result = string.Empty;

            for (int i = 0; i < reader.FieldCount; i++)
            {
                if (i > 0)
                {
                    result += " | ";
                }

                result += i.ToString() + ":" + reader.GetName(i) + ":" + reader[i].ToString();
            }

            // A new ProgramMode is created for every row; the record is written to the debug log
            // only when the "database" mode is enabled.
            if ((new ProgramMode()).IsEnable("database"))
            {
                Log.Instance.Debug("Odczytany rekord: {0}", result);
            }

            return result;
        }

        // Konwersja danych z bazy Oracle na tabele txt.
        private List<Towar> FillListSQL(OracleCommand command)
        {
            // Unlike the SQL Server overload, all six columns are required here, jm and cenazakg
            // included.
            OracleConnection conn = command.Connection;
            List<Towar> list = new List<Towar>();

            try
            {
                // Sprawdzanie połączenia.
                if (conn.State == ConnectionState.Closed)
                {
                    conn.Open();
                }

                OracleDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    Towar pozycja = new Towar();
                    pozycja.Kod = reader["kod"].ToString();
                    pozycja.Nazwa = zmienKodowanie(reader["nazwa"].ToString());
                    pozycja.Opis = zmienKodowanie(reader["opis"].ToString());
                    pozycja.CenaSet(reader["cena"].ToString());
                    pozycja.CenaZaKgSet(reader["cenazakg"].ToString());
                    pozycja.JednostkaMiary = zmienKodowanie(reader["jm"].ToString());
                    list.Add(pozycja);
                }
            }
            catch
            {
            }

            // Errors are swallowed without logging, and the rows read before the error are
            // returned.
            return list;
        }

        // Konwersja danych z bazy OLE DB na tabele txt.
        private List<Towar> FillListSQL(OleDbCommand command)
        {
            // All six columns are required, so a query without cenazakg or jm stops at the first
            // row.
            List<Towar> list = new List<Towar>();

            try
            {
                if (command.Connection.State == ConnectionState.Closed)
                {
                    command.Connection.Open();
                }

                OleDbDataReader reader = command.ExecuteReader();

                while (reader.Read())
                {
                    Towar pozycja = new Towar();
                    pozycja.Kod = reader["kod"].ToString();
                    pozycja.Nazwa = zmienKodowanie(reader["nazwa"].ToString());
                    pozycja.Opis = zmienKodowanie(reader["opis"].ToString());
                    pozycja.CenaSet(reader["cena"].ToString());
                    pozycja.CenaZaKgSet(reader["cenazakg"].ToString());
                    pozycja.JednostkaMiary = zmienKodowanie(reader["jm"].ToString());
                    list.Add(pozycja);
                }
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Konwersja danych z bazy OLE DB nie powiodła się. Komunikat błędu: {0}", ex.Message);
            }

            // On error, the rows read so far are kept rather than cleared, unlike the SQL Server
            // overload.
            return list;
        }

        /** @brief: Połączenie z bazą danych. */
        private bool OpenConnection(string host, string port, string service_name, string user, string password)
        {
            try
            {
                // The field is replaced before Open. On failure it holds the new, closed object,
                // and Pobierz's state check then skips the query.
                ConnectionOracle = new OracleConnection("SERVER=(DESCRIPTION=(ADDRESS=(PROTOCOL=TCP)(HOST=" + host + ")(PORT=" + port + "))(CONNECT_DATA=(SERVICE_NAME=" + service_name + ")));uid=" + user + ";pwd=" + password + ";");
                ConnectionOracle.Open();
                return true;
            }
            catch (Exception ex)
            {
                Log.Instance.Error("Podczas łączenia z bazą danych wystąpił błąd. Komunikat błędu: {0}", ex.Message);
                // false is returned after logging, but Pobierz checks ConnectionOracle.State
                // rather than this value.
                return false;
            }
        }

        /// @brief: Funkcja obłsugująca czas ładowania bazy danych.
        public void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            // Runs on a timer thread. Any exception is swallowed, and one thrown after the timer
            // is disabled leaves it disabled.
            try
            {
                // A reload period of 0 switches scheduled reloading off; the handler then does
                // nothing.
                if (Parametry.Program_OdczytBazyCzas != 0)
                {
                    // Poczekaj na zakończenie trwającego wczytywania bazy.
                    while (_bazaWczytywanie)
                    {
                        // Polls every 200 ms until a load already in progress clears
                        // _bazaWczytywanie.
                        Thread.Sleep(200);
                    }

                    // Disabling the timer stops further ticks during the load; a
                    // System.Timers.Timer can otherwise raise Elapsed again on another thread.
                    Program.timerDB.Enabled = false; // Zatrzymaj timer badz innego blokowania el.

                    // Załaduj bazę towarów.
                    if (ZaladujBaze() < 0)
                    {
                        // Zrób 5s przerwę.
                        if (Parametry.Program_OdczytBazyCzas == 0)
                        {
                            Program.timerDB.Interval = 5000;
                        }
                    }
                    else
                    {
                        // A successful load sets the interval to the period in minutes times 60000
                        // ms. For example, 15 gives 900000 ms.
                        if (Parametry.Program_OdczytBazyCzas != 0)
                        {
                            // Wczytaj bazę co N min.
                            Program.timerDB.Interval = Parametry.Program_OdczytBazyCzas * 60000;
                        }

                        // Wyślij plik do sprawdzarki w trybie sieciowym.
                        new Thread(() => 
                            {
                                // Sending runs on a background thread, so the timer is re-enabled
                                // at once; a send can still be running when the next load starts.
                                // Passing true sends only files whose MD5 changed.
                                WyslijBaze(true);
                            }
                        ){ IsBackground = true }.Start();
                    }

                    // The timer is re-enabled only after the load and the thread start. A load
                    // that fails still reaches this line.
                    Program.timerDB.Enabled = true; // Włącz timer ponownie.
                }
            }
            catch
            {
            }
        }

        /// @brief: Funkcja wysyłająca plik.
        public int WyslijBaze(bool Sprawdz)
        {
            // Counts devices that received a file. This stays 0 unless the network mode setting is
            // exactly "Sprawdzarka".
            int wynik = 0;

            // Wysyłanie plików dla urządzeń w trybie pracy sieciowej.
            if (Parametry.SprawdzarkaSiecTrybPracy.Equals("Sprawdzarka"))
            {
                // Oryginalna lista wszystkich sprawdzarek. Tworzy tymczasową listę.
                List<Sprawdzarka> tempSprawdzarka = Program.Urzadzenia.ListaGet();

                // Sekwencyjny odczyt wszystkich urządzeń.
                foreach (Sprawdzarka s in tempSprawdzarka)
                {
                    // Urządzenia pomijane przy aktualizacji firmware.
                    if (!s.AktualizacjaPrzerwanie)
                    {
                        // Each device has its own try, so a failure on one device is logged and
                        // the loop goes on to the next.
                        try
                        {
                            // Utwórz plik pamięci offline.
                            string plik_Nazwa = BazaDoPliku(s);

                            // A device qualifies when CzyFirmwareNowy against "2.0" is not
                            // positive and its Karta is non-empty. The file is built before this
                            // check, so an ineligible device still leaves a file in the temp
                            // folder.
                            if (CzyFirmwareNowy(s.WersjaFirmware, "2.0") <= 0 && s.Karta.Length > 0)
                            {
                                if (Sprawdz)
                                {
                                    // When Sprawdz is true, the file is sent only if its MD5
                                    // differs from the last one sent to this device. The stored
                                    // hash is updated only after a successful send, so a
                                    // failed send is retried on the next tick.
                                    if (!s.BazaOffLineMD5.Equals(s.BazaOffLineMD5_nowa))
                                    {
                                        // The file is deleted right after the send attempt,
                                        // whether or not it succeeded. A later BazaDoPliku
                                        // recreates it under the same MD5 name.
                                        bool wyslano = new SendFile(plik_Nazwa).Data(s.AdresIp);
                                        File.Delete(plik_Nazwa);

                                        if (wyslano)
                                        {
                                            s.BazaOffLineMD5 = s.BazaOffLineMD5_nowa;


                                            wynik++;
                                        }
                                    }
                                }
                                else if (new SendFile(plik_Nazwa).Data(s.AdresIp))
                                {
                                    // Without the MD5 check, the file is always sent.
                                    // BazaOffLineMD5 is not updated and the file is not deleted.
                                    Log.Instance.Info("Wysłano bazę do urządzenia '{0}'", s.AdresIp);

                                    wynik++;
                                }
                            }
                            else
                            {
                                // A device that fails the firmware or Karta check gets an error
                                // logged on every call; no file is sent to it.
                                Log.Instance.Error("Podczas wysyłanie pliku do urządzenia '{0}' napotkano błąd. Komunikat błędu: Urządzenie nie spełnia kryteriów do pracy w trybie off-line", s.AdresIp);
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Instance.Error("Podczas wysyłanie pliku do urządzenia '{0}' napotkano błąd. Komunikat błędu: {1}", s.AdresIp, ex.Message);
                        }
                    }
                }
            }

            return wynik;
        }

        /** @brief: Funkcja zwracająca kod wagowy o ile spełnia wzorzec kodu wagowego. W innym przypdaku false.
          * @param kod Kod towaru, którego sprawdzamy czy jest kodem wagowym.
          * @return Struktura odczytanego kodu wagowego.
          */
        private SKodWagowy OdczytKoduWagowego(string kod)
        {
            // Patterns are tried in order, and the first one of the same length whose leading
            // digits match the scan wins. Without a match, CzyKodWagowy stays false and the other
            // fields keep their default values.
            SKodWagowy wynik = new SKodWagowy();
            
            wynik.CzyKodWagowy = false;

            // Sprawdź towar czy jest kodem wagowym.
            foreach (string schematKodowWagowych in _schematyKodowWagowych)
            {
                // Only patterns exactly as long as the scan are considered, so a 13-character
                // pattern never applies to an 8-character scan.
                if (schematKodowWagowych.Length == kod.Length)
                {
                    // Pobierz parametru z kodu
                    string txt_KK = "";
                    string txt_k = "";
                    string txt_x = "";
                    string txt_W = "";
                    string txt_w = "";
                    string txt_C = "";
                    string txt_c = "";
                    string txt_prefiks = "";
                    bool koniec_kodu_prefiksu = false;

                    // Walks the pattern and the scan position by position; each pattern character
                    // decides where the scan character at that position goes.
                    for (int i = 0; i < kod.Length; i++)
                    {
                        // The prefix is the scan characters under the pattern's leading digits, up
                        // to the first non-digit in the pattern. Digits that appear later in the
                        // pattern are ignored.
                        if (!Char.IsNumber(schematKodowWagowych[i]))
                        {
                            koniec_kodu_prefiksu = true;
                        }
                        else if (!koniec_kodu_prefiksu)
                        {
                            txt_prefiks += kod[i];
                        }

                        // Each letter collects the scan characters under it. Pattern
                        // "29kkkkkWWwwwx" with scan "2900123015127" gives prefix "29", k "00123",
                        // W "01", w "512" and x "7".
                        switch (schematKodowWagowych[i])
                        {
                            case 'k':
                                txt_k += kod[i];
                                continue;
                            case 'K':
                                txt_KK += kod[i];
                                continue;
                            case 'x':
                                txt_x += kod[i];
                                continue;
                            case 'W':
                                txt_W += kod[i];
                                continue;
                            case 'w':
                                txt_w += kod[i];
                                continue;
                            case 'C':
                                txt_C += kod[i];
                                continue;
                            case 'c':
                                txt_c += kod[i];
                                // break here and continue in the other cases have the same effect,
                                // because the switch is the last statement in the loop.
                                break;
                            default:
                                continue;
                        }
                    }

                    // Priorytety w kodzie. Kod > Waga > Cena
                    
                    // Zwalnianie lewostronnych zer dla kodu 'k'.
                    if (txt_k.Length > 0)
                    {
                        // Leading zeros are removed from the k field: "00123" becomes "123". An
                        // all-zero field such as "0000" becomes empty, and the code then falls
                        // back to K or to prefix plus x.
                        if (txt_k[0] == '0')
                        {
                            int j = 0;

                            for (j = 0; j < txt_k.Length; j++)
                            {
                                if (txt_k[j] != '0')
                                {
                                    break;
                                }
                            }

                            txt_k = txt_k.Substring(j, txt_k.Length - j);
                        }
                    }

                    // The scan's prefix must equal the pattern's leading digits. A pattern with no
                    // leading digits has an empty prefix, so every scan of its length counts as a
                    // scale code.
                    if (txt_prefiks.Equals(schematKodowWagowych.Substring(0, txt_prefiks.Length)))
                    {
                        // The product code is taken in priority order: k first, then K, then
                        // prefix plus x. In the example above this gives Kod "123".
                        if (txt_k.Length > 0)
                        {
                            wynik.Kod = txt_k;
                        }
                        else if (txt_KK.Length > 0)
                        {
                            wynik.Kod = txt_KK;
                        }
                        else
                        {
                            // With neither k nor K positions, the code is the literal prefix
                            // followed by the x digits, for example "29" + "7" = "297".
                            wynik.Kod = txt_prefiks + txt_x;
                        }

                        // Any W or w position makes the code a weight code. The integer and
                        // fractional parts are joined with ',', for example "01" and "512" give
                        // "01,512".
                        if (txt_W.Length > 0 || txt_w.Length > 0)
                        {
                            wynik.CzyWaga = true;
                            wynik.Waga = txt_W + "," + txt_w;
                        }
                        else
                        {
                            wynik.CzyWaga = false;
                            // With no weight positions, the price is built the same way from C and
                            // c, for example "012,50". A pattern with neither gives just ",".
                            wynik.Cena = txt_C + "," + txt_c;
                        }

                        // Jeżeli posiada kod wagowy wyjdź z pętli.
                        wynik.CzyKodWagowy = true;
                        // The first matching pattern ends the search, so order in the setting
                        // matters when two patterns of the same length share a prefix.
                        break;
                    }
                }
            }

            // The struct goes back by value, and Pobierz copies its fields onto the Towar it
            // returns.
            return wynik;
        }
    }
}
