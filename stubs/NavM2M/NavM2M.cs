// Stands in for NAV's M2M gateway, which cannot be reached here: an HTTP+JSON listener at the address of the program's
// NAVM2MUrl setting for the calls NAVM2MCmd.NAVM2MManager makes. activateUser registers a user (user id, password hash,
// a single-use activation code and the first part of the signing key) and hands back the key's second part;
// createToken checks the password hash and the request signature (SHA-512 of request id, timestamp and the whole
// signing key) and gives an access token; with that token addFile keeps an uploaded file, getFileStatus answers its
// state, createDocument turns it into a document (a well-formed XML file is taken in and gets an arrival number,
// anything else fails prevalidation) and getDocumentStatus answers the document's state and arrival number.
// Registrations are kept in felhasznalok.txt and each upload in a subfolder named by its file id (the file and
// allapot.txt), all in the folder given. Usage: mono NavM2M.exe <address> [folder]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace NavM2M
{
    /// <summary>
    /// Each request is served on its own background thread, but all of its handling runs under the
    /// one lock zar, so no two calls touch the files or the token table at once. The operation is
    /// the last segment of the URL path. activateUser and createToken need no token; any other name
    /// needs an Authorization: Bearer token that createToken put in tokenek and whose five minutes
    /// have not run out, or the answer is 401. Tokens live only in memory and are lost on restart,
    /// while registrations stay in felhasznalok.txt and each upload stays in its own folder, whose
    /// allapot.txt key=value lines Allapot gives back only to the uploading user. createDocument
    /// must follow addFile for the same file id and works once per file: its arrival number is the
    /// current day and a six-digit count of the folders that already have one, plus one, so the
    /// first is yyyyMMdd000001. Anything thrown while handling a call becomes a 400 answer carrying
    /// the exception message.
    /// </summary>
    public static class Program
    {
        static string mappa;
        static readonly object zar = new object();
        static readonly Dictionary<string, Tuple<string, DateTime>> tokenek = new Dictionary<string, Tuple<string, DateTime>>();
        static readonly Encoding latin1 = Encoding.GetEncoding("ISO-8859-1");

        static void Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("Usage: NavM2M.exe <address> [folder]"); return; }
            mappa = Path.GetFullPath(args.Length > 1 ? args[1] : "navm2m");
            Directory.CreateDirectory(mappa);
            var figyelo = new HttpListener();
            figyelo.Prefixes.Add(new Uri(args[0]).GetLeftPart(UriPartial.Authority) + "/");
            figyelo.Start();
            Console.WriteLine("NAV M2M stand-in on {0}, keeping {1}", args[0], mappa);
            while (true)
            {
                HttpListenerContext k = figyelo.GetContext();
                new Thread(() => Kiszolgal(k)) { IsBackground = true }.Start();
            }
        }

        static void Kiszolgal(HttpListenerContext k)
        {
            int kod = 200;
            object valasz;
            try
            {
                byte[] torzs;
                using (var ms = new MemoryStream()) { k.Request.InputStream.CopyTo(ms); torzs = ms.ToArray(); }
                string muvelet = k.Request.Url.AbsolutePath.TrimEnd('/');
                muvelet = muvelet.Substring(muvelet.LastIndexOf('/') + 1);
                lock (zar)
                {
                    if (muvelet == "activateUser") valasz = Aktival(Json(torzs));
                    else if (muvelet == "createToken") valasz = Token(Json(torzs));
                    else
                    {
                        string fejlec = k.Request.Headers["Authorization"] ?? "";
                        string felhasznalo = null;
                        if (fejlec.StartsWith("Bearer ") && tokenek.TryGetValue(fejlec.Substring(7), out var t) && t.Item2 > DateTime.Now) felhasznalo = t.Item1;
                        if (felhasznalo == null) { kod = 401; valasz = new { resultMessage = "Hiányzó vagy lejárt hozzáférési token." }; }
                        else if (muvelet == "addFile") valasz = Feltolt(felhasznalo, k.Request.ContentType, torzs);
                        else if (muvelet == "getFileStatus") valasz = FajlAllapot(felhasznalo, Json(torzs));
                        else if (muvelet == "createDocument") valasz = Dokumentum(felhasznalo, Json(torzs));
                        else if (muvelet == "getDocumentStatus") valasz = DokumentumAllapot(felhasznalo, Json(torzs));
                        else { kod = 404; valasz = new { resultMessage = "Ismeretlen művelet: " + muvelet }; }
                    }
                }
            }
            catch (Exception e)
            {
                kod = 400;
                valasz = new { resultMessage = e.Message };
            }
            try
            {
                byte[] ki = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(valasz));
                k.Response.StatusCode = kod;
                k.Response.ContentType = "application/json; charset=utf-8";
                k.Response.ContentLength64 = ki.Length;
                k.Response.OutputStream.Write(ki, 0, ki.Length);
                k.Response.Close();
            }
            catch (Exception e) { Console.Error.WriteLine(e); }
        }

        // Dates are kept as sent: the signature is computed over the timestamp's text.
        static JObject Json(byte[] torzs) =>
            JObject.Load(new JsonTextReader(new StringReader(Encoding.UTF8.GetString(torzs))) { DateParseHandling = DateParseHandling.None });

        static string Hash(string s)
        {
            using (var sha = SHA512.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(s)).Select(b => b.ToString("X2")));
        }

        /// <summary>Registered users: id, password hash, signing key, activation code, tab-separated.</summary>
        static List<string[]> Felhasznalok()
        {
            string f = Path.Combine(mappa, "felhasznalok.txt");
            return File.Exists(f) ? File.ReadAllLines(f).Where(s => s.Length > 0).Select(s => s.Split('\t')).ToList() : new List<string[]>();
        }

        static object Aktival(JObject k)
        {
            string id = (string)k["userId"], hash = (string)k["passwordHash"], kod = (string)k["activationCode"], kulcs1 = (string)k["signatureKey1Part"];
            if (string.IsNullOrWhiteSpace(id) || string.IsNullOrWhiteSpace(kod) || string.IsNullOrWhiteSpace(kulcs1)
                || hash == null || hash.Length != 128 || !hash.All(Uri.IsHexDigit))
                return new { resultMessage = "Hiányos aktiválási adatok." };
            var lista = Felhasznalok();
            if (lista.Any(f => f[3] == kod)) return new { resultMessage = "Az aktiváló kódot már felhasználták." };
            string kulcs2 = Guid.NewGuid().ToString("N").ToUpperInvariant();
            lista.RemoveAll(f => f[0] == id);
            lista.Add(new[] { id, hash.ToUpperInvariant(), kulcs1 + kulcs2, kod });
            File.WriteAllLines(Path.Combine(mappa, "felhasznalok.txt"), lista.Select(f => string.Join("\t", f)));
            return new { signatureKey2Part = kulcs2 };
        }

        static object Token(JObject k)
        {
            string id = (string)k["userId"], keresId = (string)k["requestId"] ?? "", ido = (string)k["timestamp"] ?? "";
            string[] f = Felhasznalok().FirstOrDefault(x => x[0] == id);
            if (f == null || !string.Equals(f[1], (string)k["passwordHash"], StringComparison.OrdinalIgnoreCase))
                return new { requestId = keresId, resultCode = "INVALID_CREDENTIALS", resultMessage = "Hibás felhasználónév vagy jelszó." };
            if (!DateTime.TryParse(ido, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal, out DateTime t) || Math.Abs((DateTime.UtcNow - t).TotalMinutes) > 5
                || !string.Equals(Hash(keresId + ido + f[2]), (string)k["requestSignature"], StringComparison.OrdinalIgnoreCase))
                return new { requestId = keresId, resultCode = "INVALID_SIGNATURE", resultMessage = "Hibás kérés aláírás." };
            string token = Guid.NewGuid().ToString("N");
            tokenek[token] = Tuple.Create(id, DateTime.Now.AddMinutes(5));
            return new { requestId = keresId, resultCode = "TOKEN_CREATION_SUCCESS", accessToken = token, expires = 300 };
        }

        /// <summary>The file part of a multipart/form-data upload (as WebClient.UploadFile sends it).</summary>
        static object Feltolt(string felhasznalo, string tipus, byte[] torzs)
        {
            int b = (tipus ?? "").IndexOf("boundary=", StringComparison.OrdinalIgnoreCase);
            if (b < 0) return new { result_code = "INVALID_FILE", resultMessage = "Nem multipart/form-data feltöltés." };
            string hatar = "--" + tipus.Substring(b + 9).Trim('"'), s = latin1.GetString(torzs);
            int eleje = s.IndexOf(hatar), fejVege = eleje < 0 ? -1 : s.IndexOf("\r\n\r\n", eleje), vege = fejVege < 0 ? -1 : s.IndexOf("\r\n" + hatar, fejVege);
            if (vege < 0) return new { result_code = "INVALID_FILE", resultMessage = "Hiányzó fájl." };
            string fej = s.Substring(eleje, fejVege - eleje);
            int n = fej.IndexOf("filename=\"");
            string nev = n < 0 ? "dokumentum" : Path.GetFileName(fej.Substring(n + 10, fej.IndexOf('"', n + 10) - n - 10).Replace('\\', '/'));
            byte[] tartalom = latin1.GetBytes(s.Substring(fejVege + 4, vege - fejVege - 4));
            if (tartalom.Length == 0 || nev.Length == 0) return new { result_code = "INVALID_FILE", resultMessage = "Üres fájl." };
            string id = Guid.NewGuid().ToString("N");
            Directory.CreateDirectory(Path.Combine(mappa, id));
            File.WriteAllBytes(Path.Combine(mappa, id, nev), tartalom);
            Ment(id, new Dictionary<string, string> { ["user"] = felhasznalo, ["file"] = nev, ["uploaded"] = DateTime.UtcNow.ToString("o") });
            return new { fileId = id, result_code = "UPLOAD_SUCCESS" };
        }

        /// <summary>The state of an upload of this user (allapot.txt, key=value lines), or null.</summary>
        static Dictionary<string, string> Allapot(string felhasznalo, JObject k)
        {
            string id = (string)k["fileId"] ?? "", f = Path.Combine(mappa, id, "allapot.txt");
            if (id.Length == 0 || id.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || id.Contains("..") || !File.Exists(f)) return null;
            var a = File.ReadAllLines(f).Where(s => s.Contains('=')).ToDictionary(s => s.Substring(0, s.IndexOf('=')), s => s.Substring(s.IndexOf('=') + 1));
            a["id"] = id;
            return a["user"] == felhasznalo ? a : null;
        }

        static void Ment(string id, Dictionary<string, string> a) =>
            File.WriteAllLines(Path.Combine(mappa, id, "allapot.txt"), a.Where(e => e.Key != "id").Select(e => e.Key + "=" + e.Value));

        static object FajlAllapot(string felhasznalo, JObject k)
        {
            var a = Allapot(felhasznalo, k);
            if (a == null) return new { resultCode = "OTHER_ERROR", resultMessage = "Ismeretlen fájlazonosító." };
            // No virus scanner here: a kept file passes. It is kept for 30 days from its upload.
            return new { resultCode = "PASSED", retentionTime = DateTime.Parse(a["uploaded"], null, DateTimeStyles.RoundtripKind).AddDays(30) };
        }

        static object Dokumentum(string felhasznalo, JObject k)
        {
            var a = Allapot(felhasznalo, k);
            if (a == null) return new { resultCode = "UNKNOWN_FILE_ID", resultMessage = "Ismeretlen fájlazonosító." };
            if (a.ContainsKey("status")) return new { resultCode = "FILE_ID_ALREADY_USED" };
            try
            {
                new XmlDocument().Load(Path.Combine(mappa, a["id"], a["file"]));
                int sorszam = Directory.GetDirectories(mappa).Count(d => File.Exists(Path.Combine(d, "allapot.txt"))
                    && File.ReadAllLines(Path.Combine(d, "allapot.txt")).Any(s => s.StartsWith("arrival="))) + 1;
                a["status"] = "SUBMITTED";
                a["arrival"] = DateTime.Now.ToString("yyyyMMdd") + sorszam.ToString("000000");
                Ment(a["id"], a);
                return new { resultCode = "CREATE_DOCUMENT_SUCCESS" };
            }
            catch (XmlException e)
            {
                // The document is made all the same; its prevalidation fails, which its status then tells.
                a["status"] = "PREVALIDATION_ERROR";
                a["message"] = "A dokumentum nem jól formált XML: " + e.Message;
                Ment(a["id"], a);
                return new { resultCode = "CREATE_DOCUMENT_SUCCESS" };
            }
        }

        static object DokumentumAllapot(string felhasznalo, JObject k)
        {
            var a = Allapot(felhasznalo, k);
            if (a == null || !a.ContainsKey("status")) return new { resultMessage = a == null ? "Ismeretlen fájlazonosító." : "A fájlból még nem készült dokumentum." };
            a.TryGetValue("arrival", out string erk);
            a.TryGetValue("message", out string uz);
            return new { documentStatus = a["status"], arrivalNumber = erk, resultMessage = uz };
        }
    }
}
