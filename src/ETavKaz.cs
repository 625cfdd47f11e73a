namespace Ber
{
    /// <summary>
    /// Távollét kódok az óraszám összesítésekhez (SZTAVOL.TAVOKAZ), az Allando azonosítóival egyezően.
    /// </summary>
    public enum ETavKaz
    {
        Unnepnap_fizetendo_ora = Allando.FizetettUnnepAzon,
        Igazolt_tavollet = Allando.IgazoltTavolletAzon,
    }
}
