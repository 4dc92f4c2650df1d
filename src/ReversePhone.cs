/*
 * Looks up each phone number through the API client and returns one ExcelPhoneLocation per number,
 * in input order, filled by Utilitaires.DumpPhone from the results. A lookup that throws
 * FindException marks its entry invalid but still adds it. The class also turns any object into
 * XML text and back with XmlSerializer.
 */
using System.Collections.Generic;
using System.Xml;
using ProApiLibrary.Api.Clients;
using System.IO;
using ProApiLibrary.Api.Queries;
using ProApiLibrary.Data.Entities;
using UtilitairesLibrary;
using UtilitairesLibrary.Entities;

namespace ReversePhone
{
    public class ReversePhone
    {
        // Fonction principale permettant de trouver les emplacements où se situent les numéros
        public List<ExcelPhoneLocation> FetchPhoneLocation(List<string> phoneNumbers, string apiKey)
        {
            // One client, built from the key, serves every query in the loop.
            Client client = new Client(apiKey);
            List<ExcelPhoneLocation> res = new List<ExcelPhoneLocation>();
            foreach (string value in phoneNumbers)
            {
                ExcelPhoneLocation e = new ExcelPhoneLocation();
                e.PhoneNumber = value;
                try
                {
                    PhoneQuery query = new PhoneQuery(value);
                    ProApiLibrary.Api.Responses.Response<IPhone> response = client.FindPhones(query);
                    // A null or unsuccessful response leaves the entry holding only its phone
                    // number.
                    if (response != null && response.IsSuccess)
                    {
                        // Every result returned for this number is passed the same entry e.
                        foreach (IPhone phone in response.Results)
                        {
                            // Appeler l'affichage pour afficher l'ensemble des coordonnées disponibles
                            Utilitaires.DumpPhone(phone, e, 3, 0);
                        }

                    }

                }
                catch (ProApiLibrary.Api.Exceptions.FindException)
                {
                    // Only FindException is caught here; any other exception leaves the method and
                    // no list is returned.
                    e.IsValid = false;
                }
                res.Add(e);
            }
            return res;
        }
        // Retourner une structure en format XML
        public string ConvertToXml<T>(T obj)
        {
            StringWriter stringwriter = new StringWriter();
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            serializer.Serialize(stringwriter, obj);
            return stringwriter.ToString();
        }

        public T ConvertToObject<T>(string xml)
        {
            StringReader stringreader = new StringReader(xml);
            var serializer = new System.Xml.Serialization.XmlSerializer(typeof(T));
            // Deserialize throws InvalidOperationException when the XML does not match T.
            return (T)serializer.Deserialize(stringreader);
        }
    }
}
