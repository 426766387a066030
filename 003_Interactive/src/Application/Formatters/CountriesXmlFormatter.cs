/*
 * Turns a list of countries into an XML text with a StringBuilder: a declaration, a countries
 * root, and one country element per entry holding its name, capital and continent.
 */
namespace Interactive.Application.Formatters
{
    using Mwa.Persistence.Model;
    using System.Collections.Generic;
    using System.Security;
    using System.Text;

    /// <summary>
    /// Countries xml formatter
    /// </summary>
    public class CountriesXmlFormatter : IXmlFormatter
    {
        public string Serialize(object data)
        {
            // Any input that is not an IList of Country, including null, gives an empty string
            // instead of an error.
            var countries = data as IList<Country>;
            if (countries == null)
                return string.Empty;

            var sb = new StringBuilder();
            sb.AppendLine(@"<?xml version=""1.0"" encoding=""utf-8""?>");
            sb.AppendLine("<countries>");
            foreach (var country in countries)
            {
                // Country elements get no line breaks, so every country ends up on one line
                // between the root tags.
                sb.AppendFormat("<country>");
                // Values are escaped so that markup characters in them do not break the XML.
                sb.AppendFormat("<name>{0}</name>", SecurityElement.Escape(country.CountryName));
                sb.AppendFormat("<capital>{0}</capital>", SecurityElement.Escape(country.Capital));
                sb.AppendFormat("<continent>{0}</continent>", SecurityElement.Escape(country.Continent));
                sb.AppendFormat("</country>");
            }

            // Close the wrapping xml element.
            sb.AppendLine("</countries>");

            return sb.ToString();
        }
    }
}
