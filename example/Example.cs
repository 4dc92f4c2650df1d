#:project ../src/ReversePhone.csproj
// Looks up the numbers given after the API key, prints the rows as XML and reads them back.
using UtilitairesLibrary.Entities;

var phone = new ReversePhone.ReversePhone();
string xml = phone.ConvertToXml(phone.FetchPhoneLocation(args.Skip(1).ToList(), args[0]));
Console.WriteLine(xml);
Console.WriteLine(phone.ConvertToObject<List<ExcelPhoneLocation>>(xml).Count + " rows read back");
