/*
 * Encrypts and decrypts short byte arrays with RSA keys from certificates embedded in the
 * assembly. KodolKozpontnak uses the public key of the .cer resource, and DekodolKozponttol uses
 * the private key of the .pfx resource. Each call reloads its certificate. Both methods catch
 * every exception, log it and return null, so callers must check for null.
 */
using System;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.IO;
using System.Reflection;

namespace Ber
{
    class RSACodec
    {
        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public byte[] KodolKozpontnak(byte[] adat)
        {
            try
            {
                X509Certificate2 cert;
                using (Stream cer = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Tanusitvanyok.Ber_Kozpont.cer"))
                {
                    using (MemoryStream memStream = new MemoryStream())
                    {
                        // A missing resource makes GetManifestResourceStream return null, so this
                        // line throws and the method returns null.
                        cer.CopyTo(memStream);
                        try
                        {
                            // If loading into the machine key set throws, the certificate is
                            // loaded again into the user key set.
                            cert = new X509Certificate2(memStream.ToArray(), string.Empty, X509KeyStorageFlags.MachineKeySet);
                        }
                        catch
                        {
                            cert = new X509Certificate2(memStream.ToArray(), string.Empty, X509KeyStorageFlags.UserKeySet);
                        }
                    }
                }

                // Passing false selects PKCS#1 v1.5 padding, which limits the input to the key
                // size minus 11 bytes; for a 2048-bit key that is 245 bytes, and longer input ends
                // in the catch.
                return ((RSACryptoServiceProvider)cert.PublicKey.Key).Encrypt(adat, false);

            }
            catch (Exception ex)
            {
                log.Error("Nem sikerult a publikus kulcsal kodolni", ex);
                return null;
            }
        }

        public byte[] DekodolKozponttol(byte[] adat)
        {
            try
            {
                X509Certificate2 cert;
                using (Stream cer = Assembly.GetExecutingAssembly().GetManifestResourceStream("Ber.Tanusitvanyok.Ber_Program.pfx"))
                {
                    using (MemoryStream memStream = new MemoryStream())
                    {
                        cer.CopyTo(memStream);
                        try
                        {
                            cert = new X509Certificate2(memStream.ToArray(), "PFX_PASSWORD_PLACEHOLDER", X509KeyStorageFlags.MachineKeySet);
                        }
                        catch
                        {
                            cert = new X509Certificate2(memStream.ToArray(), "PFX_PASSWORD_PLACEHOLDER", X509KeyStorageFlags.UserKeySet);
                        }
                    }
                }

                // Only data encrypted with the matching public key and the same padding decrypts;
                // anything else ends in the catch and returns null.
                return ((RSACryptoServiceProvider)cert.PrivateKey).Decrypt(adat, false);

            }
            catch (Exception ex)
            {
                log.Error("Nem sikerult a publikus kulcsal kodolni", ex);
                return null;
            }
        }
    }
}
