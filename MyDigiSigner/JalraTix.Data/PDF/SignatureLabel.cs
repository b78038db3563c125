namespace JalraTix.Data.PDF
{
    /// <summary>
    /// Description : Captions of the signature text; plain captions unless the caller sets its own.
    /// </summary>
    public class SignatureLabel
    {
        /* NESTED PROPERTIES */
        public string DateFormat { get; set; } = "dd.MM.yyyy HH:mm:ss zzz";

        /// <summary>
        /// SignatureText puts one space between a caption and its value, so captions need no
        /// trailing space.
        /// </summary>
        public string SignedBy { get; set; } = "Digitally signed by";

        public string SignDate { get; set; } = "Date:";

        public string Reason { get; set; } = "Reason:";

        public string Location { get; set; } = "Location:";

        /// <summary>
        /// Custom text below the captions.
        /// </summary>
        public string Text { get; set; } = string.Empty;
    } //End SignatureLabel
} //End JalraTix.Data.PDF
