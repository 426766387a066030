namespace Mwa.Persistence.Model
{
    /// <summary>
    /// All fields are text, so a service can write formatted numbers back into Population and
    /// AreaInSqKm.
    /// </summary>
    public class Country
    {
        public string CountryCode { get; set; }
        public string CountryName { get; set; }
        public string Capital { get; set; }
        public string Continent { get; set; }
        public string Population { get; set; }
        public string AreaInSqKm { get; set; }
    }
}
