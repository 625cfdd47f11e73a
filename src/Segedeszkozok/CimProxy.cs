/*
 * Holds a postal address as ten string parts and converts it to and from one string joined by
 * "$$". The string constructor splits such a string back into the parts, and kodol joins them in
 * the same order, so a round trip keeps every part as long as no part contains "$$". teljesCim and
 * irszamHelyseg format the address for display and return an empty string while the postal code is
 * empty.
 */
using ClassExtensions;
using log4net;
using System;
using System.Linq;
using System.Reflection;


namespace Ber.Segedeszkozok
{
    public class CimProxy
    {
        public string orszagAzon { get; set; }
        public string iranyitoszam { get; set; }
        public string helyseg { get; set; }
        public string kozteruletNev { get; set; }
        public string kozteruletJelleg { get; set; }
        public string hazszam { get; set; }
        public string epulet { get; set; }
        public string lepcsohaz { get; set; }
        public string emelet { get; set; }
        public string ajto { get; set; }

        private const string DELIMITER = "$$";

        public CimProxy()
        {
        }

        public CimProxy(string kodoltcim)
        {
            dekodol(kodoltcim);
        }

        private void dekodol(string kod)
        {
            // Null or empty input leaves every part null.
            if (kod.NullOrEmpty())
            {
                return;
            }

            try
            {
                // StringSplitOptions.None keeps empty parts, so blank fields keep their positions.
                // With fewer than ten parts GetValue throws, which is logged, leaving earlier
                // parts set and the rest null.
                var values = kod.Split(new[] { DELIMITER }, StringSplitOptions.None).ToArray();
                orszagAzon = values.GetValue(0).ToString();
                iranyitoszam = values.GetValue(1).ToString();
                helyseg = values.GetValue(2).ToString();
                kozteruletNev = values.GetValue(3).ToString();
                kozteruletJelleg = values.GetValue(4).ToString();
                hazszam = values.GetValue(5).ToString();
                epulet = values.GetValue(6).ToString();
                lepcsohaz = values.GetValue(7).ToString();
                emelet = values.GetValue(8).ToString();
                ajto = values.GetValue(9).ToString();

            }
            catch (Exception ex)
            {
                log.Error("Hiba a cím dekódolás közben!", ex);
            }

        }

        public string kodol()
        {
            // Null parts concatenate as empty strings, so a new empty instance encodes to nine
            // delimiters and nothing else.
            return orszagAzon + DELIMITER +
                iranyitoszam + DELIMITER +
                helyseg + DELIMITER +
                kozteruletNev + DELIMITER +
                kozteruletJelleg + DELIMITER +
                hazszam + DELIMITER +
                epulet + DELIMITER +
                lepcsohaz + DELIMITER +
                emelet + DELIMITER +
                ajto;
        }

        public bool kitoltott
        {
            get
            {
                // Only the postal code decides whether the address counts as filled in.
                return iranyitoszam.NotNullOrEmpty();
            }
        }

        public string teljesCim
        {
            get
            {
                if (!kitoltott)
                    return "";
                // Optional parts are omitted when equal to "": hazszam 12, epulet A, empty
                // lepcsohaz, emelet 3 and ajto 7 give "12/A 3/7"; with emelet empty the ending is
                // "12/A 7".
                return iranyitoszam + " " + helyseg + ", " + kozteruletNev + " " + kozteruletJelleg + " " + hazszam +
                       (epulet == "" ? "" : "/" + epulet) + (lepcsohaz == "" ? "" : " " + lepcsohaz) +
                       (emelet == "" ? "" : " " + emelet) + (emelet != "" && ajto != "" ? "/" : "") +
                       (emelet == "" && ajto != "" ? " " : "") + (ajto == "" ? "" : ajto);
            }
        }


        public string irszamHelyseg
        {
            get
            {
                if (!kitoltott)
                    return "";
                return iranyitoszam + " " + helyseg;
            }
        }


        private static readonly ILog log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
