using Xunit;

namespace Obsalin.Tests;

public class RuleTests
{
    [Fact]
    public void GetBetweenTakesTheTextBetweenTheMarkersOrNothing()
    {
        Assert.Equal("London", StringHelper.GetBetween("City: London, UK", "City: ", ","));
        // Without the end marker the result is empty, not the rest of the text.
        Assert.Equal("", StringHelper.GetBetween("City: London", "City: ", ","));
        Assert.Equal("", StringHelper.GetBetween("Town: London, UK", "City: ", ","));
    }

    [Fact]
    public void FormatPhonePutsTheFormatsPrefixAndDropsNumbersOutsideTheInitials()
    {
        var format = "United Kingdom 圭圭+44码码";
        Assert.Equal("+442079460000", StringHelper.FormatPhone("020 7946 0000", format, ""));
        // A number that already starts with 44 does not get the prefix twice.
        Assert.Equal("+442079460000", StringHelper.FormatPhone("44 (20) 7946-0000", format, "20‟7"));
        Assert.Equal("", StringHelper.FormatPhone("020 7946 0000", format, "7"));
        // With an empty format only the non-digits are removed.
        Assert.Equal("02079460000", StringHelper.FormatPhone("020-7946-0000", "", ""));
    }
}
