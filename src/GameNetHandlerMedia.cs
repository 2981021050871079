using BELROREN;

/// <summary>
/// Media requests of the net handler: the player's own song album.
/// </summary>
public partial class GameNetHandler
{
    /// <summary>
    /// Asks for the first page of the player's own KTV recordings, as the museum's "mine" tab does;
    /// the answer comes as MEDIA_MEDIAINFO_GET.
    /// </summary>
    public void GetKTVUserAlbumReq()
    {
        CS_PacketGetMediaInfoReq packet = new CS_PacketGetMediaInfoReq();
        packet.id1 = PacketID.MEDIA_PROTOCOL;
        packet.id2 = PacketID2.MEDIA_MEDIAINFO_GET;
        packet.usersn = RoleManager.Instance.SelfData.ID;
        packet.type = MEDIA_TYPE.MEDIA_KTV;
        packet.mode = MEDIA_INFO_MODE.MEDIA_ME;
        packet.pageNo = 1;
        Singleton<Client>.Instance._tcpClient.Channel.Send(packet);
    }
}
