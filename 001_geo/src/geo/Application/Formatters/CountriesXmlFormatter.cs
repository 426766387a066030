/*
 * Writes a country list as an XML document with one country element per entry holding its name,
 * capital and continent. Any input that is not an IList of Country yields an empty string.
 */
using System.Collections.Generic;
using System.Security;
using System.Text;
using Mwa.Persistence.Model;

namespace geo.Application.Formatters {
	public class CountriesXmlFormatter : IXmlFormatter {
		public string Serialize (object data)
		{

			var countryList = data as IList<Country>;

			if (countryList == null)
				return string.Empty;

			var sb = new StringBuilder();

			sb.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");

			sb.AppendLine("<countries>");

			foreach (var country in countryList) {
				// These parts have no line breaks, so all country elements end up on one line
				// inside the countries root.
				sb.AppendFormat("<country>");
				// Escape replaces XML special characters, so names containing & or < keep the
				// document well-formed.
				sb.AppendFormat("<name>{0}</name>", SecurityElement.Escape (country.CountryName));
				sb.AppendFormat("<capital>{0}</capital>", SecurityElement.Escape (country.Capital));
				sb.AppendFormat("<continent>{0}</continent>", SecurityElement.Escape (country.Continent));
				sb.AppendFormat("</country>");
			}

			sb.AppendLine("</countries>");

			return sb.ToString();
		}
	}
}
