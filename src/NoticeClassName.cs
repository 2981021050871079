/// <summary>
/// The kinds of server notice NoticeMsgMgr keeps one of while it waits to be shown, named after
/// the message that brings it.
/// </summary>
public enum NoticeClassName
{
    CS_PacketCoupleConfessionRes,
    CS_PacketCoupleReplynRes,
    CS_PacketCoupleMarriageRes,
    CS_PacketInviteRes,
    CS_PacketGuildInviteRes,
    CS_PacketCoupleCreateRoomRes,
    CS_PacketCoupleSeprateRes,
}
