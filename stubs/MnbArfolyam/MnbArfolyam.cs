// Stands in for the MNB (Hungarian central bank) exchange-rate web service, which cannot be reached here: an HTTP
// listener at the endpoint address the program's App.config names, answering the one SOAP call the program makes
// (GetExchangeRates: startDate, endDate, currencyNames) with the MNBExchangeRates XML of the rates kept in a plain
// file (date;currency;unit;rate per line), read again on every call.
// Usage: mono MnbArfolyam.exe <endpoint address> [rates file]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Text;
using System.Threading;
using System.Xml;

namespace MnbArfolyam
{
    public static class Program
    {
        const string Ns = "http://www.mnb.hu/webservices/";

        static void Main(string[] args)
        {
            if (args.Length < 1) { Console.Error.WriteLine("Usage: MnbArfolyam.exe <endpoint address> [rates file]"); return; }
            string fajl = Path.GetFullPath(args.Length > 1 ? args[1] : "arfolyamok.txt");
            Inditas(args[0], fajl);
            Console.WriteLine("MNB exchange-rate stand-in on {0}, rates from {1}", args[0], fajl);
            Thread.Sleep(Timeout.Infinite);
        }

        /// <summary>Starts listening on the address's host and port and serves calls on a background thread.</summary>
        public static HttpListener Inditas(string cim, string fajl)
        {
            var uri = new Uri(cim);
            var figyelo = new HttpListener();
            figyelo.Prefixes.Add(uri.GetLeftPart(UriPartial.Authority) + "/");
            figyelo.Start();
            new Thread(() =>
            {
                while (figyelo.IsListening)
                {
                    HttpListenerContext k;
                    try { k = figyelo.GetContext(); } catch (Exception) { break; }
                    try { Kiszolgal(k, fajl); } catch (Exception e) { Console.Error.WriteLine(e); }
                }
            }) { IsBackground = true }.Start();
            return figyelo;
        }

        static void Kiszolgal(HttpListenerContext k, string fajl)
        {
            string valasz;
            try
            {
                var keres = new XmlDocument();
                using (var r = new StreamReader(k.Request.InputStream, Encoding.UTF8)) keres.LoadXml(r.ReadToEnd());
                var hivas = keres.GetElementsByTagName("GetExchangeRates", Ns);
                if (hivas.Count == 0) throw new ArgumentException("Only GetExchangeRates is served here.");
                string Ertek(string nev) => ((XmlElement)hivas[0]).GetElementsByTagName(nev, Ns).Cast<XmlNode>().FirstOrDefault()?.InnerText ?? "";
                string eredmeny = Arfolyamok(fajl, Datum(Ertek("startDate")), Datum(Ertek("endDate")), Ertek("currencyNames"));
                valasz = "<GetExchangeRatesResponse xmlns=\"" + Ns + "\"><GetExchangeRatesResult>" + SecurityElement.Escape(eredmeny)
                    + "</GetExchangeRatesResult></GetExchangeRatesResponse>";
                k.Response.StatusCode = 200;
            }
            catch (Exception e)
            {
                valasz = "<s:Fault><faultcode>s:Client</faultcode><faultstring>" + SecurityElement.Escape(e.Message) + "</faultstring></s:Fault>";
                k.Response.StatusCode = 500;
            }
            byte[] ki = Encoding.UTF8.GetBytes("<s:Envelope xmlns:s=\"http://schemas.xmlsoap.org/soap/envelope/\"><s:Body>" + valasz + "</s:Body></s:Envelope>");
            k.Response.ContentType = "text/xml; charset=utf-8";
            k.Response.ContentLength64 = ki.Length;
            k.Response.OutputStream.Write(ki, 0, ki.Length);
            k.Response.Close();
        }

        static DateTime Datum(string s)
        {
            if (DateTime.TryParseExact(s.Trim().TrimEnd('.'), new[] { "yyyy.MM.dd", "yyyy-MM-dd" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d))
                return d;
            throw new ArgumentException("Invalid date: " + s);
        }

        /// <summary>The MNBExchangeRates document: one Day per date in the range that has a rate of an asked currency
        /// (all currencies when none is asked), each with its Rate elements.</summary>
        static string Arfolyamok(string fajl, DateTime tol, DateTime ig, string valutak)
        {
            var kert = new HashSet<string>(valutak.Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries), StringComparer.OrdinalIgnoreCase);
            var napok = new SortedDictionary<DateTime, StringBuilder>();
            foreach (string sor in File.ReadAllLines(fajl))
            {
                if (sor.Trim().Length == 0 || sor.TrimStart().StartsWith("#")) continue;
                string[] m = sor.Split(';');
                if (m.Length < 4) throw new FormatException("Bad line in " + fajl + ": " + sor);
                DateTime nap = DateTime.ParseExact(m[0].Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                if (nap < tol || nap > ig || (kert.Count > 0 && !kert.Contains(m[1].Trim()))) continue;
                if (!napok.TryGetValue(nap, out StringBuilder sb)) napok[nap] = sb = new StringBuilder();
                sb.Append("<Rate unit=\"").Append(SecurityElement.Escape(m[2].Trim())).Append("\" curr=\"").Append(SecurityElement.Escape(m[1].Trim().ToUpperInvariant()))
                  .Append("\">").Append(SecurityElement.Escape(m[3].Trim())).Append("</Rate>");
            }
            var xml = new StringBuilder("<MNBExchangeRates>");
            foreach (var nap in napok) xml.Append("<Day date=\"").Append(nap.Key.ToString("yyyy-MM-dd")).Append("\">").Append(nap.Value).Append("</Day>");
            return xml.Append("</MNBExchangeRates>").ToString();
        }
    }
}
