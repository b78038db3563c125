namespace JalraTix.Signer.Helpers
{
    /// <summary>
    /// Description : A document profile: where the signature goes and what it shows.
    /// </summary>
    public class SignSettings
    {
        /* NESTED PROPERTIES */
        public int SignSettingsId { get; set; }

        /// <summary>
        /// Newtonsoft.Json saves and loads these properties by name. Renaming one leaves its saved
        /// value unread, so the property stays at its default.
        /// </summary>
        public string SettingName { get; set; }

        /// <summary>
        /// 0 single PDF document, 1 folder of PDF documents
        /// </summary>
        public int PDFDocumentSelection { get; set; }

        /// <summary>
        /// The numeric codes above are stored as those numbers, so their meanings must not be
        /// renumbered once profiles are saved.
        /// </summary>
        public string SourcePath { get; set; }

        public string DestinationPath { get; set; }

        public bool AdobeSignStatus { get; set; }

        public bool AddImageToSign { get; set; }

        public string ImagePath { get; set; }

        /// <summary>
        /// 0 image with text, 1 background image, 2 image without text
        /// </summary>
        public int ImageLayout { get; set; }

        /// <summary>
        /// 0 first page, 1 last page, 2 all pages, 3 page no
        /// </summary>
        public int SignPage { get; set; }

        public int PageNo { get; set; }

        public int Left { get; set; }

        public int Bottom { get; set; }

        public int Width { get; set; }

        public int Height { get; set; }

        public string Reason { get; set; }

        public string Location { get; set; }

        public short FontSize { get; set; }

        /// <summary>
        /// This spelling is the saved JSON key. Changing it loses the stored value of every
        /// profile.
        /// </summary>
        public bool ShowLables { get; set; }

        public string SignedByLabel { get; set; }

        public string DateLabel { get; set; }

        public string ReasonLabel { get; set; }

        public string LocationLabel { get; set; }

        public string CustomText { get; set; }

        public bool ShowCertificateName { get; set; }

        public bool ShowDate { get; set; }

        public string DateFormat { get; set; }

        public bool ShowReason { get; set; }

        public bool ShowLocation { get; set; }

        public bool ValidateCertificateName { get; set; }

        public string CertificateNames { get; set; }

        public bool Active { get; set; }
    } //End SignSettings
} //End JalraTix.Signer.Helpers
