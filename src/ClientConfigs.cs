/*
 * Holds client endpoint and feature settings read from the DataManager config table, plus a server
 * list decoded from JSON. The constructor creates the collections and then runs Init, which fills
 * the address pairs, the URLs and the GPS switch. SetServerList can be called later to replace the
 * server dictionary. Init catches and logs any failure, so fields set before the error keep their
 * values and the rest stay at their defaults.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class ClientConfigs : Singleton<ClientConfigs>
{
    public string versionTag;

    public string server_ip;
    public int server_port;
    /// <summary>
    /// server_ips and server_ports are parallel lists: entry i of each forms one address, so they
    /// always grow together.
    /// </summary>
    public List<string> server_ips;
    public List<int> server_ports;
    public string versionUrl;
    public string resourceUrl;
    public string singSongUrl;
    public string gamemsgurl;
    public string chargeAdUrl;
    public string updateInfoUrl;
    public string shareUrl;
    public string musicPlayerUrl;
    public string globalSwitchUrl;

    public List<int> globalSwitch;

    public Dictionary<int, ServerItem> serverList;

    /// <summary>
    /// Stays 1 unless the config table has a gpsSwitch key.
    /// </summary>
    public int gpsSwitch = 1;

    public ClientConfigs()
    {
        server_ips = new List<string>();
        server_ports = new List<int>();
        globalSwitch = new List<int>();
        serverList = new Dictionary<int, ServerItem>();
        Init();
    }

    public static bool writeLog = true;
    public static string clientVersion = "1.5.0";//客户端版本
    public void Init()
    {
        try
        {
            versionTag = Singleton<DataManager>.Instance._clientConfigs.GetUnit("versionTag", true).value;

            string server_ip = Singleton<DataManager>.Instance._clientConfigs.GetUnit("server_ip", true).value;
            string server_port = Singleton<DataManager>.Instance._clientConfigs.GetUnit("server_port", true).value;
            // Clearing first means a repeated Init call replaces the pairs rather than appending
            // to them.
            server_ips.Clear();
            server_ports.Clear();

            // "#" separates servers and "|" separates the ports of one server, and each port
            // becomes its own pair. For server_ip "a#b" and server_port "1|2#3" the lists become
            // (a,1), (a,2), (b,3).
            string[] ips = server_ip.Split('#');
            string[] ports = server_port.Split('#');
            // Only as many servers as the shorter list are used, so an IP without a port group, or
            // a port group without an IP, is dropped.
            int cnt = ips.Length >= ports.Length ? ports.Length : ips.Length;
            for (int i = 0; i < cnt; ++i)
            {
                string[] tports = ports[i].Split('|');
                for (int j = 0; j < tports.Length; ++j)
                {
                    server_ips.Add(ips[i]);
                    // A port that is not an integer throws here, ending Init and leaving the URLs
                    // below unassigned.
                    server_ports.Add(int.Parse(tports[j]));
                }
            }


            versionUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("versionUrl", true).value;
            resourceUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("resourceUrl", true).value;
            singSongUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("singResourceUrl", true).value;
            gamemsgurl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("gamemsgurl", true).value;
            chargeAdUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("chargeAdUrl", true).value;
            updateInfoUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("updateInfoUrl", true).value;
            shareUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("shareUrl", true).value;
            musicPlayerUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("musicPlayerUrl", true).value;
            globalSwitchUrl = Singleton<DataManager>.Instance._clientConfigs.GetUnit("globalSwitchUrl", true).value;

            if (Singleton<DataManager>.Instance._clientConfigs.ContainsKey("gpsSwitch"))
            {
                gpsSwitch = int.Parse(Singleton<DataManager>.Instance._clientConfigs.GetUnit("gpsSwitch", true).value);
            }
        }
        catch (System.Exception e)
        {
            Debugger.LogException(e);
        }
    }


    /// <summary>
    /// The dictionary is cleared first, so it only holds the latest JSON; on undecodable input it
    /// stays empty and an error is logged.
    /// </summary>
    public void SetServerList(string str)
    {
        serverList.Clear();
        Hashtable ht = MiniJSON.jsonDecode(str) as Hashtable;
        if (ht != null)
        {
            // MiniJSON gives numbers as double, so each numeric field is unboxed as double before
            // converting to int.
            int count = (int)((double)ht["servercnt"]);
            ArrayList list = ht["list"] as ArrayList;
            for (int i = 0; i < list.Count; ++i)
            {
                ServerItem item = new ServerItem();
                Hashtable ht2 = list[i] as Hashtable;
                item.serverId = (int)((double)ht2["serverid"]);
                item.serverName = ht2["servername"] as string;
                item.tips = ht2["tips"] as string;
                int serverStatus = (int)((double)ht2["serverstatus"]);
                ServerStatus s = (ServerStatus)serverStatus;
                item.configStatus = s;
                item.serverStatus = s;
                item.isnew = (bool)ht2["isnew"];
                // Servers are keyed by serverid; a repeated id makes Add throw, leaving the
                // dictionary partly filled.
                serverList.Add(item.serverId, item);
            }
        }
        else
        {
            CDebug.LogError("SetServerList fail!");
        }
    }

}
