using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Asn1.Pkcs;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Crypto.Parameters;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

[assembly: TestFramework("MyDigiSigner.Tests.OwnHomeTestFramework", "MyDigiSigner.Tests")]

namespace MyDigiSigner.Tests
{
    /// <summary>
    /// Gives the test process a HOME and XDG_CONFIG_HOME of its own before any test runs: Mono fixes the
    /// current-user certificate store's folder at its first use, so this must come before any X509Store.
    /// </summary>
    public class OwnHomeTestFramework : XunitTestFramework
    {
        public OwnHomeTestFramework(IMessageSink messageSink) : base(messageSink)
        {
            // The process id and AppDomain id keep the folder apart from other runs and domains.
            string home = Path.Combine(Path.GetTempPath(), string.Format("MyDigiSignerTests-{0}-{1}", Process.GetCurrentProcess().Id, AppDomain.CurrentDomain.Id));
            Directory.CreateDirectory(home);
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(home, ".config"));
            // Deletion may fail on files still in use. That error is ignored so that shutting down
            // is not disturbed.
            EventHandler remove = (sender, e) => { try { Directory.Delete(home, true); } catch (IOException) { } };
            AppDomain.CurrentDomain.DomainUnload += remove;
            // The default domain never raises DomainUnload, so ProcessExit also covers it.
            AppDomain.CurrentDomain.ProcessExit += remove;
        }
    }

    /// <summary>
    /// Test certificates (made with BouncyCastle, put into Mono's stores with certmgr), test PDFs and
    /// what a signed PDF holds.
    /// </summary>
    public static class TestCertificates
    {
        public const string SignerName = "Signing Tester";
        public const string IssuerName = "Signing Test CA";
        public const string ExpiredName = "Expired Tester";
        public const string KeylessName = "Keyless Tester";
        /// <summary>
        /// The validity dates are fixed so the details label can be compared with them.
        /// </summary>
        public static readonly DateTime SignerFrom = new DateTime(2020, 3, 4, 12, 0, 0, DateTimeKind.Utc);
        public static readonly DateTime SignerTo = new DateTime(2090, 5, 6, 12, 0, 0, DateTimeKind.Utc);

        private const string Password = "secret";
        private static AsymmetricCipherKeyPair _issuerKeys;
        private static byte[] _signer;

        /// <summary>
        /// The DER bytes of the valid signer certificate; on first use puts it and an expired one, each with
        /// its private key, and a valid one without private key into the current user's "My" store.
        /// </summary>
        public static byte[] Signer
        {
            get
            {
                if (_signer == null)
                {
                    // The made files go under the test HOME and are removed with it.
                    string folder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "made");
                    Directory.CreateDirectory(folder);
                    // This certificate ended 30 days ago, so it is listed and expired.
                    AddToStore(folder, ExpiredName, DateTime.UtcNow.AddYears(-2), DateTime.UtcNow.AddDays(-30), true);
                    // This one is valid but gets no private key.
                    AddToStore(folder, KeylessName, SignerFrom, SignerTo, false);
                    _signer = AddToStore(folder, SignerName, SignerFrom, SignerTo, true);
                }
                return _signer;
            }
        }

        /// <summary>
        /// Puts a certificate (without private key) into Mono's Local Machine "My" store; Dispose takes away
        /// every file and folder that this added there.
        /// </summary>
        public sealed class InMachineStore : IDisposable
        {
            private static readonly string Root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), ".mono");
            /// <summary>
            /// Field initialisers run before the constructor body, so this snapshot is taken before
            /// certmgr adds anything.
            /// </summary>
            private readonly HashSet<string> _before = Entries();

            public InMachineStore(string name)
            {
                string cer = Path.Combine(Environment.GetEnvironmentVariable("HOME"), name + ".cer");
                File.WriteAllBytes(cer, MakeCertificate(name, NewKeys(), SignerFrom, SignerTo).GetEncoded());
                // -m targets the machine store. AddToStore works on the current user's store.
                Certmgr("-add -c -m My \"" + cer + "\"");
            }

            /// <summary> Takes the certificate files away but keeps the store folders. </summary>
            public void RemoveCertificates()
            {
                // Only files that did not exist at the snapshot are deleted.
                foreach (string file in Entries().Except(_before).Where(File.Exists))
                {
                    File.Delete(file);
                }
            }

            public void Dispose()
            {
                RemoveCertificates();
                // Longer paths come first, so each folder is already empty when the non-recursive
                // Delete reaches it.
                foreach (string folder in Entries().Except(_before).OrderByDescending(r => r.Length))
                {
                    Directory.Delete(folder);
                }
            }

            private static HashSet<string> Entries()
            {
                // If no machine store exists yet, the snapshot is empty.
                return new HashSet<string>(Directory.Exists(Root) ? Directory.GetFileSystemEntries(Root, "*", SearchOption.AllDirectories) : new string[0]);
            }
        }

        private static byte[] AddToStore(string folder, string name, DateTime from, DateTime to, bool withKey)
        {
            string cer = Path.Combine(folder, name + ".cer");
            string pfx = Path.Combine(folder, name + ".pfx");
            AsymmetricCipherKeyPair keys = NewKeys();
            Org.BouncyCastle.X509.X509Certificate certificate = MakeCertificate(name, keys, from, to);
            File.WriteAllBytes(cer, certificate.GetEncoded());
            // The certificate is added first. The key imported below is then joined to it.
            Certmgr("-add -c My \"" + cer + "\"");
            if (withKey)
            {
                Pkcs12Store pkcs12 = new Pkcs12StoreBuilder()
                    .SetKeyAlgorithm(PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc)
                    .SetCertAlgorithm(PkcsObjectIdentifiers.PbeWithShaAnd3KeyTripleDesCbc)
                    .SetUseDerEncoding(true).Build();
                pkcs12.SetKeyEntry(name, new AsymmetricKeyEntry(keys.Private), new[] { new X509CertificateEntry(certificate) });
                using (FileStream stream = File.Create(pfx))
                {
                    pkcs12.Save(stream, Password.ToCharArray(), new SecureRandom());
                }
                // The import password is the one the pfx was saved with.
                Certmgr("-importKey -c -p " + Password + " My \"" + pfx + "\"");
            }
            return certificate.GetEncoded();
        }

        /// <summary>
        /// An RSA key pair whose private numbers have no leading zero byte: Mono's store loads a key whose D,
        /// P, Q, DP, DQ or QInv is shorter than usual as no private key at all.
        /// </summary>
        private static AsymmetricCipherKeyPair NewKeys()
        {
            RsaKeyPairGenerator generator = new RsaKeyPairGenerator();
            generator.Init(new KeyGenerationParameters(new SecureRandom(), 1024));
            while (true)
            {
                AsymmetricCipherKeyPair keys = generator.GenerateKeyPair();
                RsaPrivateCrtKeyParameters key = (RsaPrivateCrtKeyParameters)keys.Private;
                // For 1024-bit keys, D above 1016 bits fills all 128 bytes, and each 512-bit part
                // above 504 bits fills all 64 bytes.
                if (key.Exponent.BitLength > 1016 && new[] { key.P, key.Q, key.DP, key.DQ, key.QInv }.All(r => r.BitLength > 504))
                {
                    return keys;
                }
            }
        }

        private static Org.BouncyCastle.X509.X509Certificate MakeCertificate(string name, AsymmetricCipherKeyPair keys, DateTime from, DateTime to)
        {
            X509V3CertificateGenerator generator = new X509V3CertificateGenerator();
            generator.SetSerialNumber(Org.BouncyCastle.Math.BigInteger.ValueOf(DateTime.UtcNow.Ticks));
            generator.SetIssuerDN(new X509Name("CN=" + IssuerName));
            generator.SetSubjectDN(new X509Name("CN=" + name));
            generator.SetNotBefore(from);
            generator.SetNotAfter(to);
            generator.SetPublicKey(keys.Public);
            // One issuer key, made on first use, signs every certificate, matching the common
            // issuer name.
            _issuerKeys = _issuerKeys ?? NewKeys();
            return generator.Generate(new Asn1SignatureFactory("SHA256WithRSA", _issuerKeys.Private));
        }

        private static void Certmgr(string arguments)
        {
            ProcessStartInfo start = new ProcessStartInfo("certmgr", arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                RedirectStandardInput = true,
            };
            using (Process process = Process.Start(start))
            {
                // Input is closed so certmgr can never wait on a prompt.
                process.StandardInput.Close();
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                // certmgr may report a failure only in its output. "rror" matches both "Error" and
                // "error".
                if (process.ExitCode != 0 || output.Contains("rror"))
                {
                    throw new InvalidOperationException("certmgr " + arguments + ": " + output);
                }
            }
        }

        /// <summary> A PDF with the given number of A4 pages, each saying its number. </summary>
        public static string MakePdf(string path, int pages = 1)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = new FileStream(path, FileMode.Create))
            {
                Document document = new Document(PageSize.A4);
                PdfWriter.GetInstance(document, stream);
                document.Open();
                for (int page = 1; page <= pages; page++)
                {
                    // The text is added after each new page, so the pages come out numbered 1 to
                    // the given count.
                    document.NewPage();
                    document.Add(new Paragraph("Page " + page));
                }
                document.Close();
            }
            return path;
        }

        /// <summary> A small PNG or JPEG picture. </summary>
        public static byte[] MakeImage(ImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(40, 20))
            using (MemoryStream stream = new MemoryStream())
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    graphics.Clear(Color.SteelBlue);
                }
                bitmap.Save(stream, format);
                return stream.ToArray();
            }
        }

        /// <summary>
        /// Makes the program's status icons (blank placeholders) tell apart by colour: its Resources then
        /// give a 1x1 picture of the icon's colour (page white, go blue, green, red).
        /// </summary>
        public static void ColourStatusIcons()
        {
            // Resources is looked up by name, and reflection is used to reach its non-public
            // members.
            Type resources = typeof(JalraTix.Signer.FrmMain).Assembly.GetType("MyDigiSigner.Properties.Resources");
            ResourceManager original = (ResourceManager)resources.GetProperty("ResourceManager", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // Every test constructor calls this, so the manager is wrapped only once.
            if (!(original is ColouredIcons))
            {
                // The property returns this cached field, so replacing the field puts the wrapper
                // in place.
                resources.GetField("resourceMan", BindingFlags.Static | BindingFlags.NonPublic).SetValue(null, new ColouredIcons(original));
            }
        }

        /// <summary> The colour of a grid status cell's picture bytes. </summary>
        public static Color StatusColour(object cellValue)
        {
            // The cell value is the picture's bytes, and pixel 0,0 carries its colour.
            using (Bitmap bitmap = new Bitmap(new MemoryStream((byte[])cellValue)))
            {
                return bitmap.GetPixel(0, 0);
            }
        }

        private sealed class ColouredIcons : ResourceManager
        {
            private static readonly Dictionary<string, Color> Colours = new Dictionary<string, Color>
            {
                { "page_icon", Color.White }, { "page_go_icon", Color.Blue }, { "page_green_icon", Color.Lime }, { "page_red_icon", Color.Red },
            };
            private readonly ResourceManager _original;

            public ColouredIcons(ResourceManager original)
            {
                _original = original;
            }

            public override object GetObject(string name, CultureInfo culture)
            {
                // Names that are not status icons go to the program's own manager.
                if (!Colours.ContainsKey(name))
                {
                    return _original.GetObject(name, culture);
                }
                // The stream stays undisposed because a Bitmap read from a stream needs that
                // stream for its whole life.
                MemoryStream stream = new MemoryStream();
                using (Bitmap bitmap = new Bitmap(1, 1))
                {
                    bitmap.SetPixel(0, 0, Colours[name]);
                    bitmap.Save(stream, ImageFormat.Png);
                }
                return new Bitmap(stream);
            }
        }
    }

    /// <summary>
    /// What a signed PDF holds: its signatures, each one's check, place and appearance.
    /// </summary>
    public sealed class SignedPdf : IDisposable
    {
        private readonly PdfReader _reader;
        private readonly AcroFields _fields;

        public SignedPdf(string path)
        {
            _reader = new PdfReader(path);
            _fields = _reader.AcroFields;
        }

        public IList<string> Names
        {
            get { return _fields.GetSignatureNames(); }
        }

        public int Pages
        {
            get { return _reader.NumberOfPages; }
        }

        /// <summary> The signature checked, with the DER bytes of its signing certificate. </summary>
        public PdfPkcs7 Verify(string name, byte[] signer)
        {
            PdfPkcs7 pkcs7 = _fields.VerifySignature(name);
            // The signature must verify, and its certificate must be the expected one byte for
            // byte.
            Assert.True(pkcs7.Verify(), name + " does not verify");
            Assert.Equal(signer, pkcs7.SigningCertificate.GetEncoded());
            return pkcs7;
        }

        /// <summary> Page, left, bottom, right, top of the signature's widget. </summary>
        public float[] Position(string name)
        {
            // Each widget gives page, left, bottom, right and top. Only the first widget's five
            // values are taken.
            return _fields.GetFieldPositions(name).Take(5).ToArray();
        }

        /// <summary> The appearance's form XObjects by name (n0..n4, FRM), found from /AP /N down. </summary>
        public Dictionary<string, PdfStream> Layers(string name)
        {
            PdfDictionary widget = _fields.GetFieldItem(name).GetWidget(0);
            // The layers are XObjects nested below the normal appearance.
            PdfStream normal = (PdfStream)PdfReader.GetPdfObject(widget.GetAsDict(PdfName.Ap).Get(PdfName.N));
            Dictionary<string, PdfStream> layers = new Dictionary<string, PdfStream>();
            Collect(normal, layers);
            return layers;
        }

        /// <summary> The text strings drawn in layer n2, joined by spaces. </summary>
        public string Text(string name)
        {
            // This matches literal strings shown with Tj, escaped parentheses included, and turns
            // their backslash escapes back into plain characters.
            return string.Join(" ", Regex.Matches(Content(name), @"\(((?:\\.|[^\\)])*)\)\s*Tj").Cast<Match>().Select(r => Regex.Unescape(r.Groups[1].Value)));
        }

        /// <summary> The content of layer n2. </summary>
        public string Content(string name)
        {
            // Latin-1 maps each byte to one char, so operators and strings read as stored.
            return Encoding.GetEncoding(28591).GetString(PdfReader.GetStreamBytes((PrStream)Layers(name)["n2"]));
        }

        private static void Collect(PdfStream stream, Dictionary<string, PdfStream> layers)
        {
            // A stream with no resources or XObjects ends the recursion.
            PdfDictionary xobjects = stream.GetAsDict(PdfName.Resources)?.GetAsDict(PdfName.Xobject);
            if (xobjects == null)
            {
                return;
            }
            foreach (PdfName key in xobjects.Keys)
            {
                PdfStream child = (PdfStream)PdfReader.GetPdfObject(xobjects.Get(key));
                // Names are stored without the leading slash. A name found again further down
                // replaces the earlier one.
                layers[PdfName.DecodeName(key.ToString())] = child;
                Collect(child, layers);
            }
        }

        public void Dispose()
        {
            _reader.Close();
        }
    }
}
