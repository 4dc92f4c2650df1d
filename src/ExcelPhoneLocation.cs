namespace UtilitairesLibrary.Entities
{
    // Une ligne du résultat de FetchPhoneLocation
    public class ExcelPhoneLocation
    {
        public string PhoneNumber { get; set; }
        // A row stays valid unless its lookup fails.
        public bool IsValid { get; set; } = true;
        public string Location { get; set; }
        public string Country { get; set; }
    }
}
