/*
 * Plain data holder for a named postal address with country code, country name and GLN; it has no
 * logic, and every property starts null.
 */
namespace Logistik.Models
{
    public class Address
    {
        public string Name { get; set; }

        public string Adress { get; set; }

        public string Adress2 { get; set; }

        public string ZipCode { get; set; }

        public string City { get; set; }

        public string CountryCode { get; set; }

        public string Country { get; set; }

        public string GLN { get; set; }

        public Address() { }
    }
}
