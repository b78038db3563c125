/*
 * Runs signing with bad input and checks the exact messages shown, and that the destination stays
 * empty when signing is refused. The bad input covers missing or nonexistent paths, no profile, a
 * certificate name the profile does not allow, and an expired certificate. The certificate name
 * cases also cover the profile letting the user go on with the certificate after answering Yes.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary> Job 5: the checks before signing stop it with the program's messages and write nothing. </summary>
    public class SigningChecksTests : SigningTestBase
    {
        /// <summary>
        /// Shown when the chosen certificate's name is not among the profile's CertificateNames.
        /// </summary>
        private const string Mismatch = "Certificate does not match with document profile.";

        /// <summary>
        /// Selection 0 is a single PDF and 1 is a folder; a missing file and a missing folder both
        /// give the same message.
        /// </summary>
        [Theory]
        [InlineData(0, "", "out", "Please select source file or folder path first!")]
        [InlineData(0, "in/Doc.pdf", "", "Please select destination path first!")]
        [InlineData(0, "in/Missing.pdf", "out", "Source path is invalid. Please select valid path first")]
        [InlineData(1, "in/Missing", "out", "Source path is invalid. Please select valid path first")]
        [InlineData(0, "in/Doc.pdf", "out/Missing", "Destination path is invalid. Please select valid path first")]
        public void RefusesAMissingOrInvalidSourceOrDestination(int selection, string source, string destination, string message)
        {
            TestCertificates.MakePdf(PathOf("in/Doc.pdf"));
            Directory.CreateDirectory(PathOf("out"));

            // Empty strings are passed unchanged so that the empty-path checks fire; every other
            // path is resolved through PathOf.
            Run run = Sign(Profile(r => r.PDFDocumentSelection = selection), source == "" ? "" : PathOf(source), destination == "" ? "" : PathOf(destination));

            Assert.Equal(new[] { message }, run.Messages);
            // out was created empty beforehand, so any entry here would mean that the refused run
            // still wrote output.
            Assert.Empty(Directory.GetFileSystemEntries(PathOf("out")));
        }

        [Fact]
        public void RefusesToSignWithoutAProfile()
        {
            Run run = Sign(null, TestCertificates.MakePdf(PathOf("in/Doc.pdf")), Directory.CreateDirectory(PathOf("out")).FullName);

            Assert.Equal(new[] { "Document setting not found. please add first" }, run.Messages);
            Assert.Empty(Directory.GetFileSystemEntries(PathOf("out")));
        }

        /// <summary>
        /// With validation on, a mismatch stops after an OK-only message. With it off, the user is
        /// asked, and only Yes signs. The last case lists the signer among comma-separated names in
        /// other letter case, so the name match ignores case.
        /// </summary>
        [Theory]
        [InlineData("Someone Else", true, DialogResult.OK, Mismatch, false)]
        [InlineData("Someone Else", false, DialogResult.No, Mismatch + "\nDo you want to continue with other certificate?", false)]
        [InlineData("Someone Else", false, DialogResult.Yes, Mismatch + "\nDo you want to continue with other certificate?", true)]
        [InlineData("Someone Else,signing TESTER", true, DialogResult.OK, Done, true)]
        public void ChecksTheCertificateNameAgainstTheProfile(string names, bool validate, DialogResult answer, string firstMessage, bool signed)
        {
            string source = TestCertificates.MakePdf(PathOf("in/Doc.pdf"));
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;

            Run run = Sign(Profile(r => { r.CertificateNames = names; r.ValidateCertificateName = validate; }), source, destination, answer: text => answer);

            Assert.Equal(firstMessage, run.Messages[0]);
            // When signing goes on, the run ends with Done; otherwise the check's message is also
            // the last one.
            Assert.Equal(signed ? Done : firstMessage, run.Messages[run.Messages.Count - 1]);
            Assert.Equal(signed, File.Exists(Path.Combine(destination, "Doc_Signed.pdf")));
            // Only the signed file may remain in the destination.
            Assert.Equal(signed ? 1 : 0, Directory.GetFileSystemEntries(destination).Length);
        }

        [Fact]
        public void RefusesAnExpiredCertificate()
        {
            // The fourth argument chooses the certificate by name, here the expired one.
            Run run = Sign(Profile(), TestCertificates.MakePdf(PathOf("in/Doc.pdf")), Directory.CreateDirectory(PathOf("out")).FullName, TestCertificates.ExpiredName);

            Assert.Equal(new[] { "Selected certificate has been expired." }, run.Messages);
            Assert.Empty(Directory.GetFileSystemEntries(PathOf("out")));
        }
    }
}
