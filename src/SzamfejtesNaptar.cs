namespace Ber
{
    /// <summary>
    /// Számfejtés naptár elem adatszerkezet
    /// </summary>
    public class SzamfejtesNaptar
    {
        /// <summary>
        /// Osztály konstruktor
        /// </summary>
        /// <param name="Nev">Naptár név</param>
        public SzamfejtesNaptar(string Nev)
        {
            // Every calendar starts with 31 empty day entries so that each index of Napok holds a
            // string rather than null, whatever month it is later filled for.
            this.NaptarNev = Nev;
            // MaxNapok starts at the array length; Napok always has 31 slots, so indexes stay 0 to
            // 30.
            this.MaxNapok = Allando.MaxNapokHonapban;
            for (int i = 0; i < Allando.MaxNapokHonapban; i++)
            {
                this.Napok[i] = "";
            }
        }

        /// <summary>
        /// Naptár típusai
        /// </summary>
        public static readonly string Naptar = "Naptár";
        /// <summary>
        /// These names are the allowed values for NaptarNev.
        /// </summary>
        public static readonly string NaptarCeges = "Céges Naptár";
        public static readonly string FizetettTavollet = "Fizetett távollét";
        public static readonly string NemFizetettTavollet = "Nem fizetett távollét";

        /// <summary>
        /// Naptár név
        /// </summary>
        public string NaptarNev;

        /// <summary>
        /// Max napok száma
        /// </summary>
        public int MaxNapok;

        /// <summary>
        /// Napok
        /// </summary>
        public string[] Napok = new string[Allando.MaxNapokHonapban];
    }
}
