namespace Interactive.Application.Formatters
{
    /// <summary>
    /// Xml formatter 
    /// </summary>
    public interface IXmlFormatter
    {
        /// <summary>
        /// Returns the XML text for data, or an empty string when the implementation cannot handle
        /// the given type.
        /// </summary>
        string Serialize(object data);
    }
}
