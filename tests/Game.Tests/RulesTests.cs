/*
 * Checks that parsed version configs map channels to update URLs and that the client's server time
 * follows frame time.
 */
using UnityEngine;
using Xunit;

// Rules the login path rests on: the update address per channel and the server clock.
public class RulesTests
{
    [Fact]
    public void VersionUrlsAreKeptPerChannelAndAnUnknownChannelGivesNone()
    {
        VersionUrlConfigs configs = VersionUrlConfigs.Parse("{\"channels\":[{\"name\":\"a\",\"url\":\"http://a/\"},{\"name\":\"b\",\"url\":\"http://b/\"}]}");
        Assert.Equal("http://b/", configs.GetChannelUpdateUrl("b"));
        Assert.Equal(string.Empty, configs.GetChannelUpdateUrl("c"));
        Assert.Null(VersionUrlConfigs.Parse("{\"channels\":7}"));
    }

    [Fact]
    public void ServerTimeAdvancesWithTheClockInWholeSeconds()
    {
        Client client = new Client();
        client.ServerTime = 1000;
        for (int i = 0; i < 50; i++)
        {
            PlayerLoop.Frame(0.1f);
        }
        // Fifty 0.1 s frames add up to about 5 s, so 1005 is expected; one second of slack either
        // side covers float sums of 0.1f and whole-second steps.
        Assert.InRange(client.ServerTime, 1004u, 1006u);
    }
}
