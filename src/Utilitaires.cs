using System;
using ProApiLibrary.Data.Entities;
using UtilitairesLibrary.Entities;

namespace UtilitairesLibrary
{
    public static class Utilitaires
    {
        // Afficher le numéro, puis son emplacement et son pays un niveau plus loin, et les copier dans e
        public static void DumpPhone(IPhone phone, ExcelPhoneLocation e, int indent, int level)
        {
            string inner = new string(' ', indent * (level + 1));
            Console.WriteLine(new string(' ', indent * level) + "Phone: " + phone.PhoneNumber);
            Console.WriteLine(inner + "Location: " + phone.Location);
            Console.WriteLine(inner + "Country: " + phone.Country);
            e.Location = phone.Location;
            e.Country = phone.Country;
        }
    }
}
