namespace DorvaLin.Models.Metiers.Missions
{
    /// <summary>
    /// Person to call at a stop.
    /// </summary>
    public class Contact
    {
        public string Name { get; set; }
        public string PhoneNumber { get; set; }
        public string CellPhoneNumber { get; set; }
        public string EmailAddress { get; set; }
        public string Service { get; set; }
    }
}
