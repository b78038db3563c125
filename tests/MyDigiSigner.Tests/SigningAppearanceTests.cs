/*
 * Signs a one-page PDF with profiles that change the labels, custom text, date format, font size,
 * Adobe status marks and image layout. Each case then checks the signature field's visible text,
 * its content stream and its appearance layers. Every case goes through SignOnePage, which
 * requires the signing to report only Done and the output to hold exactly one signature that
 * verifies against the test signer.
 */
using System;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary> Job 6: the signature's appearance follows the profile. </summary>
    public class SigningAppearanceTests : SigningTestBase
    {
        [Fact]
        public void ShowsCustomLabelsCustomTextDateFormatFontSizeAndAdobeStatusMarks()
        {
            // The date is taken before signing and again after it; both are accepted, so a run
            // that crosses midnight still passes.
            string date = DateTime.Now.ToString("yyyy/MM/dd");
            using (SignedPdf pdf = SignOnePage(r =>
            {
                r.ShowLables = true;
                r.SignedByLabel = "Signer:";
                r.DateLabel = "Signed on:";
                r.ReasonLabel = "Why:";
                r.LocationLabel = "Where:";
                r.CustomText = "Checked by the registry";
                r.DateFormat = "yyyy/MM/dd";
                r.FontSize = 9;
                r.AdobeSignStatus = true;
                r.Height = 100;
            }))
            {
                string name = pdf.Names.Single();
                // The custom labels replace the default captions, the custom text follows the
                // location, and the date uses the profile's format.
                string expected = "Signer: Signing Tester Signed on: {0} Why: Approved Where: Pune Checked by the registry";
                Assert.Contains(pdf.Text(name), new[] { string.Format(expected, date), string.Format(expected, DateTime.Now.ToString("yyyy/MM/dd")) });
                // "/F1 9 Tf" in the content stream selects font F1 at size 9, which is the
                // profile's FontSize.
                Assert.Contains("/F1 9 Tf", pdf.Content(name));
                // Layers n1 and n3 are expected here with AdobeSignStatus on, and the next test
                // expects them to be absent with it off.
                Assert.Contains("n1", pdf.Layers(name).Keys);
                Assert.Contains("n3", pdf.Layers(name).Keys);
            }
        }

        /// <summary>
        /// There are two ways to get plain captions: labels switched off while label strings are
        /// set, or labels switched on with every string empty. Either way the default captions
        /// appear and no custom text is added.
        /// </summary>
        [Theory]
        [InlineData(false, "Signer:")]
        [InlineData(true, "")]
        public void UsesPlainCaptionsWithoutCustomLabelsAndNoStatusMarksWithoutAdobeStatus(bool showLabels, string label)
        {
            string date = DateTime.Now.ToString("dd.MM.yyyy");
            using (SignedPdf pdf = SignOnePage(r =>
            {
                r.ShowLables = showLabels;
                r.SignedByLabel = r.DateLabel = r.ReasonLabel = r.LocationLabel = r.CustomText = label;
                r.DateFormat = "dd.MM.yyyy";
            }))
            {
                string name = pdf.Names.Single();
                string expected = "Digitally signed by Signing Tester Date: {0} Reason: Approved Location: Pune";
                Assert.Contains(pdf.Text(name), new[] { string.Format(expected, date), string.Format(expected, DateTime.Now.ToString("dd.MM.yyyy")) });
                Assert.DoesNotContain("n1", pdf.Layers(name).Keys);
                Assert.DoesNotContain("n3", pdf.Layers(name).Keys);
            }
        }

        [Theory]
        [InlineData(0, "png")] // image beside the text
        [InlineData(1, "jpg")] // image behind the text
        [InlineData(2, "png")] // image alone
        public void LaysOutTheImageAsTheProfileSays(int layout, string type)
        {
            string image = PathOf("Stamp." + type);
            File.WriteAllBytes(image, TestCertificates.MakeImage(type == "png" ? ImageFormat.Png : ImageFormat.Jpeg));

            using (SignedPdf pdf = SignOnePage(r => { r.AddImageToSign = true; r.ImagePath = image; r.ImageLayout = layout; }))
            {
                string name = pdf.Names.Single();
                string content = pdf.Content(name);
                // width, height, left, bottom of each image drawn in the 220x80 rectangle
                float[][] images = Regex.Matches(content, @"([\d.]+) 0 0 ([\d.]+) ([\d.-]+) ([\d.-]+) cm /(\w+) Do")
                    .Cast<Match>().Where(r => pdf.Layers(name)[r.Groups[5].Value].Get(iTextSharp.text.pdf.PdfName.Subtype).Equals(iTextSharp.text.pdf.PdfName.Image))
                    .Select(r => Enumerable.Range(1, 4).Select(i => float.Parse(r.Groups[i].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray()).ToArray();
                // Finds each Tm operator placed directly before a text string, with an optional
                // font change in between; group 1 is that line's x offset.
                float[] textLefts = Regex.Matches(content, @"1 0 0 1 ([\d.]+) [\d.-]+ Tm\s*(?:/\w+ [\d.]+ Tf\s*)?\(")
                    .Cast<Match>().Select(r => float.Parse(r.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                float[] drawn = Assert.Single(images);

                // The rectangle is 220 wide, so 110 is the line between its left and right halves.
                switch (layout)
                {
                    case 0:
                        // Example: an image at left 5 that is 100 wide ends at 105, which is still
                        // inside the left half.
                        Assert.True(drawn[2] + drawn[0] <= 110, "image in the left half");
                        Assert.NotEmpty(textLefts);
                        Assert.All(textLefts, r => Assert.True(r >= 110, "text in the right half"));
                        break;
                    case 1:
                        // Behind the text, the image fills the whole rectangle: scale 220 by 80,
                        // placed at offset 0,0.
                        Assert.Equal(new[] { 220f, 80f, 0f, 0f }, drawn);
                        Assert.Contains("Digitally signed by Signing Tester", pdf.Text(name));
                        Assert.All(textLefts, r => Assert.True(r < 110, "text over the image"));
                        break;
                    default:
                        // With the image alone, no text is drawn at all.
                        Assert.Equal("", pdf.Text(name));
                        break;
                }
            }
        }

        private SignedPdf SignOnePage(Action<JalraTix.Signer.Helpers.SignSettings> change)
        {
            // Makes a one-page source under in, signs it into out, and returns the opened result,
            // which the caller must dispose.
            string source = TestCertificates.MakePdf(PathOf("in/Doc.pdf"));
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;
            Assert.Equal(new[] { Done }, Sign(Profile(change), source, destination).Messages);
            // The output name is the source name with _Signed added before the extension.
            SignedPdf pdf = new SignedPdf(Path.Combine(destination, "Doc_Signed.pdf"));
            pdf.Verify(Assert.Single(pdf.Names), TestCertificates.Signer);
            return pdf;
        }
    }
}
