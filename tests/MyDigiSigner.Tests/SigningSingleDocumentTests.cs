/*
 * Signs a single PDF and checks the output's name and folder and that the source bytes stay the
 * same. It checks that SignPage 2 puts one signature on each page, and that other values sign only
 * the chosen page. It also checks that the reason and location typed into the form override the
 * profile's, that the show flags leave out the date, reason and location, and that the log entry
 * is written. A certificate that cannot sign must fail the one document and leave nothing behind.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using JalraTix.Signer.Helpers;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary> Job 2: a profile set to Single PDF signs one document into the destination folder. </summary>
    public class SigningSingleDocumentTests : SigningTestBase
    {
        [Fact]
        public void SignsEveryPageIntoNameSignedPdfWithTheFormsReasonAndLocationAndLogsIt()
        {
            string source = TestCertificates.MakePdf(PathOf("in/Contract.pdf"), 3);
            byte[] unsigned = File.ReadAllBytes(source);
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;
            string signed = Path.Combine(destination, "Contract_Signed.pdf");

            // SignPage 2 signs every page. The change action edits the form's reason and location
            // before signing, and the signatures must carry these values.
            Run run = Sign(Profile(r => r.SignPage = 2), source, destination, change: form =>
            {
                Find<ComboBox>(form, "cmbReason").Text = "Reviewed";
                Find<TextBox>(form, "txtLocation").Text = "Mumbai";
            });

            Assert.Equal(new[] { Done }, run.Messages);
            Assert.Equal(new[] { Tuple.Create(source, signed, Green) }, run.Rows);
            // The source file must come out byte for byte unchanged.
            Assert.Equal(unsigned, File.ReadAllBytes(source));
            Assert.Equal(new[] { signed }, Directory.GetFiles(destination));
            using (SignedPdf pdf = new SignedPdf(signed))
            {
                // Position()[0] is the page number of each signature; one signature is expected on
                // each of the three pages.
                Assert.Equal(new[] { 1f, 2f, 3f }, pdf.Names.Select(r => pdf.Position(r)[0]));
                foreach (string name in pdf.Names)
                {
                    PdfPkcs7 signature = pdf.Verify(name, TestCertificates.Signer);
                    Assert.Equal("Reviewed", signature.Reason);
                    Assert.Equal("Mumbai", signature.Location);
                    // The rectangle runs from lower-left 50,70 to upper-right 270,150, which is
                    // 220 wide and 80 high.
                    Assert.Equal(new[] { 50f, 70f, 270f, 150f }, pdf.Position(name).Skip(1));
                    Assert.Contains("Reason: Reviewed Location: Mumbai", pdf.Text(name));
                }
            }

            // Only this source's entry is taken from the day's log; it records the status, output
            // path, signer name and profile name.
            SignedLog log = Assert.Single(TodaysLog(), r => r.SourcePath == source);
            Assert.Equal(new[] { "Signed", signed, TestCertificates.SignerName, "Signing Profile" },
                new[] { log.Status, log.DestinationPath, log.CertifiedBy, log.DocumentProfilerName });
        }

        /// <summary>
        /// pageNo is read only when signPage is 3; with 0 or 1 it stays 0. Example: signPage 1 on a
        /// four-page file signs page 4.
        /// </summary>
        [Theory]
        [InlineData(0, 0, 1)] // first page
        [InlineData(1, 0, 4)] // last page
        [InlineData(3, 3, 3)] // page no.
        public void SignsOnlyThePageThatTheProfileChooses(int signPage, int pageNo, int signedPage)
        {
            string source = TestCertificates.MakePdf(PathOf("in/Report.pdf"), 4);
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;

            Run run = Sign(Profile(r => { r.SignPage = signPage; r.PageNo = pageNo; }), source, destination);

            Assert.Equal(new[] { Done }, run.Messages);
            using (SignedPdf pdf = new SignedPdf(Path.Combine(destination, "Report_Signed.pdf")))
            {
                string name = Assert.Single(pdf.Names);
                pdf.Verify(name, TestCertificates.Signer);
                Assert.Equal(signedPage, pdf.Position(name)[0]);
            }
        }

        [Fact]
        public void ADocumentThatCannotBeSignedFailsAndLeavesNoFileBehind()
        {
            string source = TestCertificates.MakePdf(PathOf("in/Draft.pdf"));
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;

            // KeylessName chooses a certificate that cannot sign, so the one document fails.
            Run run = Sign(Profile(), source, destination, TestCertificates.KeylessName);

            Assert.Equal(new[] { "Signed Document : 0/1\nFailed Document : 1/1" }, run.Messages);
            Assert.Equal(Red, run.Rows.Single().Item3);
            // No partial output may remain in the destination after the failure.
            Assert.Empty(Directory.GetFileSystemEntries(destination));
        }

        [Fact]
        public void LeavesOutTheDateReasonAndLocationThatTheProfileDoesNotShow()
        {
            string source = TestCertificates.MakePdf(PathOf("in/Letter.pdf"));
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;

            Sign(Profile(r => { r.ShowDate = false; r.ShowReason = false; r.ShowLocation = false; }), source, destination);

            using (SignedPdf pdf = new SignedPdf(Path.Combine(destination, "Letter_Signed.pdf")))
            {
                string name = Assert.Single(pdf.Names);
                PdfPkcs7 signature = pdf.Verify(name, TestCertificates.Signer);
                // With date, reason and location hidden, the signature carries no reason or
                // location either, and the visible text is only the signer line.
                Assert.True(string.IsNullOrEmpty(signature.Reason) && string.IsNullOrEmpty(signature.Location));
                Assert.Equal("Digitally signed by " + TestCertificates.SignerName, pdf.Text(name));
            }
        }
    }
}
