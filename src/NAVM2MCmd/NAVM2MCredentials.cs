/*
 * Supplies login data: the user name comes from a shared parameter, and the password and
 * AlairoKulcs come from a modal form that is shown on demand.
 */
using ClassExtensions;

namespace NAVM2MCmd
{
  public class NAVM2MCredentials
  {
    public static string FelhasznaloNev
    {
      get
      {
        return Ber.KozosParameter.Lekerdez("NAVM2MFelhasznaloNev", true);
      }
    }

    private static string _FelhasznaloJelszo;

    public static string AlairoKulcs;

    public static bool Aktivalt
    {
      get
      {
        return Ber.KozosParameter.Lekerdez("NAVM2MAlairoKulcs", false) != null;
      }
    }

    public static void Reset()
    {
      _FelhasznaloJelszo = null;
    }

    public static string FelhasznaloJelszo
    {
      get
      {
        // The form opens only while the cache is null, so AlairoKulcs is refreshed only then;
        // Reset clears the password alone.
        if(_FelhasznaloJelszo==null)
          GetAuthData();

        return _FelhasznaloJelszo;
      }
    }

    private static void GetAuthData()
    {
      Ber.NAVM2MJelszoForm ablak = new Ber.NAVM2MJelszoForm();
      ablak.ShowModal();
      AlairoKulcs = ablak.AlairoKulcs;
      _FelhasznaloJelszo = ablak.Jelszo;
    }
  }
}
