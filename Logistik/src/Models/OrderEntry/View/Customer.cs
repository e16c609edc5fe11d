/*
 * Builds the order-entry customer from either of two service responses, a full customer read or a
 * search hit, by copying the same fields one by one, and carries it between screens as JSON text.
 * Both factories map the service's YourReference to Referens and leave Currency and Project unset.
 * AsJSON writes the public properties, and CreateFromJSON reads such text back into a new
 * Customer.
 */
using Newtonsoft.Json;
using OO4Service;
using System.Collections.Generic;

namespace Logistik.Models.OrderEntry.View
{
    /// <summary>
    /// A customer of the order entry, as read from the server; travels between screens as JSON.
    /// </summary>
    public class Customer
    {
        public Customer()
        {
            // Starts with an empty contact list, so code that adds contacts to a new or
            // factory-built customer does not meet null; neither factory fills the list.
            ContactsModels = new List<ContactsModel>();
        }

        public string Nr { get; set; }
        public string Name { get; set; }
        public string OrgNr { get; set; }
        public string Address { get; set; }
        public string Address2 { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string CountryCode { get; set; }
        public string DeliveryName { get; set; }
        public string DeliveryAddress { get; set; }
        public string DeliveryAddress2 { get; set; }
        public string DeliveryZipCode { get; set; }
        public string DeliveryCity { get; set; }
        public string DeliveryCountry { get; set; }
        public string DeliveryCountryCode { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string Telephone2 { get; set; }
        public string MobileTelephone { get; set; }
        public string Fax { get; set; }
        /// <summary>
        /// Currency and Project are not filled by either factory, so they stay null for customers
        /// read from the service.
        /// </summary>
        public string Currency { get; set; }
        public string Project { get; set; }
        public string Referens { get; set; }
        public List<ContactsModel> ContactsModels { get; set; }

        /// <summary>
        /// What a list shows, as for a supplier: name "North" and number "1001" give "North - 1001".
        /// </summary>
        public override string ToString()
        {
            return $"{Name} - {Nr}";
        }

        public string AsJSON()
        {
            // Uses Newtonsoft's default settings, so every public property, ContactsModels
            // included, is written, and null values appear as null in the text.
            return JsonConvert.SerializeObject(this);
        }

        /// <summary>
        /// Null for null or empty text.
        /// </summary>
        public static Customer CreateFromJSON(string json)
        {
            if (string.IsNullOrEmpty(json))
                return null;
            // Json.NET creates the object through the parameterless constructor and then sets the
            // properties found in the text.
            return JsonConvert.DeserializeObject<Customer>(json);
        }

        /// <summary>
        /// Copies the 22 mapped fields of a full customer read; the service's YourReference becomes
        /// Referens.
        /// </summary>
        public static Customer CreateFromGetCustomerRequest(GetCustomerResponse resp)
        {
            return new Customer
            {
                Nr = resp.Nr,
                Name = resp.Name,
                OrgNr = resp.OrgNr,
                Address = resp.Address,
                Address2 = resp.Address2,
                ZipCode = resp.ZipCode,
                City = resp.City,
                Country = resp.Country,
                CountryCode = resp.CountryCode,
                DeliveryName = resp.DeliveryName,
                DeliveryAddress = resp.DeliveryAddress,
                DeliveryAddress2 = resp.DeliveryAddress2,
                DeliveryZipCode = resp.DeliveryZipCode,
                DeliveryCity = resp.DeliveryCity,
                DeliveryCountry = resp.DeliveryCountry,
                DeliveryCountryCode = resp.DeliveryCountryCode,
                EmailAddress = resp.EmailAddress,
                Telephone = resp.Telephone,
                Telephone2 = resp.Telephone2,
                MobileTelephone = resp.MobileTelephone,
                Fax = resp.Fax,
                Referens = resp.YourReference
            };
        }

        /// <summary>
        /// Maps the same 22 fields as CreateFromGetCustomerRequest, so a search hit and a full read
        /// give customers of the same shape. A field added to one factory must be added to the
        /// other to keep them alike.
        /// </summary>
        public static Customer CreateFromSearchCustomerRequest(SearchCustomerResponseItem item)
        {
            return new Customer
            {
                Nr = item.Nr,
                Name = item.Name,
                OrgNr = item.OrgNr,
                Address = item.Address,
                Address2 = item.Address2,
                ZipCode = item.ZipCode,
                City = item.City,
                Country = item.Country,
                CountryCode = item.CountryCode,
                DeliveryName = item.DeliveryName,
                DeliveryAddress = item.DeliveryAddress,
                DeliveryAddress2 = item.DeliveryAddress2,
                DeliveryZipCode = item.DeliveryZipCode,
                DeliveryCity = item.DeliveryCity,
                DeliveryCountry = item.DeliveryCountry,
                DeliveryCountryCode = item.DeliveryCountryCode,
                EmailAddress = item.EmailAddress,
                Telephone = item.Telephone,
                Telephone2 = item.Telephone2,
                MobileTelephone = item.MobileTelephone,
                Fax = item.Fax,
                Referens = item.YourReference
            };
        }
    }
}
