/*
 * Contract for turning an arbitrary object into an XML string.
 */
namespace Interactive.Application.Formatters {
    public interface IXmlFormatter {
        string Serialize(object data);
    }
}
