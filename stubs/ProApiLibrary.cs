// Stand-in for ProApiLibrary, the client of the reverse phone lookup web service, which can't be had here.
// Client.FindPhones looks each number up offline with libphonenumber-csharp instead of asking the service.
using System;
using System.Collections.Generic;
using PhoneNumbers;
using ProApiLibrary.Data.Entities;

namespace ProApiLibrary.Api.Clients
{
    public class Client
    {
        // The key is taken and not checked: the service's sign-in is not rebuilt.
        public Client(string apiKey)
        {
        }

        public Responses.Response<IPhone> FindPhones(Queries.PhoneQuery query)
        {
            PhoneNumberUtil util = PhoneNumberUtil.GetInstance();
            PhoneNumber number;
            try
            {
                number = util.Parse(query.Phone, "US");
            }
            catch (NumberParseException ex)
            {
                throw new Exceptions.FindException(ex.Message);
            }
            string location = PhoneNumberOfflineGeocoder.GetInstance().GetDescriptionForNumber(number, Locale.English);
            IPhone phone = new Phone(util.Format(number, PhoneNumberFormat.E164), location, util.GetRegionCodeForNumber(number));
            return new Responses.Response<IPhone>(true, new List<IPhone> { phone });
        }
    }
}

namespace ProApiLibrary.Api.Queries
{
    public record PhoneQuery(string Phone);
}

namespace ProApiLibrary.Api.Responses
{
    public record Response<T>(bool IsSuccess, List<T> Results);
}

namespace ProApiLibrary.Api.Exceptions
{
    public class FindException : Exception
    {
        public FindException(string message) : base(message)
        {
        }
    }
}

namespace ProApiLibrary.Data.Entities
{
    public interface IPhone
    {
        string PhoneNumber { get; }
        string Location { get; }
        string Country { get; }
    }

    public record Phone(string PhoneNumber, string Location, string Country) : IPhone;
}
