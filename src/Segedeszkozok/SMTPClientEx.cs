/*
 * Configures an SmtpClient for network delivery, either from shared parameters read through
 * KozosParameter.Lekerdez or from explicit arguments. Both constructors also change process-wide
 * ServicePointManager settings: the allowed TLS protocols when SSL is on, and a certificate
 * callback that accepts a server only without SSL policy errors. These globals also apply to other
 * connections that use ServicePointManager, and the most recently constructed instance decides
 * their values.
 */
using ClassExtensions;
using log4net;
using System;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace Ber.Segedeszkozok
{
	class SMTPClientEx : SmtpClient
	{
		private const string HOST = "mail.example";
		private const string FELH = "sender";
		private const string JL = "<password>";

		public SMTPClientEx()
		{
			this.Host = KozosParameter.Lekerdez("SMTPSrvNev", false);
			// Int32.Parse throws when the port parameter is missing or not numeric, so
			// construction fails.
			this.Port = Int32.Parse(KozosParameter.Lekerdez("SMTPPort", false));
			// SSL is on only when the parameter equals "I" exactly.
			this.EnableSsl = (KozosParameter.Lekerdez("SMTPSSL", false) == "I");
			if (this.EnableSsl)
			{

				// "I" restricts connections to TLS 1.2; any other value also allows TLS 1.1 and
				// 1.0.
				if (KozosParameter.Lekerdez("SMTPTLS12", false) == "I")
				{
					const SecurityProtocolType SecurityProtocolTypeCode = SecurityProtocolType.Tls12;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;

				}
				else
				{
					SecurityProtocolType SecurityProtocolTypeCode = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;
				}
			}
			this.DeliveryMethod = SmtpDeliveryMethod.Network;
			this.UseDefaultCredentials = false;
			// Credentials are set only for a non-empty login; otherwise the client connects
			// without authentication, since default credentials are switched off.
			if (KozosParameter.Lekerdez("SMTPLogin", true).NotNullOrEmpty())
			{
				this.Credentials = new System.Net.NetworkCredential(KozosParameter.Lekerdez("SMTPLogin", true), KozosParameter.Lekerdez("SMTPPwd", true));
			}
			// Accepts the server certificate only when validation reports no errors at all.
			System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object s, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
            {
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
            };

		}


		public SMTPClientEx(string SrvNev, int Port, bool SSL, string Login, string Pwd, bool TLS12)
		{
			this.Host = SrvNev;
			this.Port = Port;
			this.EnableSsl = SSL;
			if (this.EnableSsl)
			{
				if (TLS12)
				{
					SecurityProtocolType SecurityProtocolTypeCode = SecurityProtocolType.Tls12;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;

				}
				else
				{
					SecurityProtocolType SecurityProtocolTypeCode = SecurityProtocolType.Tls12 | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;
					System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolTypeCode;
				}
			}
			// Only this constructor sets a 5000 ms timeout; the parameterless one keeps the
			// SmtpClient default of 100 seconds.
			this.Timeout = 5000;
			this.DeliveryMethod = SmtpDeliveryMethod.Network;
			this.UseDefaultCredentials = false;
			// An empty login leaves Credentials unset, so Pwd is ignored.
			if (Login.NotNullOrEmpty())
			{
				this.Credentials = new System.Net.NetworkCredential(Login, Pwd);
			}
			System.Net.ServicePointManager.ServerCertificateValidationCallback = delegate (object s, X509Certificate certificate, X509Chain chain, System.Net.Security.SslPolicyErrors sslPolicyErrors)
			{
                return sslPolicyErrors == System.Net.Security.SslPolicyErrors.None;
			};
		}

        private static readonly ILog log =
            LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
