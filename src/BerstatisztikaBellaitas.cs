namespace Ber
{
    public partial class BerstatisztikaBellaitas
    {
        /// <summary>
        /// Where a payment type is counted in the wage statistics; the values are those of
        /// Berstatisztika.Tipus (c column, rows 1-6, overtime supplement, nowhere).
        /// </summary>
        public enum BerstatisztikaBellaitasTipus
        {
            Egyeb = 1,
            Egyeb1_6 = 2,
            Potlek = 3,
            EgyebAlkalmazott_Nincs = 4
        }
    }
}
