/*
 * Signs a folder tree with a profile set to Folder. It checks the counts in the summary, the row
 * colours, the output paths mirrored from the source, the page counts and the day's log. A second
 * test puts an earlier signed file into the destination and checks that the program asks before
 * signing again, and that only Yes overwrites that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MyDigiSigner.Tests
{
    /// <summary> Jobs 3 and 4: a profile set to Folder signs every PDF under the source folder. </summary>
    public class SigningFolderTests : SigningTestBase
    {
        [Fact]
        public void SignsEveryPdfUnderTheFolderIntoItsSubfolderAndFailsOnlyTheOneThatIsNoPdf()
        {
            string first = TestCertificates.MakePdf(PathOf("in/First.pdf"));
            // the same name in a subfolder: signed into the same subfolder of the destination, not over the first
            string second = TestCertificates.MakePdf(PathOf("in/sub/deeper/First.pdf"), 2);
            // A file with a .pdf name but text content is picked up and fails signing. Notes.txt
            // is not picked up, so the totals count three files, not four.
            string broken = PathOf("in/sub/Broken.pdf");
            File.WriteAllText(broken, "not a PDF at all");
            File.WriteAllText(PathOf("in/sub/Notes.txt"), "not to be signed");
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;

            Run run = Sign(Profile(r => r.PDFDocumentSelection = 1), PathOf("in"), destination);

            Assert.Equal(new[] { "Signed Document : 2/3\nFailed Document : 1/3" }, run.Messages);
            // Rows are sorted ordinally by source path: in/First.pdf, then in/sub/Broken.pdf, then
            // in/sub/deeper/First.pdf.
            Assert.Equal(new[] { Tuple.Create(first, Green), Tuple.Create(broken, Red), Tuple.Create(second, Green) },
                run.Rows.Select(r => Tuple.Create(r.Item1, r.Item3)).OrderBy(r => r.Item1, StringComparer.Ordinal));
            string[] signedFiles = { Path.Combine(destination, "First_Signed.pdf"), Path.Combine(destination, "sub", "deeper", "First_Signed.pdf") };
            Assert.Equal(signedFiles, Directory.GetFiles(destination, "*", SearchOption.AllDirectories).OrderBy(r => r, StringComparer.Ordinal));
            // The first signed file comes from a one-page PDF and the second from a two-page one,
            // so pages is also the array index plus one.
            for (int pages = 1; pages <= 2; pages++)
            {
                using (SignedPdf pdf = new SignedPdf(signedFiles[pages - 1]))
                {
                    pdf.Verify(Assert.Single(pdf.Names), TestCertificates.Signer);
                    Assert.Equal(pages, pdf.Pages);
                }
            }
            // Folder limits the log to entries under this test's source folder.
            Assert.Equal(new[] { first + " Signed", broken + " Failed", second + " Signed" },
                TodaysLog().Where(r => r.SourcePath.StartsWith(Folder)).Select(r => r.SourcePath + " " + r.Status).OrderBy(r => r, StringComparer.Ordinal));
        }

        [Theory]
        [InlineData(DialogResult.No)]
        [InlineData(DialogResult.Yes)]
        public void AsksBeforeSigningAgainAndOnlyYesReplacesWhatIsInTheDestination(DialogResult answer)
        {
            TestCertificates.MakePdf(PathOf("in/Old.pdf"));
            TestCertificates.MakePdf(PathOf("in/New.pdf"));
            string destination = Directory.CreateDirectory(PathOf("out")).FullName;
            string old = Path.Combine(destination, "Old_Signed.pdf");
            // Old_Signed.pdf is the name that Old.pdf signs to, so its presence leads to the
            // question about signing again.
            File.WriteAllText(old, "signed before");

            // Only messages ending in '?' are questions; they get the answer under test, and every
            // other message gets OK.
            Run run = Sign(Profile(r => r.PDFDocumentSelection = 1), PathOf("in"), destination,
                answer: text => text.EndsWith("?") ? answer : DialogResult.OK);

            // The question comes first, before any signing result is reported.
            Assert.Equal("Some Document found alerady signed. Do you want to re-signed?", run.Messages.First());
            using (SignedPdf pdf = new SignedPdf(Path.Combine(destination, "New_Signed.pdf")))
            {
                pdf.Verify(Assert.Single(pdf.Names), TestCertificates.Signer);
            }
            if (answer == DialogResult.No)
            {
                // the file left as it was is neither counted, shown nor logged as signed
                Assert.Equal("signed before", File.ReadAllText(old));
                Assert.Equal("Signed Document : 1/2\nFailed Document : 0/2", run.Messages.Last());
                // The row is found by its destination path, which is Item2.
                Assert.NotEqual(Green, run.Rows.Single(r => r.Item2 == old).Item3);
                Assert.DoesNotContain(TodaysLog(), r => r.DestinationPath == old);
            }
            else
            {
                using (SignedPdf pdf = new SignedPdf(old))
                {
                    pdf.Verify(Assert.Single(pdf.Names), TestCertificates.Signer);
                }
            }
        }
    }
}
