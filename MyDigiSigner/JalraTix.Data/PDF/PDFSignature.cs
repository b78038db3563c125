/*
 * Signs a PDF with iTextSharp by adding a visible signature field in an incremental update, using
 * the private key of DigitalSignatureCertificate. The layout comes from the settings passed to the
 * constructor. Before Sign is called, the caller sets the certificate, which must hold an
 * accessible private key, and may set the reason and location. Sign builds the appearance, gets
 * its text from SignatureText, closes the stamper into a memory stream and only then writes the
 * file.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Org.BouncyCastle.Security;

namespace JalraTix.Data.PDF
{
    /// <summary>
    /// Description : Signs a PDF document with a visible digital signature made with the private key of a certificate.
    /// </summary>
    public class PDFSignature
    {
        private PDFSignatureSettings _settings;

        /* CONSTRUCTOR */
        public PDFSignature(PDFSignatureSettings settings)
        {
            _settings = settings;
        }

        /* NESTED PROPERTIES */
        public X509Certificate2 DigitalSignatureCertificate { get; set; }

        public string SigningReason { get; set; }

        public string SigningLocation { get; set; }

        /// <summary>
        /// Writes destination: the source document signed in append mode, so that earlier signatures stay valid.
        /// The source is read whole first, so destination may be the source itself; destination is written only
        /// once the signature is made, so a failure leaves it as it was.
        /// </summary>
        public void Sign(string source, string destination)
        {
            PdfReader reader = new PdfReader(File.ReadAllBytes(source));
            try
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // The version argument '\0' keeps the PDF version of the source, a null
                    // temporary file keeps the whole signed document in the stream, and true turns
                    // on append mode.
                    PdfStamper stamper = PdfStamper.CreateSignature(reader, stream, '\0', null, true);
                    PdfSignatureAppearance appearance = stamper.SignatureAppearance;

                    // The chain has only the signer's certificate, converted to BouncyCastle form,
                    // and no revocation lists are passed.
                    appearance.SetCrypto(DotNetUtilities.GetKeyPair(DigitalSignatureCertificate.PrivateKey).Private,
                        new[] { DotNetUtilities.FromX509Certificate(DigitalSignatureCertificate) }, null, PdfSignatureAppearance.WincerSigned);
                    // SignatureText reads this value back, so the date in the text matches the
                    // date of the signature.
                    appearance.SignDate = DateTime.Now;
                    if (!string.IsNullOrEmpty(SigningReason))
                    {
                        appearance.Reason = SigningReason;
                    }
                    if (!string.IsNullOrEmpty(SigningLocation))
                    {
                        appearance.Location = SigningLocation;
                    }

                    // Rectangle takes the lower-left and upper-right corners, so the size is added
                    // to the corner; for example SignX 36, SignY 700, width 200, height 60 gives
                    // (36,700)-(236,760). A null field name lets iTextSharp name the field.
                    appearance.SetVisibleSignature(new Rectangle(_settings.SignX, _settings.SignY, _settings.SignX + _settings.SignWidth, _settings.SignY + _settings.SignHeight), _settings.SigningPage, null);
                    // Acro6Layers set to true leaves out the status layers, so AdobeSignStatus
                    // true turns them back on.
                    appearance.Acro6Layers = !_settings.AdobeSignStatus;
                    appearance.Layer2Font = new Font(Font.HELVETICA, _settings.Font.SignatureFontSize);
                    // The text is set before the image switch so that WatermarkScaled can clear
                    // it.
                    appearance.Layer2Text = SignatureText(appearance.SignDate);

                    if (_settings.SignatureImage != null)
                    {
                        Image image = Image.GetInstance(_settings.SignatureImage);
                        switch (_settings.ImageType)
                        {
                            case SignatureImageType.Stretch:
                                // GraphicAndDescription draws the image in one half of the
                                // rectangle and the text in the other.
                                appearance.Render = PdfSignatureAppearance.SignatureRender.GraphicAndDescription;
                                appearance.SignatureGraphic = image;
                                break;

                            case SignatureImageType.WatermarkTiled:
                                appearance.Image = image;
                                // In iTextSharp an ImageScale of 0 stretches the background image
                                // to fill the rectangle, and -1 fills it but keeps the image's
                                // proportions.
                                appearance.ImageScale = 0;
                                break;

                            case SignatureImageType.WatermarkScaled:
                                appearance.Image = image;
                                appearance.ImageScale = -1;
                                // Clearing the text leaves the image as the only content of the
                                // field.
                                appearance.Layer2Text = string.Empty;
                                break;
                        }
                    }

                    // Closing the stamper makes the signature and finishes writing the document
                    // into the stream, so ToArray must come after it.
                    stamper.Close();
                    File.WriteAllBytes(destination, stream.ToArray());
                }
            }
            finally
            {
                // The reader is closed even when signing throws.
                reader.Close();
            }
        }

        /// <summary>
        /// Signed by, date, reason and location, each with its caption, then the custom text.
        /// </summary>
        private string SignatureText(DateTime signDate)
        {
            SignatureLabel label = _settings.Label;
            StringBuilder text = new StringBuilder();

            // The first line gives the subject's simple name; every later line begins with '\n'.
            // With ShowSignDate false and an empty reason, location and custom text, the result is
            // that single line.
            text.Append(label.SignedBy).Append(' ').Append(DigitalSignatureCertificate.GetNameInfo(X509NameType.SimpleName, false));
            if (_settings.ShowSignDate)
            {
                // The date uses label.DateFormat, whose default ends in zzz and so adds the
                // time-zone offset.
                text.Append('\n').Append(label.SignDate).Append(' ').Append(signDate.ToString(label.DateFormat));
            }
            // Uses the same empty check as Sign, so the reason appears in the text only when it is
            // also set on the signature.
            if (!string.IsNullOrEmpty(SigningReason))
            {
                text.Append('\n').Append(label.Reason).Append(' ').Append(SigningReason);
            }
            if (!string.IsNullOrEmpty(SigningLocation))
            {
                text.Append('\n').Append(label.Location).Append(' ').Append(SigningLocation);
            }
            if (!string.IsNullOrEmpty(label.Text))
            {
                text.Append('\n').Append(label.Text);
            }
            return text.ToString();
        }
    } //End PDFSignature
} //End JalraTix.Data.PDF
