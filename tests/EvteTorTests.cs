/*
 * Xunit facts asserting that EvteTor.Check and Check2 each return an empty string and leave their
 * matching dateKeyValue field null.
 */
using Xunit;

public class EvteTorTests
{
    [Fact]
    public void CheckRefusesAfterLimitDateOffLicensedEngine()
    {
        Assert.Equal("", EvteTor.Check());
        Assert.Null(EvteTor.dateKeyValue);
    }

    [Fact]
    public void Check2RefusesOffLicensedEngine()
    {
        Assert.Equal("", EvteTor.Check2());
        Assert.Null(EvteTor.dateKeyValue2);
    }
}
