public partial class Room {
    /// <summary>
    /// Rebuilds the room's avatars from _playerInfos in three passes. The first pass walks every
    /// slot and, by room kind, picks the role index that should show that player. It creates or
    /// refreshes the role through TryCreateRole and records the index in shownIndexes. The second
    /// pass sets seat states for KTV and anchor rooms and removes every role whose index was not
    /// recorded. The third pass calls TakePassenger(true) on roles whose Data.mDriver is 0.
    /// </summary>
    public void UpdateRoles() {
        // Until enterRoomFinish is set, the method creates, moves and removes nothing, so _roles
        // stays as it was.
        if (!enterRoomFinish) {
            return;
        }
        // masterPos is 0 and never changes. nextPos grows by one for each non-master player, so
        // non-masters get distinct positions from index 1 upward in slot order. Example: occupied
        // slots 0, 2 and 3 with the master in slot 2 give slot 0 index 1, slot 2 index 0 and slot
        // 3 index 2.
        int masterPos = 0;
        int nextPos = 1;
        // Holds role indices, not slots, because KTV and anchor rooms map a slot to a seat index.
        // The second pass removes any role index missing from this list.
        System.Collections.Generic.List<int> shownIndexes = new System.Collections.Generic.List<int>();
        // Count the red and blue players already placed in team mode 1, so each gets the next team
        // position.
        int redCount = 0;
        int blueCount = 0;
        for (int slot = 0; slot < _playerInfos.Count; slot++) {
            BELROREN.PacketSlotUserInfo player = _playerInfos[slot];
            // Normal and challenge rooms show avatars only for slots 0 to 3, and the role index
            // equals the slot.
            if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_NORMAL || _roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_CHALLENGE) {
                if (slot < 4 && player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                    shownIndexes.Add(slot);
                    // TryCreateRole returns true only when it instantiated a new avatar, so
                    // positions are set only on creation and an existing avatar keeps its place.
                    // The idle check and ChangeTeam below run for existing avatars too.
                    if (TryCreateRole(slot, slot)) {
                        if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_START || _roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_PLAYING) {
                            // Team mode 1 puts red on even singPositions counting down and blue on
                            // odd ones counting up. The first red gets (1 - 0) * 2 = 2 and the
                            // second gets 0. The first blue gets 0 * 2 + 1 = 1 and the second gets
                            // 3.
                            if (_roomInfo.teammode == 1) {
                                if (player.teamidx == BELROREN.TEAMIDX.TEAM_RED) {
                                    _roles[slot].SetPosition(_scene.singPositions[(1 - redCount) * 2].position);
                                    redCount++;
                                } else if (player.teamidx == BELROREN.TEAMIDX.TEAM_BLUE) {
                                    _roles[slot].SetPosition(_scene.singPositions[blueCount * 2 + 1].position);
                                    blueCount++;
                                }
                            } else if (_roomInfo.teammode == 2) {
                                // Team mode 2 picks a fixed singPositions index from team and
                                // gender: red male 2, red female 0, blue male 1, blue female 3.
                                // Any other combination leaves the position unchanged.
                                if (player.teamidx == BELROREN.TEAMIDX.TEAM_RED && player.baseinfo.gender == BELROREN.GENDER.GENDER_MALE) {
                                    _roles[slot].SetPosition(_scene.singPositions[2].position);
                                } else if (player.teamidx == BELROREN.TEAMIDX.TEAM_RED && player.baseinfo.gender == BELROREN.GENDER.GENDER_FEMALE) {
                                    _roles[slot].SetPosition(_scene.singPositions[0].position);
                                } else if (player.teamidx == BELROREN.TEAMIDX.TEAM_BLUE && player.baseinfo.gender == BELROREN.GENDER.GENDER_MALE) {
                                    _roles[slot].SetPosition(_scene.singPositions[1].position);
                                } else if (player.teamidx == BELROREN.TEAMIDX.TEAM_BLUE && player.baseinfo.gender == BELROREN.GENDER.GENDER_FEMALE) {
                                    _roles[slot].SetPosition(_scene.singPositions[3].position);
                                }
                            } else {
                                // Any other team mode puts the room master at positions[0] and the
                                // others at positions[1] upward, using the shared nextPos counter.
                                int posIndex;
                                if (_roles[slot].Data.ID == _roomInfo.mastersn) {
                                    posIndex = masterPos;
                                } else {
                                    posIndex = nextPos;
                                    nextPos++;
                                }
                                _roles[slot].SetPosition(_scene.positions[posIndex].position);
                            }
                        } else if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                            // In the waiting state the camera locks onto the local user's avatar.
                            if (_roles[slot].Data.ID == RoleManager.Instance.UID) {
                                CameraControl.Instance.Lock(_roles[slot].Controller);
                            }
                            // A posx of 10000 or more is treated as no stored position and falls
                            // back to the scene's positions[slot]. The server coordinates are
                            // applied only when driversn is 0. Otherwise this step sets no
                            // position.
                            if (player.posx >= 10000f) {
                                _roles[slot].SetPosition(_scene.positions[slot].position);
                            } else if (player.driversn == 0) {
                                _roles[slot].SetPosition(new UnityEngine.Vector3(player.posx, player.posy, player.posz));
                            }
                        }
                    }
                    // Runs for every shown slot in the waiting state, whether or not the avatar
                    // was just created.
                    if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT && IsRolePlayIdleAnim(_roles[slot])) {
                        RolePlayIdleAnim(_roles[slot]);
                    }
                    // The team is refreshed on each update, so a team switch shows without
                    // recreating the avatar.
                    _roles[slot].ChangeTeam(player.teamidx);
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV) {
                // KTV rooms consider every slot, not only the first four. Which avatar shows
                // depends on the seat list and the room state.
                if (player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                    if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                        // -1 means the slot holds no seat in ktvpos, so that player gets no avatar
                        // while the room is waiting.
                        int ktvIndex = GetKtvIndex(slot);
                        if (ktvIndex != -1) {
                            shownIndexes.Add(ktvIndex);
                            if (TryCreateRole(ktvIndex, slot)) {
                                _roles[ktvIndex].SetPosition(_scene.singPositions[ktvIndex].position);
                                _roles[ktvIndex].transform.eulerAngles = _scene.singPositions[ktvIndex].eulerAngles;
                            }
                        }
                    } else if (_songOwners.Count > 0 && _songOwners[0] == SlotID(slot)) {
                        // Outside the waiting state, only the player whose usersn matches the
                        // first entry of _songOwners is shown. That player always takes role index
                        // 0 and stands at singPositions[4].
                        shownIndexes.Add(0);
                        if (TryCreateRole(0, slot)) {
                            _roles[0].SetPosition(_scene.singPositions[4].position);
                            _roles[0].transform.eulerAngles = _scene.singPositions[4].eulerAngles;
                            // The microphone and default face items are chosen by the role's
                            // gender, and each is applied to the site the item names.
                            Item item = ItemDataManager.Instance.GetItem(ItemDataManager.GetMicrophone(_roles[0].Data.Gender));
                            _roles[0].ChangePart(item.Site, item.ID);
                            item = ItemDataManager.Instance.GetItem(ItemDataManager.GetDefulatFace(_roles[0].Data.Gender));
                            _roles[0].ChangePart(item.Site, item.ID);
                        }
                    }
                    if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                        // The idle index is looked up again by seat, because the branch above may
                        // not have set one in this pass.
                        int idleIndex = GetKtvIndex(slot);
                        if (idleIndex != -1 && IsRolePlayIdleAnim(_roles[idleIndex])) {
                            RolePlayIdleAnim(_roles[idleIndex]);
                        }
                    }
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_WEDDING || _roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING) {
                // Wedding rooms, normal and VIP alike, show slots 0 to 3 with role index equal to
                // slot. TryCreateRole gives indices 0 and 1 veil data.
                if (slot < 4 && player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                    shownIndexes.Add(slot);
                    if (TryCreateRole(slot, slot)) {
                        // An exception while placing the avatar is logged with the slot, the role
                        // and the scene's position array. The loop then goes on to the next slot.
                        try {
                            // The local user's avatar is first set to the origin with the camera
                            // locked. The stored or default position below then overrides that
                            // origin.
                            if (_roles[slot].Data.ID == RoleManager.Instance.UID) {
                                _roles[slot].SetPosition(UnityEngine.Vector3.zero);
                                CameraControl.Instance.Lock(_roles[slot].Controller);
                            }
                            // The same 10000 sentinel as in the waiting state selects the scene's
                            // weddingPositions[slot]. Any other value uses the server coordinates.
                            if (player.posx >= 10000f) {
                                _roles[slot].SetPosition(_scene.weddingPositions[slot].position);
                            } else {
                                _roles[slot].SetPosition(new UnityEngine.Vector3(player.posx, player.posy, player.posz));
                            }
                        } catch (System.Exception ex) {
                            Debugger.LogError(string.Empty + slot);
                            Debugger.LogError(string.Empty + _roles[slot]);
                            Debugger.LogError(string.Empty + _scene.positions);
                            Debugger.LogError(string.Empty + _scene.positions.Length);
                            Debugger.LogError(ex.Message);
                            Debugger.LogError(ex.StackTrace);
                        }
                    }
                    // Unlike in normal rooms, the idle check here does not depend on the room
                    // state.
                    if (IsRolePlayIdleAnim(_roles[slot])) {
                        RolePlayIdleAnim(_roles[slot]);
                    }
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_SNS) {
                // SNS rooms accept any slot that has a role entry, so their capacity is
                // _roles.Length instead of 4.
                if (slot < _roles.Length && player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                    shownIndexes.Add(slot);
                    if (TryCreateRole(slot, slot)) {
                        try {
                            if (_roles[slot].Data.ID == RoleManager.Instance.UID) {
                                // slot % positions.Length wraps the default spawn points. With 4
                                // points, slot 6 uses positions[2].
                                _roles[slot].SetPosition(_scene.positions[slot % _scene.positions.Length].position);
                                CameraControl.Instance.Lock(_roles[slot].Controller);
                                // For the local avatar, the camera also switches audio listening
                                // to the role.
                                CameraControl.Instance.UseRoleAudioListner();
                            }
                            if (player.posx >= 10000f) {
                                _roles[slot].SetPosition(_scene.positions[slot % _scene.positions.Length].position);
                            } else {
                                _roles[slot].SetPosition(new UnityEngine.Vector3(player.posx, player.posy, player.posz));
                                // Only stored server positions carry a facing direction. The
                                // default spawn point keeps the avatar's current direction.
                                _roles[slot].SetDirection(new UnityEngine.Vector3(player.dirx, player.diry, player.dirz));
                            }
                            // A player recorded on a room object is put back onto it, using the
                            // slot, point, position and direction stored in the slot info.
                            if (player.pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE) {
                                _roles[slot].UseObject(player.pos, player.point, new UnityEngine.Vector3(player.posx, player.posy, player.posz), new UnityEngine.Vector3(player.dirx, player.diry, player.dirz));
                            }
                        } catch (System.Exception ex) {
                            Debugger.LogError(string.Empty + slot);
                            Debugger.LogError(string.Empty + _roles[slot]);
                            Debugger.LogError(string.Empty + _scene.positions);
                            Debugger.LogError(string.Empty + _scene.positions.Length);
                            Debugger.LogError(ex.Message);
                            Debugger.LogError(ex.StackTrace);
                        }
                    }
                    if (IsRolePlayIdleAnim(_roles[slot])) {
                        RolePlayIdleAnim(_roles[slot]);
                    }
                    // The slot's current action is replayed on every update, for both new and
                    // existing avatars.
                    _roles[slot].TakeAction(player.action);
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR) {
                if (player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                    if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                        // Anchor rooms seat players through ktvpos, except the anchor, who is
                        // always forced to seat 0. An anchor without a ktvpos entry is still
                        // shown.
                        int seatIndex = GetKtvIndex(slot);
                        if (player.baseinfo.usersn == anchorInfo.usersn) {
                            seatIndex = 0;
                        }
                        if (seatIndex != -1) {
                            shownIndexes.Add(seatIndex);
                            if (TryCreateRole(seatIndex, slot)) {
                                _roles[seatIndex].SetPosition(_scene.positions[seatIndex].position);
                                _roles[seatIndex].transform.eulerAngles = _scene.positions[seatIndex].eulerAngles;
                                // Only seats other than 0 start the looping animation, so the
                                // anchor at seat 0 keeps its default pose.
                                if (seatIndex != 0) {
                                    _roles[seatIndex].PlayAnimation("zhubo_zuo_01", true, 0f, 1f);
                                }
                            }
                        }
                    } else if (anchorInfo.usersn == SlotID(slot)) {
                        // Outside the waiting state, only the anchor is shown, at role index 0 at
                        // singPositions[0], with the gender's microphone and default face.
                        shownIndexes.Add(0);
                        if (TryCreateRole(0, slot)) {
                            _roles[0].SetPosition(_scene.singPositions[0].position);
                            _roles[0].transform.eulerAngles = _scene.singPositions[0].eulerAngles;
                            Item item = ItemDataManager.Instance.GetItem(ItemDataManager.GetMicrophone(_roles[0].Data.Gender));
                            _roles[0].ChangePart(item.Site, item.ID);
                            item = ItemDataManager.Instance.GetItem(ItemDataManager.GetDefulatFace(_roles[0].Data.Gender));
                            _roles[0].ChangePart(item.Site, item.ID);
                        }
                    }
                    if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                        // The idle lookup uses the plain ktvpos seat without the anchor override.
                        // An anchor missing from ktvpos gets no idle call here.
                        int idleIndex = GetKtvIndex(slot);
                        if (idleIndex != -1 && IsRolePlayIdleAnim(_roles[idleIndex])) {
                            RolePlayIdleAnim(_roles[idleIndex]);
                        }
                    }
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_LADDER) {
                // Ladder rooms use two team spawn points. The master goes to positionsTeam[0] and
                // every other player to positionsTeam[1], so several players share that point.
                if (slot < 4 && player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                    shownIndexes.Add(slot);
                    if (TryCreateRole(slot, slot)) {
                        if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_START || _roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_PLAYING) {
                            int teamIndex;
                            if (_roles[slot].Data.ID == _roomInfo.mastersn) {
                                teamIndex = 0;
                            } else {
                                teamIndex = 1;
                            }
                            _roles[slot].SetPosition(_scene.positionsTeam[teamIndex].position);
                        }
                    }
                    _roles[slot].ChangeTeam(player.teamidx);
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_GUILDBATTLE && slot < 4 && player.slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                // Guild battle uses the same master-first numbering as the normal room's default
                // team mode, sharing masterPos and nextPos.
                shownIndexes.Add(slot);
                if (TryCreateRole(slot, slot)) {
                    if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_START || _roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_PLAYING) {
                        int posIndex;
                        if (_roles[slot].Data.ID == _roomInfo.mastersn) {
                            posIndex = masterPos;
                        } else {
                            posIndex = nextPos;
                            nextPos++;
                        }
                        _roles[slot].SetPosition(_scene.positions[posIndex].position);
                    }
                }
                _roles[slot].ChangeTeam(player.teamidx);
            }
        }
        // For every room kind except SNS, the pass stops after index 3, matching TryCreateRole's
        // limit of four roles.
        for (int index = 0; index < _roles.Length; index++) {
            if (_roomInfo.roomkind != BELROREN.ROOMKIND.ROOMKIND_SNS && index >= 4) {
                break;
            }
            // KTV seat states: seat 0 always gets 1 while waiting. The room master sees 5 for a
            // closed seat and 6 for an empty one, other users see 3 and 4, and a taken seat is 2
            // for everyone. Outside the waiting state every seat gets 7.
            if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV) {
                if (_roomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
                    if (index == 0) {
                        _positions[index].SetState(1);
                    } else if (_roomInfo.mastersn == RoleManager.Instance.UID) {
                        // A ktvpos entry holds either a slot number, as GetKtvIndex reads it, or
                        // one of the KTV_POS_CLOSE and KTV_POS_EMPTY markers.
                        if (_roomInfo.ktvpos[index] == KTV_POS_CLOSE) {
                            _positions[index].SetState(5);
                        } else if (_roomInfo.ktvpos[index] == KTV_POS_EMPTY) {
                            _positions[index].SetState(6);
                        } else {
                            _positions[index].SetState(2);
                        }
                    } else if (_roomInfo.ktvpos[index] == KTV_POS_CLOSE) {
                        _positions[index].SetState(3);
                    } else if (_roomInfo.ktvpos[index] == KTV_POS_EMPTY) {
                        _positions[index].SetState(4);
                    } else {
                        _positions[index].SetState(2);
                    }
                } else {
                    _positions[index].SetState(7);
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR || _roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_ANCHOR_SENIOR) {
                // Only seats 1 and 2 get a state in anchor rooms: 8 while waiting, 7 otherwise.
                if (index == 1 || index == 2) {
                    _positions[index].SetState(_roomInfo.state != BELROREN.FIELD_STATE.FIELD_STATE_WAIT ? 7 : 8);
                }
            }
            // Removes avatars whose player left, lost their seat, or fell outside the current
            // state's rule, such as KTV singers who are not the song owner.
            if (!shownIndexes.Contains(index)) {
                TryRemoveRole(index);
            }
        }
        for (int index = 0; index < _roles.Length; index++) {
            // The implicit UnityEngine.Object bool test also treats a destroyed Role as absent.
            if (_roles[index] && _roles[index].Data.mDriver == 0) {
                _roles[index].TakePassenger(true);
            }
        }
    }

    /// <summary>
    /// Returns the occupant's usersn, or 0 for an empty slot. TryCreateRole compares a role's
    /// Data.ID with this value to decide whether the avatar still belongs to the slot.
    /// </summary>
    public int SlotID(int slot) {
        if (_playerInfos[slot].slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
            return _playerInfos[slot].baseinfo.usersn;
        }
        return 0;
    }

    /// <summary>
    /// Returns the first occupied slot held by the local user, or -1 when the local user holds no
    /// slot.
    /// </summary>
    private int SelfSlot() {
        for (int slot = 0; slot < _playerInfos.Count; slot++) {
            if (_playerInfos[slot].slotstate == BELROREN.SLOT_STATE.STATE_EXIST && _playerInfos[slot].baseinfo.usersn == RoleManager.Instance.UID) {
                return slot;
            }
        }
        return -1;
    }

    /// <summary>
    /// Same search as SelfSlot for any usersn, with -1 when no occupied slot matches.
    /// </summary>
    public int IDSlot(int id) {
        for (int slot = 0; slot < _playerInfos.Count; slot++) {
            if (_playerInfos[slot].slotstate == BELROREN.SLOT_STATE.STATE_EXIST && _playerInfos[slot].baseinfo.usersn == id) {
                return slot;
            }
        }
        return -1;
    }

    /// <summary>
    /// Reverse lookup from slot to seat: ktvpos is indexed by seat and holds the slot. With ktvpos
    /// [3, 0], slot 0 gives seat 1. The first match wins, and an unseated slot gives -1.
    /// </summary>
    public int GetKtvIndex(int slot) {
        for (int index = 0; index < _roomInfo.ktvpos.Count; index++) {
            if (slot == _roomInfo.ktvpos[index]) {
                return index;
            }
        }
        return -1;
    }

    /// <summary>
    /// Lists the usersn of players shown as avatars in KTV (seated), normal (slots 0 to 3) and SNS
    /// (slots below _roles.Length) rooms. Any other room kind returns an empty list. The KTV check
    /// does not look at the room state.
    /// </summary>
    public System.Collections.Generic.List<int> GetShowingRoleIds() {
        System.Collections.Generic.List<int> ids = new System.Collections.Generic.List<int>();
        for (int slot = 0; slot < _playerInfos.Count; slot++) {
            BELROREN.PacketSlotUserInfo player = _playerInfos[slot];
            if (player.slotstate != BELROREN.SLOT_STATE.STATE_EXIST) {
                continue;
            }
            if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_KTV) {
                if (GetKtvIndex(slot) != -1) {
                    ids.Add(_playerInfos[slot].baseinfo.usersn);
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_NORMAL) {
                if (slot < 4) {
                    ids.Add(_playerInfos[slot].baseinfo.usersn);
                }
            } else if (_roomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_SNS && slot < _roles.Length) {
                ids.Add(_playerInfos[slot].baseinfo.usersn);
            }
        }
        return ids;
    }

    /// <summary>
    /// Linear search over role entries by Data.ID. Returns null when no avatar carries that id.
    /// </summary>
    public Role GetRole(int id) {
        for (int index = 0; index < _roles.Length; index++) {
            if (_roles[index] != null && _roles[index].Data.ID == id) {
                return _roles[index];
            }
        }
        return null;
    }

    /// <summary>
    /// Reads the slot info rather than the avatar, so it also finds players who have no avatar.
    /// Returns null when no occupied slot matches.
    /// </summary>
    public BELROREN.PacketBaseInfo GetRoleData(int id) {
        for (int slot = 0; slot < _playerInfos.Count; slot++) {
            if (_playerInfos[slot].slotstate == BELROREN.SLOT_STATE.STATE_EXIST && _playerInfos[slot].baseinfo.usersn == id) {
                return _playerInfos[slot].baseinfo;
            }
        }
        return null;
    }

    /// <summary>
    /// Destroys every avatar and nulls each entry through TryRemoveRole.
    /// </summary>
    public void ClearRoles() {
        for (int index = 0; index < _roles.Length; index++) {
            TryRemoveRole(index);
        }
    }

    public void CreateRoles() {
        // _scene must be set before UpdateRoles, because every placement reads its position
        // arrays.
        _scene = SceneManager.Instance.CurrentController;
        UpdateRoles();
    }

    public int GetDancePlayerNum() {
        int count = 0;
        // Counts occupied slots among the first four only. It requires _playerInfos to hold at
        // least four entries.
        for (int slot = 0; slot < 4; slot++) {
            if (_playerInfos[slot].slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Counts every occupied slot, with no limit on index.
    /// </summary>
    public int GetSNSPlayerNum() {
        int count = 0;
        for (int slot = 0; slot < _playerInfos.Count; slot++) {
            if (_playerInfos[slot].slotstate == BELROREN.SLOT_STATE.STATE_EXIST) {
                count++;
            }
        }
        return count;
    }

    /// <summary>
    /// Returns true only when a new avatar was instantiated at the index. Returns false when the
    /// index is not allowed or when the existing avatar already belongs to the slot's user, in
    /// which case that avatar's data may be refreshed.
    /// </summary>
    private bool TryCreateRole(int index, int slot) {
        // For every room kind except SNS, role indices 4 and above are refused, so callers create
        // nothing there.
        if (_roomInfo.roomkind != BELROREN.ROOMKIND.ROOMKIND_SNS && index >= 4) {
            return false;
        }
        // A mismatched Data.ID means the seat changed hands, or the slot became empty and SlotID
        // returned 0. The old avatar's bubble is hidden and its object destroyed before the new
        // one is built.
        if (_roles[index] == null || _roles[index].Data.ID != SlotID(slot)) {
            if (_roles[index] != null) {
                WaitingRoomChatBubble.HideBubble(_roles[index]);
                UnityEngine.Object.Destroy(_roles[index].gameObject);
            }
            RoleData data;
            // In wedding rooms, indices 0 and 1 get veil data built from the slot info. The result
            // is also cached by slot in LoversTreeMgr.
            if ((RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_WEDDING || RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING) && index < 2) {
                data = Singleton<LoversTreeMgr>.Instance.GetWeddingVeil(RoleData.GetRoleData(_playerInfos[slot]));
                Singleton<LoversTreeMgr>.Instance.CacheWeddingVeil(slot, data);
            } else {
                data = RoleData.GetRoleData(_playerInfos[slot]);
            }
            // The prefab is found by data.Name and parented under RoleRoot. The Role component is
            // added at runtime, then given its data, chat bubble and name label.
            UnityEngine.GameObject roleObject = PrefabManager.Load<UnityEngine.GameObject>(data.Name, "Avatar/Role", RoleManager.Instance.RoleRoot.transform);
            Role role = roleObject.AddComponent<Role>();
            role.SetData(data, false, false);
            WaitingRoomChatBubble.ShowBubble(role);
            role.ShowName(true, false);
            _roles[index] = role;
            role.player = _playerInfos[slot];
            return true;
        }
        // For an avatar that is kept, only wedding indices 0 and 1 or the waiting state refresh
        // its data. In other states the data stays as it was.
        if ((RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_WEDDING || RoomInfo.roomkind == BELROREN.ROOMKIND.ROOMKIND_VIP_WEDDING) && index < 2) {
            RoleData veilData = Singleton<LoversTreeMgr>.Instance.GetWeddingVeil(RoleData.GetRoleData(_playerInfos[slot]));
            Singleton<LoversTreeMgr>.Instance.CacheWeddingVeil(slot, veilData);
            _roles[index].UpdateData(veilData);
        } else if (RoomInfo.state == BELROREN.FIELD_STATE.FIELD_STATE_WAIT) {
            RoleData waitData = RoleData.GetRoleData(_playerInfos[slot]);
            _roles[index].UpdateData(waitData);
        }
        // The slot info reference is always renewed, so UseObject, TakeAction and RoomWalkRes read
        // current values.
        _roles[index].player = _playerInfos[slot];
        return false;
    }

    private void TryRemoveRole(int index) {
        // Indices beyond the array are ignored, so ClearRoles and the second pass can call this
        // without checking bounds.
        if (index >= _roles.Length) {
            return;
        }
        if (_roles[index] != null) {
            // The chat bubble is hidden before the object is destroyed, and the entry is nulled so
            // GetRole and TryCreateRole treat it as empty.
            WaitingRoomChatBubble.HideBubble(_roles[index]);
            UnityEngine.Object.Destroy(_roles[index].gameObject);
            _roles[index] = null;
        }
    }

    private void RoomWalkRes(System.IO.MemoryStream ms) {
        // Walk updates are dropped while IsGaming() is true.
        if (IsGaming()) {
            return;
        }
        // The serializer reads from the stream's current position, so rewinding makes sure the
        // whole message is decoded.
        ms.Position = 0L;
        BELROREN.CS_PacketRoomWalkRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketRoomWalkRes>(ms);
        // The local user's own walk reports are ignored and not replayed on its avatar.
        if (res.usersn == RoleManager.Instance.SelfData.ID) {
            return;
        }
        Role role = GetRole(res.usersn);
        if (role != null) {
            // Avatars recorded on a room object other than POS_SWIM do not follow walk reports.
            if (role.player.pos != BELROREN.SOCIAL_ROOM_POS.POS_NONE && role.player.pos != BELROREN.SOCIAL_ROOM_POS.POS_SWIM) {
                return;
            }
            // When the path lists are missing or differ in length, the avatar moves once to the
            // single target in posx/dirx. Otherwise each position and direction pair is passed to
            // MoveTo in order, all with the same finalstep.
            if (res.pos.Count == 0 || res.dir.Count == 0 || res.pos.Count != res.dir.Count) {
                role.MoveTo(new UnityEngine.Vector3(res.posx, res.posy, res.posz), new UnityEngine.Vector3(res.dirx, res.diry, res.dirz), res.finalstep);
            } else {
                for (int i = 0; i < res.pos.Count; i++) {
                    BELROREN.PositionInfo pos = res.pos[i];
                    BELROREN.PositionInfo dir = res.dir[i];
                    role.MoveTo(new UnityEngine.Vector3(pos.x, pos.y, pos.z), new UnityEngine.Vector3(dir.x, dir.y, dir.z), res.finalstep);
                }
            }
        }
    }

    /// <summary>
    /// Announces red packets in room chat. The payer is checked against slot 0 and slot 1, the
    /// couple slots in wedding rooms. The local user's own receipts are then recorded.
    /// </summary>
    private void OnRedPacketsRes(System.IO.MemoryStream ms) {
        ms.Position = 0L;
        BELROREN.CS_PacketCoupleHongBaoRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCoupleHongBaoRes>(ms);
        // Nothing is announced or recorded unless the result code passes CheckServerErrorCode.
        if (Helper.CheckServerErrorCode(res.res)) {
            System.Func<int, string> getNick = getLuaNickName;
            System.Func<string, string> formatNick = nickHandler;
            int groomId = CurrentRoom.SlotID(0);
            int brideId = CurrentRoom.SlotID(1);
            if (groomId == res.sourcesn) {
                // For the slot 0 and slot 1 payers, only the first amount is shown. With allpeople
                // set, no recipient name appears. Otherwise the first recipient is named.
                if (res.allpeople) {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, new object[] { string.Format(Helper.GetLanguage(4127), res.mcash[0]) });
                } else {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, new object[] { string.Format(Helper.GetLanguage(4125), UserNameLabelClick.FixUserName(res.usersn[0], formatNick(getNick(res.usersn[0]))), res.mcash[0]) });
                }
            } else if (brideId == res.sourcesn) {
                if (res.allpeople) {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, new object[] { string.Format(Helper.GetLanguage(4128), res.mcash[0]) });
                } else {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, new object[] { string.Format(Helper.GetLanguage(4126), UserNameLabelClick.FixUserName(res.usersn[0], formatNick(getNick(res.usersn[0]))), res.mcash[0]) });
                }
            } else {
                // Any other payer produces one chat line per recipient, pairing usersn[i] with
                // mcash[i].
                for (int i = 0; i < res.usersn.Count; i++) {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, new object[] { string.Format(Helper.GetLanguage(4124), UserNameLabelClick.FixUserName(res.sourcesn, formatNick(getNick(res.sourcesn))), UserNameLabelClick.FixUserName(res.usersn[i], formatNick(getNick(res.usersn[i]))), res.mcash[i]) });
                }
            }
            // Each entry matching the local user is recorded separately, with its amount cast to
            // int.
            for (int i = 0; i < res.usersn.Count; i++) {
                if (res.usersn[i] == RoleManager.Instance.SelfData.ID) {
                    Singleton<LoversTreeMgr>.Instance.RecvRedPacket(getNick(res.sourcesn), (int)res.mcash[i]);
                    AliCollection.gainCoins(Helper.GetLanguage(9061), Helper.GetLanguage(32), (int)res.mcash[i]);
                }
            }
        }
    }

    /// <summary>
    /// Handles the start of a wedding. It marks the room as in a wedding, clears interaction data,
    /// opens the start animation window, and caches the staff roles' RoleData in LoversTreeMgr.
    /// </summary>
    private void OnStartWeddingRes(System.IO.MemoryStream ms) {
        ms.Position = 0L;
        BELROREN.CS_PacketCoupleStartWeddingRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketCoupleStartWeddingRes>(ms);
        if (Helper.CheckServerErrorCode(res.res)) {
            _iswedding = true;
            ClearInteractData();
            BELROREN.UIManager.OpenWindow("WeddingBeginAnim", new object[0]);
            int groomId = CurrentRoom.SlotID(0);
            int brideId = CurrentRoom.SlotID(1);
            // The occupants of slots 0 and 1 request fresh self and couple info. If one user held
            // both slots, the requests would go out twice.
            if (groomId == RoleManager.Instance.SelfData.ID) {
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
            }
            if (brideId == RoleManager.Instance.SelfData.ID) {
                Singleton<GameNetHandler>.Instance.GetSelfUserInfoReq();
                Singleton<LoversTreeMgr>.Instance.SendCoupleInfoReq();
            }
            // The five staff roles are resolved through getServant and cached one by one.
            System.Func<BELROREN.WEDDING_STAFF, RoleData> getStaffData = getServant;
            Singleton<LoversTreeMgr>.Instance.CachePastorData(getStaffData(BELROREN.WEDDING_STAFF.STAFF_MC));
            Singleton<LoversTreeMgr>.Instance.CacheBestMan1Data(getStaffData(BELROREN.WEDDING_STAFF.STAFF_BESTMAN));
            Singleton<LoversTreeMgr>.Instance.CacheBestMan2Data(getStaffData(BELROREN.WEDDING_STAFF.STAFF_BESTMAN2));
            Singleton<LoversTreeMgr>.Instance.CacheBestGirl1Data(getStaffData(BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID));
            Singleton<LoversTreeMgr>.Instance.CacheBestGirl2Data(getStaffData(BELROREN.WEDDING_STAFF.STAFF_BRIDESMAID2));
            // The Contains check keeps each room kind in mWeddingRoom only once.
            if (!RoleManager.Instance.SelfData.mWeddingRoom.Contains(RoomInfo.roomkind)) {
                RoleManager.Instance.SelfData.mWeddingRoom.Add(RoomInfo.roomkind);
            }
        }
    }

    /// <summary>
    /// Handles the present-send reply. The chat notice appears only for the
    /// ERROR_SEND_PRESENT_NOTICE code, while the pending flag is cleared for any code.
    /// </summary>
    private void onItemSendRes(System.IO.MemoryStream ms) {
        ms.Position = 0L;
        BELROREN.CS_PacketItemSendPresentRes res = ProtoBuf.Serializer.Deserialize<BELROREN.CS_PacketItemSendPresentRes>(ms);
        if (res.res == BELROREN.ret_error_code.ERROR_SEND_PRESENT_NOTICE) {
            // Players are matched by usersn among occupied slots only.
            BELROREN.PacketSlotUserInfo source = CurrentRoom.Players.Find(userInfo => userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == res.sourcesn);
            BELROREN.PacketSlotUserInfo target = CurrentRoom.Players.Find(userInfo => userInfo.slotstate == BELROREN.SLOT_STATE.STATE_EXIST && userInfo.baseinfo.usersn == res.targetsn);
            Item item = ItemDataManager.Instance.GetItem(res.itemcode);
            // The line is shown only when source and target are both present in the room. Find
            // returns null for a player who has left.
            if (source != null && target != null) {
                string text = string.Format(Helper.GetLanguage(9180), new object[] { ItemDataManager.GetPlayerNameColorStr(), UserNameLabelClick.FixUserName(source.baseinfo.usersn, source.baseinfo.nick), UserNameLabelClick.FixUserName(target.baseinfo.usersn, target.baseinfo.nick), res.itemcnt, item.Name });
                Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Chat, MsgAction.MA_RoomTip, new object[] { text });
            }
        }
        // waitPresentRes is cleared only when the local user was the sender.
        if (res.sourcesn == RoleManager.Instance.UID) {
            waitPresentRes = false;
        }
    }

    /// <summary>
    /// The message body is not read. Any such notice triggers a new room slot request with false.
    /// </summary>
    private void OnNoticeUserUpdateRes(System.IO.MemoryStream ms) {
        GetRoomSlotReq(false);
    }
}
