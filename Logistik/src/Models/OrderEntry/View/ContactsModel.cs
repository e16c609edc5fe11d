/*
 * Converts a service contacts response into a list of flat contact models holding name, sign,
 * email and customer number.
 */
using OO4Service;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Logistik.Models.OrderEntry.View
{
    public class ContactsModel
    {
        public string Name { get; set; }
        public string Sign { get; set; }
        public string Email { get; set; }
        public string CustomerNr { get; set; }

        #region Convert from
        internal static List<ContactsModel> ConvertToContactModel(GetContactsResponse respCont)
        {
            List<ContactsModel> tempModelList = new List<ContactsModel> { };

            // Any exception in the loop, such as a null ContactsItems or a null response, ends
            // conversion silently and returns the contacts added so far. The returned list is
            // never null.
            try
            {
                foreach (var contact in respCont.ContactsItems)
                {
                    tempModelList.Add(new ContactsModel
                    {
                        Name = contact.Name,
                        Sign = contact.Sign,
                        Email = contact.Email,
                        CustomerNr = contact.CustomerNr
                    });
                }
            }
            catch(Exception)
            {
                //Do nothing
            }


            return tempModelList;
        }
        #endregion

    }
}
