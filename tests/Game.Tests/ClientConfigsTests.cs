/*
 * Checks how ClientConfigs builds its settings: a ClientConfig table is serialized and loaded into
 * DataManager, and then the constructor reads server addresses and ports from it. A second test
 * feeds server-list JSON straight to SetServerList. The constructor below clears the process-wide
 * singletons first, so one test's DataManager table never reaches another.
 */
using System.Collections.Generic;
using System.IO;
using BELROREN;
using CWUtils;
using ProtoBuf;
using Xunit;

// ClientConfigs as the game reads it: the ClientConfig table of DataManager, then the server list JSON.
public class ClientConfigsTests
{
    // The game's singletons are process-wide: each test starts from none, as the start harness leaves them.
    public ClientConfigsTests()
    {
        StartHarness.Reset();
    }

    /// <summary>
    /// Builds a loaded table from alternating id, value arguments, so the count must be even. The
    /// rows are protobuf-serialized after four bytes written ahead of them, and the test asserts
    /// that Load accepts this layout.
    /// </summary>
    private static DataHash<ClientConfig> Table(params string[] idValue)
    {
        List<ClientConfig> rows = new List<ClientConfig>();
        for (int i = 0; i < idValue.Length; i += 2)
        {
            rows.Add(new ClientConfig { id = idValue[i], value = idValue[i + 1] });
        }
        // The rows are written to the stream in order, and ToArray below hands Load every byte
        // written, from the prefix onward.
        MemoryStream bytes = new MemoryStream();
        bytes.Write(new byte[4], 0, 4);
        Serializer.Serialize(bytes, rows);
        // The table is keyed on the "id" member, so each row is found by the id given in the pairs
        // above.
        DataHash<ClientConfig> table = new DataHash<ClientConfig>("id");
        Assert.True(table.Load(bytes.ToArray()));
        return table;
    }

    [Fact]
    public void ServerAddressesPairByPositionAndSplitPortsOfOneAddress()
    {
        // The game must be marked awake before the DataManager singleton is assigned and read by
        // the constructor.
        CoreTests.AsGameAwake();
        Singleton<DataManager>.Instance._clientConfigs = Table("versionTag", "1", "server_ip", "10.0.0.1#10.0.0.2#10.0.0.3",
            "server_port", "7001|7002#7003", "versionUrl", "", "resourceUrl", "", "singResourceUrl", "", "gamemsgurl", "",
            "chargeAdUrl", "", "updateInfoUrl", "", "shareUrl", "", "musicPlayerUrl", "", "globalSwitchUrl", "");

        ClientConfigs configs = new ClientConfigs();

        Assert.Equal(new[] { "10.0.0.1", "10.0.0.1", "10.0.0.2" }, configs.server_ips);
        Assert.Equal(new[] { 7001, 7002, 7003 }, configs.server_ports);
        Assert.Equal(1, configs.gpsSwitch);
    }

    /// <summary>
    /// GetUninitializedObject skips the constructor, so no DataManager table is needed; serverList
    /// is set by hand because nothing else fills it.
    /// </summary>
    [Fact]
    public void ServerListKeepsStatusAndFailsOnRepeatedId()
    {
        ClientConfigs configs = (ClientConfigs)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(typeof(ClientConfigs));
        configs.serverList = new Dictionary<int, ServerItem>();
        configs.SetServerList("{\"servercnt\":1,\"list\":[{\"serverid\":3,\"servername\":\"A\",\"tips\":\"\",\"serverstatus\":1,\"isnew\":true}]}");
        Assert.Equal("A", configs.serverList[3].serverName);
        Assert.Equal((ServerStatus)1, configs.serverList[3].serverStatus);

        // Both entries use serverid 4, so adding the second one throws. Afterwards the list holds
        // only "B": the earlier id 3 entry is gone, and the entry added before the failure stays.
        Assert.ThrowsAny<System.Exception>(() => configs.SetServerList(
            "{\"servercnt\":2,\"list\":[{\"serverid\":4,\"servername\":\"B\",\"tips\":\"\",\"serverstatus\":1,\"isnew\":false},{\"serverid\":4,\"servername\":\"C\",\"tips\":\"\",\"serverstatus\":1,\"isnew\":false}]}"));
        Assert.Single(configs.serverList);
        Assert.Equal("B", configs.serverList[4].serverName);
    }
}
