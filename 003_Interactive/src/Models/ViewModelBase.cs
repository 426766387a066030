namespace Interactive.Models
{
    /// <summary>
    /// The model of the pages that load their data on the client.
    /// </summary>
    public class ViewModelBase
    {
    }
}
