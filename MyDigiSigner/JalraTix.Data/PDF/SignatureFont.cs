namespace JalraTix.Data.PDF
{
    /// <summary>
    /// Description : Font of the signature text.
    /// </summary>
    public class SignatureFont
    {
        /* NESTED PROPERTIES */
        public int SignatureFontSize { get; set; } = 7;
    } //End SignatureFont
} //End JalraTix.Data.PDF
