/*
 * Runs the classic dance mode on top of DanceGame. It counts players in with a beat-timed ready,
 * 3, 2, 1, go sequence, turns each hit-or-miss judgment into per-player and per-team step results
 * that drive the dancers' animations, and batches score updates. Every judgment enters through
 * OnPlayerMissed, which appends to playerJudgedOk and records the action unless replaying; in team
 * mode 2 it also advances the shared step, calls ChangeCouplePart to restage dancers when the
 * couple part changes, and plays animations from teamJudgedOk. Scores passed to GetScore are
 * buffered in m_preUserScore and forwarded to the base class one beat after the last one arrives.
 * SetRecorder must install the ClassicsDanceRecoder before any non-replay judgment, because
 * OnPlayerMissed casts the current recorder to that type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BELROREN;
using UnityEngine;

public class ClassicDanceGame : DanceGame
{
    /// <summary>
    /// Banner shown for one second by OnBoysTime when the couple part switches to 2.
    /// </summary>
    public GameObject m_BoysTime;

    /// <summary>
    /// Banner shown for one second by OnGirlsTime when the couple part switches to 3.
    /// </summary>
    public GameObject m_GirlsTime;

    private readonly uint[] baseScores = {20, 30, 40, 50, 60};

    /// <summary>
    /// Top-level phase driven by OnUpdateGame: waiting, then the ready-go countdown, then playing.
    /// It only moves forward.
    /// </summary>
    private GameState m_GameState;

    /// <summary>
    /// Countdown sub-state, read only while m_GameState is STATE_READYGO; it goes from STATE_NONE
    /// to STATE_GO one step per qualifying tick.
    /// </summary>
    private ReadyGoState m_ReadyGoState;

    /// <summary>
    /// Latest judgment per player, with true meaning a miss; overwritten by every OnPlayerMissed
    /// call.
    /// </summary>
    private Dictionary<int, bool> m_preUseMiss = new Dictionary<int, bool>();

    /// <summary>
    /// Latest score per player id, waiting to be forwarded by WaitScoreRankTick. Entries are
    /// overwritten or zeroed but never removed, so every flush resends every player seen so far.
    /// </summary>
    private Dictionary<int, int> m_preUserScore = new Dictionary<int, int>();

    /// <summary>
    /// Installs a fresh ClassicsDanceRecoder. OnPlayerMissed later casts CurRecorder back to this
    /// type, so that cast yields null if another recorder is current.
    /// </summary>
    public override void SetRecorder()
    {
        var recorder = new ClassicsDanceRecoder();
        Singleton<GameRecordManager>.Instance.SetRecorder(recorder);
    }

    public override void OnAwake()
    {
        m_GameMode = GAMEMODE.SINGLE_GAMEMODE_CLASSIC;
    }

    public override void LoadGameData()
    {
        // Song 30000 is handled as a tutorial: it is forced to 62 BPM and the camera is locked.
        // When no DanceGuideWindow is open, the tutorial flag is dropped and the player is marked
        // new. The song is then replaced by the one whose ID comes from the GUIDE_CLASSIC global
        // config, before base.LoadGameData sees it.
        if (m_SongData.ID == 30000)
        {
            m_SongData.SetBpm(62);
            m_isGuide = true;
            m_FixCamera.value = true;
            m_FixCamera.enabled = false;
            if (UIManager.GetWindow("DanceGuideWindow") == null)
            {
                m_isGuide = false;
                m_isNewBee = true;
                m_SongData = MusicManager.Instance.GetDanceSongData((uint) Helper.GetGlobalConfig("GUIDE_CLASSIC"));
            }
        }

        base.LoadGameData();

        // Computed after the base load, so it uses the final song's BPM, and capped at 9 s. At 120
        // BPM this gives 960 / 120 = 8 s; at 62 BPM it gives 15.48 s, capped to 9. Any BPM below
        // about 106.7 hits the cap.
        m_ShowtimeTime = Math.Min(960f / m_SongData.BPM, 9f);
    }

    /// <summary>
    /// Flushes buffered scores one beat after it starts. GetScore restarts it on each call, so a
    /// burst of scores arriving less than a beat apart is forwarded once, one beat after the last
    /// of them.
    /// </summary>
    private IEnumerator WaitScoreRankTick()
    {
        yield return new WaitForSeconds(m_SongData.BeatTime);
        // Keys are copied to a list so they can be walked by index and the last one told apart.
        var keys = new List<int>(m_preUserScore.Keys);
        for (var i = 0; i < keys.Count; i++)
        {
            var key = keys[i];
            // Only the final entry passes rank as true, so the base class ranks once per flush
            // instead of once per player. With three buffered players, the first two are sent with
            // false and the third with true.
            if (i == m_preUserScore.Keys.Count - 1)
                base.GetScore(key, m_preUserScore[key]);
            else
                base.GetScore(key, m_preUserScore[key], false);
        }
    }

    /// <summary>
    /// Handles one judgment of one player's step. Each call adds one entry to that player's
    /// playerJudgedOk list, so the list length is the number of steps that player has been judged
    /// on, and index n holds the result of step n+1.
    /// </summary>
    public override void OnPlayerMissed(int player, bool miss)
    {
        if (!playerJudgedOk.ContainsKey(player))
        {
            var playervalue = new List<bool>();
            playerJudgedOk.Add(player, playervalue);
        }
        playerJudgedOk[player].Add(!miss);

        m_preUseMiss[player] = miss;
        if (!m_IsReplay)
        {
            var recorder = Singleton<GameRecordManager>.Instance.CurRecorder as ClassicsDanceRecoder;
            var record = new DanceIntIntIntRecord();
            record.id = player;
            record.type = 1;
            // Stored with type 1 and value 1 for a hit or 2 for a miss, stamped with the current
            // music time. Nothing is recorded while a replay plays back.
            record.value = !miss ? 1 : 2;
            recorder.AddPlayerAction(m_MusicTime, record);
        }

        // Team mode 2 scores each step per team as well as per player. Any other mode just plays
        // the player's own hit or miss animation.
        if (m_TeamMode == 2)
        {
            var calIndex = GetCurrentStep();
            // A step count that differs from the stored one means this judgment opened a new step.
            // The code then recomputes the couple part, restages the dancers if the part changed,
            // and evaluates and animates the new step for all four slots. Otherwise the judgment
            // belongs to a step already opened and is handled in the else branch.
            if (calIndex != m_CurrentCoupleStep)
            {
                m_CurrentCoupleStep = calIndex;
                var currentCouplePart = GetCurrentCouplePart();
                if (currentCouplePart != m_CurrentCouplePart)
                {
                    m_CurrentCouplePart = currentCouplePart;
                    ChangeCouplePart();
                }
                var stepIndex = m_CurrentCoupleStep - 1;
                // A team starts each step as passed and can only be flipped to failed below. The
                // two team entries are created once per step.
                if (!teamJudgedOk.ContainsKey(stepIndex))
                {
                    teamJudgedOk.Add(stepIndex, new Dictionary<TEAMIDX, bool>());
                    teamJudgedOk[stepIndex].Add(TEAMIDX.TEAM_RED, true);
                    teamJudgedOk[stepIndex].Add(TEAMIDX.TEAM_BLUE, true);
                }
                // Any player who already has a judgment for this step and missed it fails their
                // team. Players not yet judged on this step are skipped here and caught later by
                // the else branch.
                foreach (var userSn in playerJudgedOk.Keys)
                {
                    var team = m_RoleDatas[userSn].mTeamIdx;
                    if (playerJudgedOk[userSn].Count > stepIndex && !playerJudgedOk[userSn][stepIndex])
                    {
                        teamJudgedOk[stepIndex][team] = false;
                    }
                }
                // Parts decide who animates what. Part 1 shows each dancer's own result; part 2
                // shows the team result on boys while girls cheer; part 3 is the reverse; part 10
                // plays the controller's couple dance with the team result; part 11 shows the team
                // result on everyone. Other parts play nothing.
                for (var i = 0; i < 4; ++i)
                {
                    switch (m_CurrentCouplePart)
                    {
                        case 1:
                            if (m_Roles.ContainsKey(m_SlotSn[i]) && playerJudgedOk.ContainsKey(m_SlotSn[i]) && playerJudgedOk[m_SlotSn[i]].Count > stepIndex)
                            {
                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!playerJudgedOk[m_SlotSn[i]][stepIndex]);
                            }
                            break;
                        case 2:
                            if (m_Roles.ContainsKey(m_SlotSn[i]))
                            {
                                if (m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                }
                                else
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.playCheerUp(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                }
                            }
                            break;
                        case 3:
                            if (m_Roles.ContainsKey(m_SlotSn[i]))
                            {
                                if (m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                }
                                else
                                {
                                    m_Roles[m_SlotSn[i]].DanceAnimator.playCheerUp(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                }
                            }
                            break;
                        case 10:
                            if (m_Roles.ContainsKey(m_SlotSn[i]))
                            {
                                // The couple dance speed is the song BPM over 120: for example, 90
                                // BPM plays at 0.75 and 150 BPM at 1.25.
                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayCoupleDance(m_Controller.getCoupleDance(stepIndex), !teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx], m_SongData.BPM / 120f);
                            }
                            break;
                        case 11:
                            if (m_Roles.ContainsKey(m_SlotSn[i]))
                            {
                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            else
            {
                // Reacts only when this player's count has just reached the open step, meaning
                // this judgment is for the current step and not one the player is still behind on.
                if (m_CurrentCoupleStep > 0 && playerJudgedOk[player].Count == m_CurrentCoupleStep)
                {
                    var stepIndex = m_CurrentCoupleStep - 1;
                    if (m_CurrentCouplePart == 1)
                    {
                        if (m_Roles.ContainsKey(player) && playerJudgedOk.ContainsKey(player) && playerJudgedOk[player].Count > stepIndex)
                        {
                            m_Roles[player].DanceAnimator.PlayIsMissed(!playerJudgedOk[player][stepIndex]);
                        }
                    }
                    else
                    {
                        var team = m_RoleDatas[player].mTeamIdx;
                        // Team results only move from passed to failed. If the team already
                        // failed, or this judgment was a hit, there is nothing new to show. The
                        // step's entry exists because it was created when the step opened.
                        if ((teamJudgedOk[stepIndex].ContainsKey(team) && !teamJudgedOk[stepIndex][team]) || !miss)
                        {
                            return;
                        }
                        if (!teamJudgedOk[stepIndex].ContainsKey(team))
                            teamJudgedOk[stepIndex].Add(team, !miss);
                        teamJudgedOk[stepIndex][team] = !miss;
                        // Replays the part's animation for the failed team's occupied slots only.
                        // Part 1 cannot reach this point, so it has no case.
                        for (var i = 0; i < 4; ++i)
                        {
                            if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == team)
                            {
                                switch (m_CurrentCouplePart)
                                {
                                    case 2:
                                        if (m_Roles.ContainsKey(m_SlotSn[i]))
                                        {
                                            if (m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                                            {
                                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                            }
                                            else
                                            {
                                                m_Roles[m_SlotSn[i]].DanceAnimator.playCheerUp(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                            }
                                        }
                                        break;
                                    case 3:
                                        if (m_Roles.ContainsKey(m_SlotSn[i]))
                                        {
                                            if (m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                                            {
                                                m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                            }
                                            else
                                            {
                                                m_Roles[m_SlotSn[i]].DanceAnimator.playCheerUp(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                            }
                                        }
                                        break;
                                    case 10:
                                        if (m_Roles.ContainsKey(m_SlotSn[i]))
                                        {
                                            m_Roles[m_SlotSn[i]].DanceAnimator.PlayCoupleDance(m_Controller.getCoupleDance(stepIndex), !teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx], m_SongData.BPM / 120f);
                                        }
                                        break;
                                    case 11:
                                        if (m_Roles.ContainsKey(m_SlotSn[i]))
                                        {
                                            m_Roles[m_SlotSn[i]].DanceAnimator.PlayIsMissed(!teamJudgedOk[stepIndex][m_RoleDatas[m_SlotSn[i]].mTeamIdx]);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Outside team mode 2, the flag goes straight to the animator, with true meaning a
            // miss.
            if (m_Roles.ContainsKey(player))
            {
                m_Roles[player].DanceAnimator.PlayIsMissed(miss);
            }
        }
    }

    /// <summary>
    /// Restages the four slots when OnPlayerMissed sees the couple part change. Each dancer is
    /// placed by team and gender. Positions tween over 0.5 s with easeOutQuad, while rotations set
    /// on transforms apply at once. The red and blue heart effects follow to their pair's spots.
    /// </summary>
    private void ChangeCouplePart()
    {
        switch (m_CurrentCouplePart)
        {
            case 1:
                break;
            case 2:

                // Stopping by name before starting keeps a single banner coroutine running if the
                // part is entered again quickly.
                StopCoroutine("OnBoysTime");
                StartCoroutine("OnBoysTime");
                for (var i = 0; i < 4; ++i)
                {
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        // Boys take single spots 0 (red) and 2 (blue) with those spots' rotation.
                        // Girls go to spots 1 and 3 and are turned along the vector from their
                        // spot toward their partner's spot. LookAt at position plus that vector
                        // only sets the direction, so it does not matter that the girl is still
                        // moving.
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[0].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCoupleSingle[0].localRotation;
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[1].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.LookAt(m_Roles[m_SlotSn[i]].transform.position + mRoom.Scene.positionsCoupleSingle[0].position - mRoom.Scene.positionsCoupleSingle[1].position);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[2].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCoupleSingle[2].localRotation;
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[3].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.LookAt(m_Roles[m_SlotSn[i]].transform.position + mRoom.Scene.positionsCoupleSingle[2].position - mRoom.Scene.positionsCoupleSingle[3].position);
                    }
                }

                // Hearts sit over spots 1 and 3, the spots taken by the girls in part 2 and by the
                // boys in part 3.
                iTween.moveTo(m_EffectHeartRed.gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[1].position + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                iTween.moveTo(m_EffectHeartBlue.gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[3].position + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                break;
            case 3:

                StopCoroutine("OnGirlsTime");
                StartCoroutine("OnGirlsTime");
                for (var i = 0; i < 4; ++i)
                {
                    // Every role is first faced forward before being placed; an empty slot has no
                    // role to face.
                    if (m_SlotSn[i] != 0)
                        m_Roles[m_SlotSn[i]].transform.LookAt(m_Roles[m_SlotSn[i]].transform.position + Vector3.forward);
                    // Part 3 mirrors part 2: girls take spots 0 and 2 with those spots' rotation,
                    // and boys stand on 1 and 3 facing their partner's spot.
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[1].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.LookAt(m_Roles[m_SlotSn[i]].transform.position + mRoom.Scene.positionsCoupleSingle[0].position - mRoom.Scene.positionsCoupleSingle[1].position);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[0].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCoupleSingle[0].localRotation;
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[3].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.LookAt(m_Roles[m_SlotSn[i]].transform.position + mRoom.Scene.positionsCoupleSingle[2].position - mRoom.Scene.positionsCoupleSingle[3].position);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[2].position, iTween.EasingType.easeOutQuad);
                        m_Roles[m_SlotSn[i]].transform.localRotation = mRoom.Scene.positionsCoupleSingle[2].localRotation;
                    }
                }

                iTween.moveTo(m_EffectHeartRed.gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[1].position + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                iTween.moveTo(m_EffectHeartBlue.gameObject, 0.5f, 0, mRoom.Scene.positionsCoupleSingle[3].position + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                break;
            case 10:
                // Part 10 moves each dancer to their couple spot and rotates them to zero Euler
                // angles. Part 11 below uses the same spots but turns each dancer to that spot's
                // local Euler angles.
                for (var i = 0; i < 4; ++i)
                {
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[0].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, Vector3.zero);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[1].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, Vector3.zero);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[2].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, Vector3.zero);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[3].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, Vector3.zero);
                    }
                }

                // Each heart is centered halfway between the two spots of its team's couple, plus
                // the shared offset.
                iTween.moveTo(m_EffectHeartRed.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsCouple[0].position, mRoom.Scene.positionsCouple[1].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                iTween.moveTo(m_EffectHeartBlue.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsCouple[2].position, mRoom.Scene.positionsCouple[3].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                break;
            case 11:
                for (var i = 0; i < 4; ++i)
                {
                    if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[0].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[0].localEulerAngles);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_RED && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[1].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[1].localEulerAngles);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Boy)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[2].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[2].localEulerAngles);
                    }
                    else if (m_SlotSn[i] != 0 && m_RoleDatas[m_SlotSn[i]].mTeamIdx == TEAMIDX.TEAM_BLUE && m_RoleDatas[m_SlotSn[i]].Gender == Gender.Girl)
                    {
                        iTween.moveTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[3].position, iTween.EasingType.easeOutQuad);
                        iTween.rotateTo(m_Roles[m_SlotSn[i]].gameObject, 0.5f, 0, mRoom.Scene.positionsCouple[3].localEulerAngles);
                    }
                }

                iTween.moveTo(m_EffectHeartRed.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsCouple[0].position, mRoom.Scene.positionsCouple[1].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                iTween.moveTo(m_EffectHeartBlue.gameObject, 0.5f, 0, Vector3.Lerp(mRoom.Scene.positionsCouple[2].position, mRoom.Scene.positionsCouple[3].position, 0.5f) + m_EffectHeartOffset, iTween.EasingType.easeOutQuad);
                break;
        }
    }

    /// <summary>
    /// Shows the boys banner one second after the part change and plays its sound, then hides the
    /// banner after another second, two seconds in all.
    /// </summary>
    private IEnumerator OnBoysTime()
    {
        yield return new WaitForSeconds(1f);
        m_BoysTime.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2061);
        yield return new WaitForSeconds(1f);
        m_BoysTime.SetActive(false);
    }

    /// <summary>
    /// Same timing as OnBoysTime, applied to the girls banner.
    /// </summary>
    private IEnumerator OnGirlsTime()
    {
        yield return new WaitForSeconds(1f);
        m_GirlsTime.SetActive(true);
        SoundController.Instance.PlaySoundEffect(2062);
        yield return new WaitForSeconds(1f);
        m_GirlsTime.SetActive(false);
    }

    /// <summary>
    /// Returns how many steps have been opened. In replay, or when the room reports the local UID
    /// in its sofa, only the local user's judgment count is used, or 0 if there is none. Otherwise
    /// it is the largest count among all players: counts 3 and 5 give 5, so the player judged
    /// furthest ahead opens each new step.
    /// </summary>
    private int GetCurrentStep()
    {
        if (m_IsReplay || Room.CurrentRoom.PlayerInSofa(RoleManager.Instance.UID))
        {
            if (playerJudgedOk.ContainsKey(m_MyUserSn))
            {
                return playerJudgedOk[m_MyUserSn].Count;
            }
            return 0;
        }
        var curMax = 0;
        foreach (var userSn in playerJudgedOk.Keys)
        {
            if (playerJudgedOk[userSn].Count > curMax)
            {
                curMax = playerJudgedOk[userSn].Count;
            }
        }
        return curMax;
    }

    /// <summary>
    /// Maps the current step to a couple part. Before any judgment the part is 1; otherwise it is
    /// the controller's part for the zero-based index of the latest step, so step 4 looks up index
    /// 3.
    /// </summary>
    private int GetCurrentCouplePart()
    {
        var stepIndex = GetCurrentStep();
        if (stepIndex == 0)
        {
            return 1;
        }
        return m_Controller.getCouplePart(stepIndex - 1);
    }

    /// <summary>
    /// The first argument is the leaving role's id. A buffered score is set to 0 instead of being
    /// removed, so the next flush still forwards 0 for that player.
    /// </summary>
    protected override void OnRoleLeaveRoom(params object[] pars)
    {
        var id = (int) pars[0];
        if (m_preUserScore.ContainsKey(id))
        {
            m_preUserScore[id] = 0;
        }
        base.OnRoleLeaveRoom(pars);
    }

    /// <summary>
    /// Buffers the newest score per player and restarts the flush timer; the rank argument is not
    /// forwarded, because WaitScoreRankTick decides ranking itself. With a 0.5 s beat, scores
    /// arriving at 0.0, 0.3 and 0.6 s are forwarded together at 1.1 s.
    /// </summary>
    public override void GetScore(int id, int score, bool rank = true)
    {
        m_preUserScore[id] = score;
        // The coroutine is started and stopped by name so StopCoroutine can find and cancel the
        // pending one.
        StopCoroutine("WaitScoreRankTick");
        StartCoroutine("WaitScoreRankTick");
    }

    /// <summary>
    /// Advances the intro by music time each frame. Each call makes at most one transition, and
    /// every check uses &gt;=, so a frame that skips past several thresholds is caught up over the
    /// next frames.
    /// </summary>
    protected override void OnUpdateGame(float tick)
    {
        switch (m_GameState)
        {
            case GameState.STATE_WAITING:
                // Once the wait time is reached, an MH_Guild / MA_Show message is dispatched and
                // the countdown begins.
                if (m_MusicTime >= m_SongData.WaitTime)
                {
                    Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Guild, MsgAction.MA_Show);
                    m_GameState = GameState.STATE_READYGO;
                }
                break;
            case GameState.STATE_READYGO:
                switch (m_ReadyGoState)
                {
                    case ReadyGoState.STATE_NONE:
                        // Countdown thresholds, in beats after WaitTime: 3 at 2, 2 at 3, 1 at 4,
                        // ready at 5 and go at 8. With a WaitTime of 2 s and a BeatTime of 0.5 s,
                        // that is 3.0, 3.5, 4.0, 4.5 and 6.0 s, and HideGo clears go at 6.5 s.
                        if (m_MusicTime >= m_SongData.WaitTime + m_SongData.BeatTime*2)
                        {
                            m_Ready.SetActive(false);
                            SoundController.Instance.PlaySoundEffect(2051);
                            m_Spirt3.SetActive(true);
                            m_ReadyGoState = ReadyGoState.STATE_3;
                        }
                        break;
                    case ReadyGoState.STATE_3:
                        if (m_MusicTime >= m_SongData.WaitTime + m_SongData.BeatTime*3)
                        {
                            m_Spirt3.SetActive(false);
                            SoundController.Instance.PlaySoundEffect(2051);
                            m_Spirt2.SetActive(true);
                            m_ReadyGoState = ReadyGoState.STATE_2;
                        }
                        break;
                    case ReadyGoState.STATE_2:
                        if (m_MusicTime >= m_SongData.WaitTime + m_SongData.BeatTime*4)
                        {
                            m_Spirt2.SetActive(false);
                            SoundController.Instance.PlaySoundEffect(2051);
                            m_Spirt1.SetActive(true);
                            m_ReadyGoState = ReadyGoState.STATE_1;
                        }
                        break;
                    case ReadyGoState.STATE_1:
                        if (m_MusicTime >= m_SongData.WaitTime + m_SongData.BeatTime*5)
                        {
                            SoundController.Instance.PlaySoundEffect(2050);
                            m_Ready.SetActive(true);
                            m_ReadyGoState = ReadyGoState.STATE_READY;
                        }
                        break;
                    case ReadyGoState.STATE_READY:
                        if (m_MusicTime >= m_SongData.WaitTime + m_SongData.BeatTime*8)
                        {
                            // The 1 sprite and ready stay shown through the ready phase and are
                            // hidden only when go appears.
                            m_Spirt1.SetActive(false);
                            m_Ready.SetActive(false);
                            SoundController.Instance.PlaySoundEffect(2052);
                            m_Go.SetActive(true);
                            m_ReadyGoState = ReadyGoState.STATE_GO;
                            m_GameState = GameState.STATE_PLAYING;
                            StartCoroutine(HideGo());
                        }
                        break;
                }
                break;
            // Playing is the final state here, and this case does nothing.
            case GameState.STATE_PLAYING:
                break;
        }
    }

    /// <summary>
    /// Hides the go sprite one beat after it appears.
    /// </summary>
    private IEnumerator HideGo()
    {
        yield return new WaitForSeconds(m_SongData.BeatTime);
        m_Go.SetActive(false);
    }

    /// <summary>
    /// Handles a local judgment. It updates the step state through OnPlayerMissed under the local
    /// UID, then sends the single judgment to the room as a one-item list, flagged as a miss when
    /// it is DS_Miss.
    /// </summary>
    public override void OnGetScore(DanceScore score)
    {
        // Replays and test games neither judge nor send scores from here.
        if (m_IsReplay || m_IsTestGame)
        {
            return;
        }
        if (score == DanceScore.DS_Miss)
        {
            OnPlayerMissed(RoleManager.Instance.UID, true);
        }
        else
        {
            if (!m_IsReplay)
                OnPlayerMissed(RoleManager.Instance.UID, false);
        }
        if (!m_IsReplay)
        {
            var scores = new List<PANJUNG>();
            // The cast keeps the numeric value of the DanceScore.
            scores.Add((PANJUNG) score);
            Room.SendGameScore(scores, score == DanceScore.DS_Miss, false, false);
        }
    }
}
