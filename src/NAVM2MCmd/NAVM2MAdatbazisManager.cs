/*
 * Keeps a database row for each document and derives its open state and display label from that
 * row. UjDokumentum adds a row from a new NAVM2MStatusz, DokumentumFrissit writes later status
 * readings into it, and DokumentumTorol removes it, each saving immediately. Konvertal rebuilds a
 * NAVM2MStatusz from a row so that Nyitott and StatuszSzoveg judge stored values the same way.
 */
using Ber;
using ClassExtensions;
using NAVM2MDocument;
using System;
using System.Collections.Generic;

namespace NAVM2MCmd
{
  public class NAVM2MAdatbazisManager
  {
    public static void UjDokumentum(NAVM2MStatusz statusz)
    {
      // Both timestamps start at the same moment; enum values are stored as ints, and a null
      // status stays null in the row.
      Ber.NAVM2MDokumentum sor = new Ber.NAVM2MDokumentum()
      {
        Nev = System.IO.Path.GetFileName(statusz.fullPath),
        FileNev = statusz.fullPath,
        FileID = statusz.fileID,
        FeltoltesiIdo = DateTime.Now,
        UtolsoStatuszLekerdezesiIdo = DateTime.Now,
        LejaratiIdo = statusz.RetensionTime,

        VirusStatusz = (int?)statusz.virusScanResult,
        DokumentumStatusz = (int?)statusz.documentStatus,
        ErkeztetesiSzam = statusz.ArrivalNumber,

        MODDATE = DateTime.Now,
        MODNEV = Globalis.Felhasznalo.Nev
      };
      Adatbazis.DB.vallalat.NAVM2MDokumentum.Add(sor);
      Adatbazis.DB.SaveDB(true, true, false);
    }

    public static List<Ber.NAVM2MDokumentum> DokumentumLista(bool csakNyitottak)
    {
      var list = new List<Ber.NAVM2MDokumentum>();

      foreach(var elem in Adatbazis.DB.vallalat.NAVM2MDokumentum)
      {
        // With csakNyitottak false every row is returned; otherwise only rows that Nyitott
        // accepts.
        if (!csakNyitottak || Nyitott(elem))
          list.Add(elem);
      }

      return list;
    }

    /// <summary>
    /// A row counts as open until its document status is SUBMITTED or the converted status reports
    /// VegzetesHiba, so a null document status counts as open.
    /// </summary>
    public static bool Nyitott(Ber.NAVM2MDokumentum elem)
    {
      NAVM2MStatusz statusz = Konvertal(elem);

      if(statusz.documentStatus==DocumentStatus.SUBMITTED)
        return false;

      if (statusz.VegzetesHiba)
        return false;

      return true;
    }

    private static NAVM2MStatusz Konvertal(Ber.NAVM2MDokumentum elem)
    {
      NAVM2MStatusz statusz = new NAVM2MStatusz();

      // Stored ints become enums by plain cast, so they must keep matching the enum values; nulls
      // pass through unchanged.
      statusz.documentStatus = (elem.DokumentumStatusz.HasValue) ? (DocumentStatus)elem.DokumentumStatusz.Value : (DocumentStatus?)null;
      statusz.virusScanResult = (elem.VirusStatusz.HasValue) ? (NAVM2MCommon.VirusScanResult)elem.VirusStatusz.Value : (NAVM2MCommon.VirusScanResult?)null;
      statusz.fileID = elem.FileID;
      statusz.ArrivalNumber = elem.ErkeztetesiSzam;
      // A missing expiry is read as Segedeszkoz.TavoliJovo rather than null.
      statusz.RetensionTime = (elem.LejaratiIdo.HasValue) ? elem.LejaratiIdo.Value : Segedeszkoz.TavoliJovo;

      return statusz;
    }

    public static string StatuszSzoveg(Ber.NAVM2MDokumentum elem)
    {
      NAVM2MStatusz statusz = Konvertal(elem);
      string result = "Nem ismert";

      // The checks run in priority order: document status, then virus scan, then file ID. A null
      // document status compares false and falls through, so a row with a WAITING scan and a file
      // ID yields "Vírusellenőrzésre vár".
      if (statusz.documentStatus == DocumentStatus.SUBMITTED)
        return "Elfogadva";

      if (statusz.documentStatus == DocumentStatus.UNDER_SUBMIT || statusz.documentStatus == DocumentStatus.VALIDATED ||
                statusz.documentStatus == DocumentStatus.UNDER_VALIDATION || statusz.documentStatus == DocumentStatus.UNDER_PREVALIDATION)
        return "Elfogadásra vár";

      if (statusz.documentStatus == DocumentStatus.PREVALIDATION_ERROR || statusz.documentStatus == DocumentStatus.VALIDATION_ERROR ||
                statusz.documentStatus == DocumentStatus.SUBMIT_ERROR)
        return "Hibás";

      if (statusz.virusScanResult == NAVM2MCommon.VirusScanResult.PASSED)
        return "Validálásra vár";

      if (statusz.virusScanResult == NAVM2MCommon.VirusScanResult.WAITING)
          return "Vírusellenőrzésre vár";

      if (statusz.fileID.NotNullOrEmpty())
        return "Feldolgozásra vár";

      if(statusz.VegzetesHiba)
        return "Hibás";

      return result;
    }

    internal static void DokumentumFrissit(Ber.NAVM2MDokumentum sor, NAVM2MStatusz statusz)
    {
      sor.UtolsoStatuszLekerdezesiIdo = DateTime.Now;

      sor.LejaratiIdo = statusz.RetensionTime;
      // Both virusScanResult and documentStatus must have values, because .Value throws
      // InvalidOperationException on null.
      sor.VirusStatusz = (int)statusz.virusScanResult.Value;
      sor.DokumentumStatusz = (int)statusz.documentStatus.Value;
      // An empty ArrivalNumber keeps the number already stored.
      if(statusz.ArrivalNumber.NotNullOrEmpty())
        sor.ErkeztetesiSzam = statusz.ArrivalNumber;


      sor.MODDATE = DateTime.Now;
      sor.MODNEV = Globalis.Felhasznalo.Nev;

      Adatbazis.DB.SaveDB(true, true, false);
    }

    internal static void DokumentumTorol(Ber.NAVM2MDokumentum sor)
    {
      Adatbazis.DB.DbGalnoDor.NAVM2MDokumentum.DeleteObject(sor);
      Adatbazis.DB.SaveDB(true, true, false);
    }
  }
}
