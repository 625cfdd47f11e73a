// Stands in for the employer's SMTP server, which cannot be reached here: listens on 127.0.0.1 (port = first
// argument, default 2525), speaks plain SMTP (no TLS; any AUTH LOGIN/PLAIN is accepted) and writes each message
// it receives as a .eml file into a folder (second argument, default ./levelek). Usage: mono SmtpSink.exe [port] [folder]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SmtpSink
{
    static class Program
    {
        static string mappa;
        static int sorszam;

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 2525;
            mappa = Path.GetFullPath(args.Length > 1 ? args[1] : "levelek");
            Directory.CreateDirectory(mappa);
            var figyelo = new TcpListener(IPAddress.Loopback, port);
            figyelo.Start();
            Console.WriteLine("SMTP sink on 127.0.0.1:{0}, writing to {1}", port, mappa);
            while (true)
            {
                TcpClient kliens = figyelo.AcceptTcpClient();
                new Thread(() => Kiszolgal(kliens)) { IsBackground = true }.Start();
            }
        }

        static void Kiszolgal(TcpClient kliens)
        {
            try
            {
                using (kliens)
                using (NetworkStream ns = kliens.GetStream())
                {
                    // Latin-1 keeps every byte of the message as it came (8-bit bodies included).
                    Encoding enc = Encoding.GetEncoding("ISO-8859-1");
                    var be = new StreamReader(ns, enc);
                    var ki = new StreamWriter(ns, enc) { NewLine = "\r\n", AutoFlush = true };
                    ki.WriteLine("220 localhost SMTP sink ready");
                    string felado = null, cimzettek = "";
                    string sor;
                    while ((sor = be.ReadLine()) != null)
                    {
                        string parancs = (sor.Length < 4 ? sor : sor.Substring(0, 4)).ToUpperInvariant();
                        if (sor.ToUpperInvariant().StartsWith("MAIL FROM:")) { felado = sor.Substring(10).Trim(); cimzettek = ""; ki.WriteLine("250 OK"); }
                        else if (sor.ToUpperInvariant().StartsWith("RCPT TO:"))
                        {
                            if (felado == null) { ki.WriteLine("503 MAIL first"); continue; }
                            cimzettek += (cimzettek.Length > 0 ? ", " : "") + sor.Substring(8).Trim();
                            ki.WriteLine("250 OK");
                        }
                        else if (parancs == "EHLO") ki.Write("250-localhost\r\n250-8BITMIME\r\n250-AUTH LOGIN PLAIN\r\n250 OK\r\n");
                        else if (parancs == "HELO") ki.WriteLine("250 localhost");
                        else if (parancs == "AUTH")
                        {
                            // Credentials are read and accepted without a check; a missing initial response is asked for.
                            string[] r = sor.Split(' ');
                            string mod = r.Length > 1 ? r[1].ToUpperInvariant() : "";
                            if (mod == "LOGIN")
                            {
                                if (r.Length < 3) { ki.WriteLine("334 VXNlcm5hbWU6"); be.ReadLine(); }
                                ki.WriteLine("334 UGFzc3dvcmQ6"); be.ReadLine();
                            }
                            else if (mod == "PLAIN" && r.Length < 3) { ki.WriteLine("334 "); be.ReadLine(); }
                            else if (mod != "PLAIN") { ki.WriteLine("504 Unrecognized authentication type"); continue; }
                            ki.WriteLine("235 Authentication successful");
                        }
                        else if (parancs == "DATA")
                        {
                            if (felado == null || cimzettek.Length == 0) { ki.WriteLine("503 RCPT first"); continue; }
                            ki.WriteLine("354 End data with <CR><LF>.<CR><LF>");
                            var uzenet = new StringBuilder();
                            uzenet.Append("Return-Path: ").Append(felado).Append("\r\nX-Envelope-To: ").Append(cimzettek).Append("\r\n");
                            while ((sor = be.ReadLine()) != null && sor != ".")
                                uzenet.Append(sor.StartsWith(".") ? sor.Substring(1) : sor).Append("\r\n");
                            if (sor == null) break;
                            string fajl = Path.Combine(mappa, DateTime.Now.ToString("yyyyMMdd-HHmmss-fff") + "-" + Interlocked.Increment(ref sorszam) + ".eml");
                            File.WriteAllText(fajl, uzenet.ToString(), enc);
                            Console.WriteLine("Received {0} -> {1}: {2}", felado, cimzettek, fajl);
                            felado = null;
                            ki.WriteLine("250 OK queued");
                        }
                        else if (parancs == "RSET") { felado = null; cimzettek = ""; ki.WriteLine("250 OK"); }
                        else if (parancs == "NOOP") ki.WriteLine("250 OK");
                        else if (parancs == "QUIT") { ki.WriteLine("221 Bye"); break; }
                        else ki.WriteLine("502 Command not implemented");
                    }
                }
            }
            catch (IOException) { }
            catch (Exception e) { Console.Error.WriteLine(e); }
        }
    }
}
