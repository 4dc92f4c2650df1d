/*
 * Checks ReversePhone from outside: FetchPhoneLocation must give one row per input number, in
 * input order, flagging unparseable ones, and ConvertToXml output must read back through
 * ConvertToObject.
 */
using System.Collections.Generic;
using System.Linq;
using UtilitairesLibrary.Entities;
using Xunit;

public class ReversePhoneTests
{
    private readonly ReversePhone.ReversePhone phone = new ReversePhone.ReversePhone();

    [Fact]
    public void FetchPhoneLocationGivesOneRowPerNumberInOrder()
    {
        // The unparseable "abc" comes first, so a failed lookup must still yield its own row,
        // marked invalid, without shifting the next one.
        var numbers = new List<string> { "abc", "650 253 0000" };
        List<ExcelPhoneLocation> rows = phone.FetchPhoneLocation(numbers, "key");
        Assert.Equal(numbers, rows.Select(r => r.PhoneNumber));
        Assert.False(rows[0].IsValid);
        Assert.True(rows[1].IsValid);
        Assert.Equal("Mountain View, CA", rows[1].Location);
        Assert.Equal("US", rows[1].Country);
    }

    [Fact]
    public void ConvertToObjectReadsBackConvertToXml()
    {
        var rows = new List<ExcelPhoneLocation>
        {
            new ExcelPhoneLocation { PhoneNumber = "650 253 0000", Location = "Mountain View, CA", Country = "US" },
            new ExcelPhoneLocation { PhoneNumber = "abc", IsValid = false },
        };
        // Strict equivalence compares each row's properties, so any field lost in the XML fails
        // the test.
        Assert.Equivalent(rows, phone.ConvertToObject<List<ExcelPhoneLocation>>(phone.ConvertToXml(rows)), true);
    }
}
