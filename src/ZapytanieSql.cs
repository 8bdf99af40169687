/*
 * Holds ready-made SQL text, one field per source database layout and price level. Nearly every
 * query returns rows under the same aliases (kod, nazwa, opis, cena, and in most also jm and
 * cenazakg), so code reading the results can handle any source alike by column name. Cdn_Xl and
 * the Mini_Market fields leave out jm and cenazakg, and Expedient returns one function result for
 * a single bound code. The fields are public static and not readonly, so any code can replace a
 * query while the program runs.
 */
namespace Sprawdzarka
{
	/// <summary>
	/// Only string fields with initialisers live here, so there is no setup or call order to
	/// respect.
	/// </summary>
	static class ZapytanieSql
	{
		/// <summary>
		/// The UNION joins each product's main barcode with its extra codes from tw_KodKreskowy, so
		/// one product can appear under several kod values. Only the first branch drops empty main
		/// barcodes, and both branches drop blocked products. cenazakg is price divided by tw_Masa
		/// when the mass is positive, otherwise '0'; for example, 12.00 with mass 0.5 gives 24.00.
		/// </summary>
		public static string Subiekt_Gt1 = "SELECT tw_PodstKodKresk as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto1 as cena, CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto1 / tw_Masa ELSE '0' END as cenazakg	FROM tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND tw_PodstKodKresk != '' AND tw_Zablokowany = 0 union SELECT kk_Kod as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto1 as cena, CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto1 / tw_Masa ELSE '0' END as cenazakg	FROM tw_KodKreskowy, tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND kk_IdTowar = tw_Id AND tw_Zablokowany = 0 ORDER BY tw_PodstKodKresk ASC";
		/// <summary>
		/// Same shape as Subiekt_Gt1, but it reads price level tc_CenaBrutto2.
		/// </summary>
		public static string Subiekt_Gt2 = "SELECT tw_PodstKodKresk as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto2 as cena, CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto2 / tw_Masa ELSE '0' END as cenazakg	FROM tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND tw_PodstKodKresk != '' AND tw_Zablokowany = 0 union SELECT kk_Kod as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto2 as cena, CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto2 / tw_Masa ELSE '0' END as cenazakg	FROM tw_KodKreskowy, tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND kk_IdTowar = tw_Id AND tw_Zablokowany = 0 ORDER BY tw_PodstKodKresk ASC";
		/// <summary>
		/// Same shape as Subiekt_Gt1, but it reads price level tc_CenaBrutto3.
		/// </summary>
		public static string Subiekt_Gt3 = "SELECT tw_PodstKodKresk as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto3 as cena, CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto3 / tw_Masa ELSE '0' END as cenazakg	FROM tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND tw_PodstKodKresk != '' AND tw_Zablokowany = 0 union SELECT kk_Kod as kod, tw_Nazwa as nazwa, tw_Opis as opis, tw_JednMiary as jm, tc_CenaBrutto3 as cena, CASE WHEN tw_Masa > 0 THEN tc_CenaBrutto3 / tw_Masa ELSE '0' END as cenazakg	FROM tw_KodKreskowy, tw__Towar, tw_Cena WHERE tw_Id = tc_IdTowar AND kk_IdTowar = tw_Id AND tw_Zablokowany = 0 ORDER BY tw_PodstKodKresk ASC";
		/// <summary>
		/// cena scales CenaDet by (Stawka + 10000) / 10000 and rounds it to 2 places, so CenaDet
		/// 10.00 with Stawka 2300 gives 12.30. In the KodDod branch, cena is also multiplied by
		/// IleWKodzie (6 gives 73.80), but cenazakg is not. opis joins four description fields
		/// there and only two in the first branch.
		/// </summary>
		public static string Pc_MarketDet = "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDet*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";
		/// <summary>
		/// Same as Pc_MarketDet, with CenaHurt as the base net price.
		/// </summary>
		public static string Pc_MarketHurt = "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaHurt*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";
		/// <summary>
		/// Same as Pc_MarketDet, with CenaNoc as the base net price.
		/// </summary>
		public static string Pc_MarketNoc = "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaNoc*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";
		/// <summary>
		/// Same as Pc_MarketDet, with CenaDod as the base net price.
		/// </summary>
		public static string Pc_MarketDod = "SELECT dbo.Towar.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2) as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.Towar, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId union SELECT dbo.KodDod.Kod as kod, dbo.Towar.Nazwa as nazwa, (dbo.Towar.Opis1+' '+dbo.Towar.Opis2+' '+dbo.Towar.Opis3+' '+dbo.Towar.Opis4) as opis, dbo.JM.Nazwa as jm, ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2)*dbo.KodDod.IleWKodzie as cena, CASE WHEN dbo.Towar.IleWCalosci > 0 THEN ROUND(((dbo.Towar.CenaDod*(dbo.Towar.Stawka+10000.0))/10000.0),2) / dbo.Towar.IleWCalosci ELSE '0' END as cenazakg FROM dbo.KodDod INNER JOIN dbo.Towar ON dbo.Towar.TowId = dbo.KodDod.TowId, dbo.JM WHERE dbo.Towar.Aktywny = '1' AND dbo.Towar.JMId = dbo.JM.JMId ORDER BY dbo.Towar.Nazwa ASC";
		/// <summary>
		/// The promotional price CENA_PROMOCJI_B is used when today lies within the
		/// PROMOCJA_OD..PROMOCJA_DO range, both end days included; otherwise CENA_BRUTTO is used.
		/// Each stored value is shifted by 36163 and converted to DATETIME. The dates are then
		/// compared as 10-character style-120 strings, which sort in date order. The same promotion
		/// test is repeated inside cenazakg, which divides by WAGA when it is positive. No jm
		/// column is returned.
		/// </summary>
		public static string WfMag = "SELECT k.KOD_KRESKOWY as kod, a.NAZWA as nazwa, a.NAZWA2 as opis, case when CONVERT(VARCHAR(10), GETDATE(), 120) >= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_OD-36163), 120) AND CONVERT(VARCHAR(10), GETDATE(), 120) <= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_DO-36163), 120) then a.CENA_PROMOCJI_B else c.CENA_BRUTTO end as cena, case when a.WAGA > 0 then case when CONVERT(VARCHAR(10), GETDATE(), 120) >= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_OD-36163), 120) AND CONVERT(VARCHAR(10), GETDATE(), 120) <= CONVERT(VARCHAR(10), CONVERT(DATETIME,PROMOCJA_DO-36163), 120) then a.CENA_PROMOCJI_B / a.WAGA else c.CENA_BRUTTO / a.WAGA end else '0' end as cenazakg FROM dbo.KOD_KRESKOWY as k, ARTYKUL as a, CENA_ARTYKULU as c, CENA as ce WHERE a.ID_ARTYKULU = c.ID_ARTYKULU AND a.ID_CENY_DOM = c.ID_CENY AND a.ID_ARTYKULU = k.ID_ARTYKULU AND ce.NAZWA LIKE '***' ORDER BY k.KOD_KRESKOWY ASC";
		/// <summary>
		/// The price row is the one whose TwC_TwCNumer equals the product's own Twr_TwCNumer.
		/// Unlike the other queries, a weight that is not positive gives cenazakg equal to the full
		/// price rather than 0: weight 0 and price 5.00 gives 5.00.
		/// </summary>
		public static string Cdn_Optima = "SELECT t.Twr_EAN as kod, t.Twr_Nazwa as nazwa, t.Twr_Opis as opis, t.Twr_JM as jm, c.Twc_Wartosc as cena, case when t.Twr_WagaKG > 0 then c.TwC_Wartosc / t.Twr_WagaKG else c.TwC_Wartosc end as cenazakg FROM CDN.Towary as t, CDN.TwrCeny as c WHERE c.TwC_TwrID = t.Twr_TwrId AND c.TwC_TwCNumer = t.Twr_TwCNumer ORDER BY t.Twr_EAN ASC";
		/// <summary>
		/// Only active products are returned, and only those that have a barcode and a price above
		/// 0.01. A Gramatura that is not positive gives cenazakg 0.
		/// </summary>
		public static string Kc_Firma = "SELECT Towary.KodPaskowy as kod, Towary.Nazwa as nazwa, Towary.Opis as opis, Jednostki.Nazwa as jm, Towary.ce_sb as cena, IIF(Towary.Gramatura > 0, Towary.ce_sb / Towary.Gramatura, 0) as cenazakg FROM Towary, Jednostki WHERE Towary.Status = TRUE AND Towary.KodPaskowy IS NOT NULL AND Towary.ce_sb > 0.01 AND Towary.IdJednostki = Jednostki.Id ORDER BY Towary.KodPaskowy ASC";
		/// <summary>
		/// The LEFT JOIN keeps products that have no description row, and the CASE turns their null
		/// opis into ''. The price row is matched through twr_cenaspr = twc_twrlp. cena comes
		/// before opis here, and jm and cenazakg are missing, so reading columns by position
		/// instead of by alias would mismatch.
		/// </summary>
		public static string Cdn_Xl = "select twr_ean as kod, twr_Nazwa as nazwa, twc_wartosc as cena, case when two_opis is null then '' else two_opis end as opis from cdn.twrkarty inner join cdn.twrceny on twr_gidnumer = twc_twrnumer and twr_cenaspr = twc_twrlp left join cdn.twropisy on twr_gidnumer = two_twrnumer  ORDER BY twr_ean ASC";
		/// <summary>
		/// nazwa comes from Barcode.ProductName rather than from Product, opis is always '', and
		/// only active rows are kept. This field reads Price1.
		/// </summary>
		public static string Mini_Market1 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price1 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";
		/// <summary>
		/// Same as Mini_Market1, reading Price2.
		/// </summary>
		public static string Mini_Market2 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price2 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";
		/// <summary>
		/// Same as Mini_Market1, reading Price3.
		/// </summary>
		public static string Mini_Market3 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price3 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";
		/// <summary>
		/// Same as Mini_Market1, reading Price4.
		/// </summary>
		public static string Mini_Market4 = "SELECT dbo.Barcode.Code as kod, dbo.Barcode.ProductName as nazwa, '' as opis, dbo.Product.Price4 as cena FROM dbo.Barcode INNER JOIN dbo.Product ON dbo.Barcode.ProductId = dbo.Product.ProductId WHERE IsActive = '1' ORDER BY dbo.Barcode.Code ASC";
		/// <summary>
		/// Unlike the list queries, this one takes a single code through the named parameter :kod.
		/// It selects from dual, so it yields one value per call instead of the whole product list.
		/// </summary>
		public static string Expedient = "SELECT kk_to_skaner2(:kod) FROM dual";
	}
}
