using tortatra.cms.dto;
using Xunit;

namespace Tortatra.Tests;

public class DtoContractTests
{
    [Fact]
    public void Channels()
    {
        var response = new ChannelListResponse();

        Assert.Empty(response.Channels);
        Assert.Equal(Environment.MachineName.ToUpper(), response.ServerName);
    }
}
