using System.Collections.Generic;

namespace BELROREN
{
    /// <summary>
    /// The 1v1 ladder: the two players of the current match (left is the first filled slot of the
    /// room, right the next), kept for the result window, and the ladder level of a point count.
    /// </summary>
    public class LadderMgr
    {
        private PacketSlotUserInfo[] _data = new PacketSlotUserInfo[2];
        /// <summary>
        /// The ladder of the last season, as the server last sent it.
        /// </summary>
        public LadderRes _lastladderinfo;

        public PacketSlotUserInfo GetLeftSlotUserInfo()
        {
            return GetSlotUserInfo(0);
        }

        public PacketSlotUserInfo GetRightSlotUserInfo()
        {
            return GetSlotUserInfo(1);
        }

        PacketSlotUserInfo GetSlotUserInfo(int _index)
        {
            if (Room.CurrentRoom == null)
                return null;
            int found = 0;
            foreach (PacketSlotUserInfo player in Room.CurrentRoom.Players)
            {
                if (player.slotstate == SLOT_STATE.STATE_EXIST)
                {
                    if (found == _index)
                        return player;
                    found++;
                }
            }
            return null;
        }

        public void CacheData(PacketSlotUserInfo _left, PacketSlotUserInfo _right)
        {
            _data[0] = _left;
            _data[1] = _right;
        }

        /// <summary>
        /// 0 is the left player of the match, 1 the right.
        /// </summary>
        public PacketSlotUserInfo GetData(int _index)
        {
            return _data[_index];
        }

        /// <summary>
        /// The highest level whose points the given points reach; the lowest level below them all.
        /// </summary>
        public LadderLevellist GetLadderLevelInfoByExp(int _exp)
        {
            LadderLevellist result = null;
            foreach (LadderLevellist info in Singleton<DataManager>.Instance._ladderLevellistDatas.GetUnits().Values)
            {
                if (result == null || (info.exp <= _exp && info.level > result.level) || (result.exp > _exp && info.level < result.level))
                {
                    result = info;
                }
            }
            return result;
        }
    }
}
