/*
 * Contract for writing an arbitrary object out as an XML string.
 */
namespace geo.Application.Formatters
{
    public interface IXmlFormatter
    {
        string Serialize(object data);
    }
}
