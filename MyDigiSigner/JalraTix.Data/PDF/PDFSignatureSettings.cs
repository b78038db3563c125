namespace JalraTix.Data.PDF
{
    /// <summary>
    /// Description : Where the visible signature goes and what it shows.
    /// </summary>
    public class PDFSignatureSettings
    {
        /* NESTED PROPERTIES */
        /// <summary>
        /// Page number, from 1.
        /// </summary>
        public int SigningPage { get; set; } = 1;

        /// <summary>
        /// Shows Adobe's signature status marks (question mark / green tick layers).
        /// </summary>
        public bool AdobeSignStatus { get; set; }

        /// <summary>
        /// Lower-left corner and size of the signature rectangle, in points.
        /// </summary>
        public float SignX { get; set; }

        /// <summary>
        /// SignY counts up from the bottom edge of the page, as PDF coordinates do.
        /// </summary>
        public float SignY { get; set; }

        public float SignWidth { get; set; }

        public float SignHeight { get; set; }

        public SignatureFont Font { get; set; } = new SignatureFont();

        public SignatureLabel Label { get; set; } = new SignatureLabel();

        /// <summary>
        /// PNG or JPEG bytes; null for no image.
        /// </summary>
        public byte[] SignatureImage { get; set; }

        /// <summary>
        /// Read only when SignatureImage is set; defaults to Stretch, the first member.
        /// </summary>
        public SignatureImageType ImageType { get; set; }

        /// <summary>
        /// Off by default, so the text has no date line unless set.
        /// </summary>
        public bool ShowSignDate { get; set; }
    } //End PDFSignatureSettings
} //End JalraTix.Data.PDF
