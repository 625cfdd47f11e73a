namespace Ber
{
    using System.Windows.Forms;

    /// <summary>
    /// Összesítő számítások
    /// </summary>
    public partial class OsszesitoSzamitas
    {
        /// <summary>
        /// Kerekítés adat
        /// </summary>
        private struct KerekitesAdat
        {
            /// <summary>
            /// Keeps the unrounded value next to the rounded one, so the rounding difference can be
            /// worked out from this pair.
            /// </summary>
            public decimal PontosErtek;
            public decimal KerekitettErtek;
            /// <summary>
            /// Nullable because a rounding entry need not belong to a single month.
            /// </summary>
            public int? Honap;
        }

        /// <summary>
        /// Látsző enum
        /// </summary>
        public enum Latszik : int
        {
            /// <summary>
            /// Nem
            /// </summary>
            Nem = 0,
            /// <summary>
            /// Igen
            /// </summary>
            Igen = 1,
            /// <summary>
            /// Feltétellel
            /// </summary>
            Feltetellel = 2,
            /// <summary>
            /// Rejtett
            /// </summary>
            Rejtett = 3
        }
    }
}
