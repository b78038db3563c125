namespace JalraTix.Signer.Helpers
{
    /// <summary>
    /// Description : One entry of the signed log: a document that was signed, or failed.
    /// </summary>
    public class SignedLog
    {
        /* NESTED PROPERTIES */
        /// <summary>
        /// yyyy-MM-dd HH:mm:ss
        /// </summary>
        public string SignedDate { get; set; }

        /// <summary>
        /// SignedDate must start with the ten-character yyyy-MM-dd day, since saving files each
        /// entry under those characters.
        /// </summary>
        public string DocumentProfilerName { get; set; }

        public string SourcePath { get; set; }

        public string DestinationPath { get; set; }

        public string CertifiedBy { get; set; }

        /// <summary>
        /// Signed or Failed
        /// </summary>
        public string Status { get; set; }
    } //End SignedLog
} //End JalraTix.Signer.Helpers
