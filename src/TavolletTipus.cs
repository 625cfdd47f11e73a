namespace Ber
{
    /// <summary>
    /// Fizetett távollét típusok (SZTAVOL.TAVOKAZ), az Allando azonosítóival egyezően.
    /// </summary>
    public enum TavollétTipus
    {
        Betegszabadság = Allando.BetegszabadsagAzon,
        Szabadság = Allando.SzabadsagAzon,
        /// <summary>Felmentési idő (felmondás alatt).</summary>
        Felmondas = Allando.FelmentesiIdoAzon,
        ApasagiSzabad = Allando.ApasagiSzabadsagAzon,
        ApasagiSzabad40 = Allando.ApasagiSzabadsag40SZAzon,
        SzuloiSzabadsag = Allando.SzuloiSzabadsagAzon,
        /// <summary>Keresőképtelenség munkaszüneti napon: napjai a bérlapon nem látszanak.</summary>
        KesoOrvosigLogozott = Allando.KeresokeptelenMSzNaponAzon,
    }
}
