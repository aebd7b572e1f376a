using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using afs;
using Reply = afs.AFSMainAppClient.Reply;

namespace AFSServer
{
	/// <summary>
	/// The stand-in's SSL certificates (created with the machine's openssl, or imported from PEM
	/// files), its licence (a licence server is not rebuilt: an unlicensed trial that refuses
	/// every key).
	/// </summary>
	public partial class AdminService
	{
		private class StoredCert
		{
			public SAFSSLCertList.Cert info;
			public byte[] certificate, privateKey;
		}

		private readonly List<StoredCert> mCerts = new List<StoredCert>();

		private SAFSSLCertList xCertList()
		{
			var list = new SAFSSLCertList();
			list.certs.AddRange(mCerts.Select(c => c.info));
			return list;
		}

		private StoredCert xFindCert(string name)
		{
			return mCerts.FirstOrDefault(c => string.Equals(c.info.name, name, StringComparison.OrdinalIgnoreCase));
		}

		private Reply xCert(string name)
		{
			StoredCert cert = xFindCert(name);
			return cert == null ? Fail("There is no certificate " + name + ".") : Ok(new FileTransferable { name = name, data = cert.certificate });
		}

		private Reply xDeleteCert(string name)
		{
			StoredCert cert = xFindCert(name);
			if (cert == null)
				return Fail("There is no certificate " + name + ".");
			mCerts.Remove(cert);
			return Ok();
		}

		private string xCheckCertCreate(NetSSLCertCreate create)
		{
			if (create.name.Trim().Length == 0 || create.commonName.Trim().Length == 0)
				return "The certificate needs a name and a common name.";
			if (xFindCert(create.name) != null)
				return "A certificate named " + create.name + " already exists.";
			return create.expiry > DateTime.Now ? null : "The expiry date must lie in the future.";
		}

		private static string xSubjectPart(string key, string value)
		{
			return value.Trim().Length == 0 ? "" : "/" + key + "=" + value.Replace("/", "\\/");
		}

		private Reply xCommitCertCreate(NetSSLCertCreate create)
		{
			string subject = xSubjectPart("C", create.country) + xSubjectPart("ST", create.stateOrProvince) + xSubjectPart("L", create.townOrCity)
				+ xSubjectPart("O", create.organization) + xSubjectPart("OU", create.department) + xSubjectPart("emailAddress", create.emailAddress)
				+ xSubjectPart("CN", create.commonName);
			int days = Math.Max(1, (int)Math.Ceiling((create.expiry - DateTime.Now).TotalDays));
			string folder = Path.Combine(Path.GetTempPath(), "afsserver-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			try
			{
				string certFile = Path.Combine(folder, "cert.pem"), keyFile = Path.Combine(folder, "key.pem");
				string error = xOpenSSL("req -x509 -newkey rsa:" + create.keyBits + " -nodes -sha256 -days " + days
					+ " -subj \"" + subject + "\" -keyout \"" + keyFile + "\" -out \"" + certFile + "\"");
				if (error != null)
					return Fail("The certificate could not be created: " + error);
				return xStoreCert(create.name, File.ReadAllBytes(certFile), File.ReadAllBytes(keyFile));
			}
			finally
			{
				Directory.Delete(folder, true);
			}
		}

		private static string xOpenSSL(string arguments)
		{
			var start = new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true };
			try
			{
				using (Process process = Process.Start(start))
				{
					string error = process.StandardError.ReadToEnd();
					process.StandardOutput.ReadToEnd();
					process.WaitForExit();
					return process.ExitCode == 0 ? null : error.Trim();
				}
			}
			catch (System.ComponentModel.Win32Exception ex)
			{
				return ex.Message;
			}
		}

		private string xCheckCertImport(SAFSSLCertImport import)
		{
			if (xParseCert(import.certificate.data) == null)
				return "The certificate file holds no PEM or DER certificate.";
			if (!Encoding.ASCII.GetString(import.privateKey.data).Contains("PRIVATE KEY-----"))
				return "The private key file holds no PEM private key.";
			string name = xImportName(import);
			return xFindCert(name) == null ? null : "A certificate named " + name + " already exists.";
		}

		/// <summary>The optional name, else the certificate file's name without its extension.</summary>
		private static string xImportName(SAFSSLCertImport import)
		{
			return import.name.Trim().Length > 0 ? import.name.Trim() : Path.GetFileNameWithoutExtension(import.certificate.name);
		}

		private Reply xCommitCertImport(SAFSSLCertImport import)
		{
			return xStoreCert(xImportName(import), import.certificate.data, import.privateKey.data);
		}

		private Reply xStoreCert(string name, byte[] certificate, byte[] privateKey)
		{
			X509Certificate2 parsed = xParseCert(certificate);
			var cert = new StoredCert
			{
				info = new SAFSSLCertList.Cert { name = name, subject = parsed.Subject, expiry = parsed.NotAfter },
				certificate = certificate,
				privateKey = privateKey,
			};
			mCerts.Add(cert);
			xLog(LOG_APPLICATION, null, "sslcertificate", "certificate " + name + " stored", "");
			return Ok(xCertList());
		}

		/// <summary>The certificate of a PEM or DER file; null when it holds none.</summary>
		private static X509Certificate2 xParseCert(byte[] data)
		{
			string text = Encoding.ASCII.GetString(data);
			const string begin = "-----BEGIN CERTIFICATE-----", end = "-----END CERTIFICATE-----";
			int start = text.IndexOf(begin, StringComparison.Ordinal), stop = text.IndexOf(end, StringComparison.Ordinal);
			try
			{
				if (start >= 0 && stop > start)
					data = Convert.FromBase64String(text.Substring(start + begin.Length, stop - start - begin.Length));
				return new X509Certificate2(data);
			}
			catch (Exception)
			{
				return null;
			}
		}

		private static SAFLicenseStatus xLicenseStatus()
		{
			return new SAFLicenseStatus { description = "Unlicensed trial", trial = true, featureEnabled = true };
		}

		private Reply xCheckLicenseKeys(SAFLicenseKeys keys)
		{
			xLog(LOG_APPLICATION, null, "updatelicensekeys", "licence key refused", "the licence server refused the key");
			return Fail("The licence server refused the key.");
		}
	}
}
