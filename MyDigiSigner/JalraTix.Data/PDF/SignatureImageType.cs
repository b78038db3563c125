namespace JalraTix.Data.PDF
{
    /// <summary>
    /// Description : How the signature image is laid out in the signature rectangle.
    /// </summary>
    public enum SignatureImageType
    {
        /// <summary> The image beside the text </summary>
        Stretch,
        /// <summary> The image behind the text </summary>
        WatermarkTiled,
        /// <summary> The image alone, no text </summary>
        WatermarkScaled
    }
}
