/*
 * Builds an XML string from a country list, writing one country element per entry with escaped
 * name, capital and continent.
 */
namespace Interactive.Application.Formatters {
    using System.Collections.Generic;
    using System.Security;
    using System.Text;
    using Mwa.Persistence.Model;

    public class CountriesXmlFormatter : IXmlFormatter {
        public string Serialize(object data) {
            var countries = data as IList<Country>;
            // Null input, or anything that is not an IList<Country>, yields an empty string, not
            // an empty countries document.
            if (countries == null) return string.Empty;
            var sb = new StringBuilder();
            sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
            sb.AppendLine("<countries>");
            foreach (var country in countries) {
                sb.AppendFormat("<country>");
                // Escape turns <, >, &, quotes and apostrophes into entities so field text cannot
                // break the markup.
                sb.AppendFormat("<name>{0}</name>", SecurityElement.Escape(country.CountryName));
                sb.AppendFormat("<capital>{0}</capital>", SecurityElement.Escape(country.Capital));
                sb.AppendFormat("<continent>{0}</continent>", SecurityElement.Escape(country.Continent));
                sb.AppendFormat("</country>");
            }
            sb.AppendLine("</countries>");
            return sb.ToString();
        }
    }
}
