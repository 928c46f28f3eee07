namespace EvroTra.MyIxvanor
{
    /// <summary>Postal address of a user account.</summary>
    public class IxvanorAdress
    {
        public IxvanorAdress() { }

        public IxvanorAdress(IxvanorAdress other)
        {
            if (other == null) return;
            Street = other.Street;
            City = other.City;
            PostCode = other.PostCode;
            Province = other.Province;
            Country = other.Country;
            CountryCode = other.CountryCode;
        }

        public string Street { get; set; }
        public string City { get; set; }
        public string PostCode { get; set; }
        public string Province { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
    }
}
