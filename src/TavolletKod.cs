namespace Ber
{
    /// <summary>
    /// A szabadság jellegű távollétek kódjai (SZTAVOL.TAVOKAZ), az Allando azonosítóival egyezően.
    /// </summary>
    public enum TavolletKod : short
    {
        Szabadsag = Allando.SzabadsagAzon,
        Apasagi = Allando.ApasagiSzabadsagAzon,
        /// <summary>A 40%-os díjazású apasági szabadság.</summary>
        ApasagiReszleges = Allando.ApasagiSzabadsag40SZAzon,
        Szuloi = Allando.SzuloiSzabadsagAzon,
    }
}
