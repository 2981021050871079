/*
 * Drives a Unity Animator for one dancer by turning a stored motion number and gender into an
 * integer for the "State" parameter, restarting the "Dance" state on layer 0 at a stored
 * normalized start time, and setting layer weights. Callers must supply the Animator with
 * SetAnimator and pick the motion with SetMotions first, since the play methods go through
 * mAnimator and most of them switch on mLastMotionNr. The two SpecialShowTime fields carry state
 * between calls: the showtime methods write them, DoPlay reads them to choose layers 1 and 2, and
 * PlayBack puts the current one back to NormalPlay. mStartProgress is written by the
 * progress-taking methods and read by every later DoPlay until it is written again.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

/// <summary>
/// Picks between paired state numbers in Play, PlayBack, StopDance and PlayShowtimeTeam; those
/// checks only test for Boy, and a field of this type defaults to Girl, so an instance never given
/// SetGender takes the Girl branches.
/// </summary>
public enum Gender
{
    Girl,
    Boy,
}

/// <summary>
/// Has no Unity message methods; everything happens when outside code calls its public methods.
/// </summary>
public class DanceAnimator : MonoBehaviour
{
    /// <summary>
    /// Stays null until SetAnimator, so any method that reaches the animator before that throws a
    /// NullReferenceException.
    /// </summary>
    protected Animator       mAnimator;
    /// <summary>
    /// Starts at 0, so without SetMotions the first motion branch plays; in Play, values 0 to 4 map
    /// to states, 5 only logs a warning, and larger values do nothing.
    /// </summary>
    protected uint           mLastMotionNr   = 0;      // 保存上次播放的Motion
    /// <summary>
    /// Written by PlayIsMissed and PlayCoupleDance, and read by PlayShowTime when it chooses the
    /// start progress.
    /// </summary>
    protected bool           mIsMissed       = false;  // 是否连击
    /// <summary>
    /// DoPlay tests this before mCurShowTime, so a recorded couple leader or rival decides layers 1
    /// and 2 even during a solo showtime, and DoPlayBack adds one to the state while it holds a
    /// couple value.
    /// </summary>
    protected SpecialShowTime mLastShowTime  = SpecialShowTime.NormalPlay;  // 保存上次播放的特殊技
    /// <summary>
    /// PlayShowTime refuses while this is TeamShowtime, PlayShowtimeTeam and PlayShowtimeCouple
    /// refuse while it is Showtime, and StopDance does nothing unless it is NormalPlay; only
    /// PlayBack and PlayShowtimeCouple set it back to NormalPlay.
    /// </summary>
    protected SpecialShowTime mCurShowTime   = SpecialShowTime.NormalPlay;  // 保存当前正在播放的特殊技
    protected Gender         mGender;
    /// <summary>
    /// Normalized time handed to Animator.Play in DoPlay; it is not reset after use, so a later
    /// call that takes no progress starts from the last stored value.
    /// </summary>
    protected float          mStartProgress  = 0;
    /// <summary>
    /// Animator speed saved when PauseDance pauses and written back when it resumes.
    /// </summary>
    protected float          mPauseSpeed     = 0;
    /// <summary>
    /// True while PauseDance has frozen the animator; it stops a second pause from saving the
    /// frozen 0 over the real speed.
    /// </summary>
    protected bool           mPauseAnim      = false;
    protected bool           bMotionInInOrder = false;

    public void SetAnimator(Animator InAnimator)
    {
        mAnimator = InAnimator;
    }

    public void SetGender(Gender InGender)
    {
        mGender = InGender;
    }

    /// <summary>
    /// Only stores the number; nothing plays until Play, PlayBack or a showtime method reads it.
    /// </summary>
    public void SetMotions(uint motionNr)
    {
        mLastMotionNr = motionNr;
    }

    /// <summary>
    /// Maps motion and gender to a state through DoPlay: motion 1 gives state 10 for a Boy and 11
    /// for a Girl, while motions 3 and 4 ignore gender and give 14 and 15; it starts from whatever
    /// mStartProgress holds.
    /// </summary>
    public void Play()
    {
        switch (mLastMotionNr)
        {
            // Motion 5 is kept apart from the default only to log a warning; numbers above 5 fall
            // silently to the default.
            case 5:
                Debug.LogWarning("[DanceAnimator] Play错误：没有对应的舞曲");
                break;
            case 0:
                if(mGender == Gender.Boy)
                {
                    DoPlay(8);
                }
                else
                {
                    DoPlay(9);
                }
                break;
            case 1:
                if (mGender == Gender.Boy)
                {
                    DoPlay(10);
                }
                else
                {
                    DoPlay(11);
                }
                break;
            case 2:
                if (mGender == Gender.Boy)
                {
                    DoPlay(12);
                }
                else
                {
                    DoPlay(13);
                }
                break;
            case 3:
                DoPlay(14);
                break;
            case 4:
                DoPlay(15);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Stores the progress before dispatching so the DoPlay reached through Play starts there; the
    /// value then stays for later calls.
    /// </summary>
    public void Play(float InProgress)
    {
        mStartProgress = InProgress;
        Play();
    }

    /// <summary>
    /// On true only layer 1 is raised to full weight and layers 2 to 5 keep theirs; on false layers
    /// 1 to 5 are all cleared, which also drops a balance layer 3 that DoPlay may have set.
    /// </summary>
    public void PlayIsMissed(bool InIsMissed)
    {
        mIsMissed = InIsMissed;
        if (mIsMissed)
        {
            mAnimator.SetLayerWeight(1, 1);
        }
        else
        {
            for (var i = 1; i < 6; ++i)
            {
                mAnimator.SetLayerWeight(i, 0);
            }
        }
    }

    /// <summary>
    /// A Boy gets layer 8 and a Girl layer 7, with the other one cleared; layer 9 is full weight
    /// unless applause is true, layers 11 to 13 are cleared in both cases, and layer 10 is left as
    /// it was.
    /// </summary>
    public void playCheerUp (bool applause)
    {
        if (mGender == Gender.Boy)
        {
            mAnimator.SetLayerWeight(7, 0);
            mAnimator.SetLayerWeight(8, 1);
            mAnimator.SetLayerWeight(9, applause ? 0f : 1f);
            mAnimator.SetLayerWeight(11, 0);
            mAnimator.SetLayerWeight(12, 0);
            mAnimator.SetLayerWeight(13, 0);
        }
        else
        {
            mAnimator.SetLayerWeight(7, 1);
            mAnimator.SetLayerWeight(8, 0);
            mAnimator.SetLayerWeight(9, applause ? 0f : 1f);
            mAnimator.SetLayerWeight(11, 0);
            mAnimator.SetLayerWeight(12, 0);
            mAnimator.SetLayerWeight(13, 0);
        }
    }

    /// <summary>
    /// Clears layer 0, raises layer 6 and zeroes layers 7 to 13 before choosing a state, so each
    /// dance type starts from the same layer mix. Type 0 plays state 2, or state 16 with layer 9
    /// raised when missed; type 1 plays 3 or 17 the same way; type 2 always plays 18 with layer 10
    /// raised; any other type changes only the layers.
    /// </summary>
    public void PlayCoupleDance(int InDanceType, bool InIsMissed, float InProgress)
    {
        mStartProgress = InProgress;
        mIsMissed = InIsMissed;

        mAnimator.SetLayerWeight(0, 0);
        mAnimator.SetLayerWeight(6, 1);
        for (var i = 7; i < 14; ++i)
        {
            mAnimator.SetLayerWeight(i, 0);
        }
        if (InDanceType == 0)
        {
            if (mIsMissed == false)
            {
                DoPlay(2);
            }
            else
            {
                mAnimator.SetLayerWeight(9, 1);
                DoPlay(16);
            }
        }
        if (InDanceType == 1)
        {
            if (mIsMissed == false)
            {
                DoPlay(3);
            }
            else
            {
                mAnimator.SetLayerWeight(9, 1);
                DoPlay(17);
            }
        }
        if (InDanceType == 2)
        {
            mAnimator.SetLayerWeight(10, 1);
            DoPlay(18);
        }
    }

    /// <summary>
    /// Uses the same layer reset as PlayCoupleDance but leaves layer 6 at 0, plays state 22, 23 or
    /// 24 for leader motion 0 to 2, and then blends layers 7 to 9 according to menberNr.
    /// </summary>
    public void PlayTeamOpen(int leaderMotion, int menberNr)
    {
        mAnimator.SetLayerWeight(0, 0);
        mAnimator.SetLayerWeight(6, 0);
        for (var i = 7; i < 14; ++i)
        {
            mAnimator.SetLayerWeight(i, 0);
        }
        switch (leaderMotion)
        {
            case 0:
                DoPlay(22);
                break;
            case 1:
                DoPlay(23);
                break;
            case 2:
                DoPlay(24);
                break;
            default:
                break;
        }

        // Each case's weights add up to 1 except case 0 and unknown values, which leave all three
        // at 0; for example, 7 gives 0.3333 + 0.3333 + 0.3334 = 1.0.
        switch (menberNr)
        {
            case 0:
                break;
            case 1:
                mAnimator.SetLayerWeight(7, 1);
                break;
            case 2:
                mAnimator.SetLayerWeight(8, 1);
                break;
            case 3:
                mAnimator.SetLayerWeight(7, 0.5f);
                mAnimator.SetLayerWeight(8, 0.5f);
                break;
            case 4:
                mAnimator.SetLayerWeight(9, 1);
                break;
            case 5:
                mAnimator.SetLayerWeight(7, 0.5f);
                mAnimator.SetLayerWeight(9, 0.5f);
                break;
            case 6:
                mAnimator.SetLayerWeight(8, 0.5f);
                mAnimator.SetLayerWeight(9, 0.5f);
                break;
            case 7:
                mAnimator.SetLayerWeight(7, 0.3333f);
                mAnimator.SetLayerWeight(8, 0.3333f);
                mAnimator.SetLayerWeight(9, 0.3334f);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same layer reset as PlayTeamOpen with leader states 27 to 29; rivalMotion 1 to 3 puts
    /// exactly one of layers 7, 8 or 9 at full weight, and 0 or any other value leaves them all at
    /// 0.
    /// </summary>
    public void PlayCoupleOpen(int leaderMotion, int rivalMotion)
    {
        mAnimator.SetLayerWeight(0, 0);
        mAnimator.SetLayerWeight(6, 0);
        for (var i = 7; i < 14; ++i)
        {
            mAnimator.SetLayerWeight(i, 0);
        }
        switch (leaderMotion)
        {
            case 0:
                DoPlay(27);
                break;
            case 1:
                DoPlay(28);
                break;
            case 2:
                DoPlay(29);
                break;
            default:
                break;
        }
        switch (rivalMotion)
        {
            case 0:
                break;
            case 1:
                mAnimator.SetLayerWeight(7, 1);
                break;
            case 2:
                mAnimator.SetLayerWeight(8, 1);
                break;
            case 3:
                mAnimator.SetLayerWeight(9, 1);
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Plays state 20 from the stored mStartProgress and leaves layers 4 to 13 and both showtime
    /// fields untouched.
    /// </summary>
    public void StopTeamOpen()
    {
        DoPlay(20);
    }

    /// <summary>
    /// Public entry to PlayBack, which fires the Back trigger and resets mCurShowTime to NormalPlay
    /// so that StopDance and the showtime methods are no longer blocked.
    /// </summary>
    public void ContinueDance()
    {
        PlayBack();
    }

    /// <summary>
    /// Only motions 2 and 3 have a solo showtime, in states 19 and 21; any other motion logs a
    /// warning and returns false before any field changes. Only a team showtime blocks it, so it
    /// can be called again during a solo one.
    /// </summary>
    public bool PlayShowTime(bool InIsMissed = false, float InProgress = 9, float InMaxErrorTimer = 0)
    {
        if (mCurShowTime == SpecialShowTime.TeamShowtime)
        {
            Debug.LogWarning("[DanceAnimator] PlayShowTime错误，正播放舞队绝技");
            return false;
        }
        bool isCouple = false;
        int stateNr;
        switch (mLastMotionNr)
        {
            case 2:
                stateNr = 19;
                break;
            case 3:
                stateNr = 21;
                break;
            default:
                Debug.LogWarning("[DanceAnimator] PlayShowTime错误：没有对应的舞曲");
                return false;
        }

        // The progress stored here is used by the DoPlay below. Only values below 99 are stored.
        // The default 9 passes this test, so a call without a progress sets mStartProgress to 9.
        if (InProgress < 99)
        {
            if (isCouple)
            {
                mStartProgress = InProgress - 0.5f;
            }
            else
            {
                mStartProgress = InProgress;
            }
            if (mIsMissed)
            {
                if (isCouple)
                {
                    mStartProgress = InProgress - 0.3334f;
                }
                else
                {
                    mStartProgress = InProgress;
                }
            }
        }

        if (InMaxErrorTimer == 0)
        {
            InMaxErrorTimer = 0.5f;
        }

        // Both fields are set before DoPlay because DoPlay tests mLastShowTime first; clearing a
        // leftover couple value lets the Showtime branch raise layers 1 and 2 together.
        mCurShowTime = SpecialShowTime.Showtime;
        mLastShowTime = SpecialShowTime.NormalPlay;
        DoPlay(stateNr);
        return true;
    }

    /// <summary>
    /// Returns false without touching any layer during a solo showtime or for a pattern outside 0
    /// to 7.
    /// </summary>
    public bool PlayShowtimeTeam(int InPattern, bool IsMissed = false, float InProgress = 9, float InMaxErrorTimer = 0)
    {
        if (mCurShowTime == SpecialShowTime.Showtime)
        {
            Debug.LogWarning("[DanceAnimator] PlayShowtimeTeam错误，正播放个人舞曲");
            return false;
        }
        if (InPattern < 0 || InPattern >= 8)
        {
            Debug.LogWarning("[DanceAnimator] PlayShowtimeTeam错误，InPattern不在[0,8]之间");
            return false;
        }
        // Layers 1 to 13 are cleared but layer 0 keeps its weight; the pattern then blends layers
        // 7 to 9 with the same table as menberNr in PlayTeamOpen.
        mAnimator.SetLayerWeight(1, 0);
        mAnimator.SetLayerWeight(2, 0);
        mAnimator.SetLayerWeight(3, 0);
        mAnimator.SetLayerWeight(4, 0);
        mAnimator.SetLayerWeight(5, 0);
        mAnimator.SetLayerWeight(6, 0);
        mAnimator.SetLayerWeight(7, 0);
        mAnimator.SetLayerWeight(8, 0);
        mAnimator.SetLayerWeight(9, 0);
        mAnimator.SetLayerWeight(10, 0);
        mAnimator.SetLayerWeight(11, 0);
        mAnimator.SetLayerWeight(12, 0);
        mAnimator.SetLayerWeight(13, 0);
        switch (InPattern)
        {
            case 0:
                break;
            case 1:
                mAnimator.SetLayerWeight(7, 1);
                break;
            case 2:
                mAnimator.SetLayerWeight(8, 1);
                break;
            case 3:
                mAnimator.SetLayerWeight(7, 0.5f);
                mAnimator.SetLayerWeight(8, 0.5f);
                break;
            case 4:
                mAnimator.SetLayerWeight(9, 1);
                break;
            case 5:
                mAnimator.SetLayerWeight(7, 0.5f);
                mAnimator.SetLayerWeight(9, 0.5f);
                break;
            case 6:
                mAnimator.SetLayerWeight(8, 0.5f);
                mAnimator.SetLayerWeight(9, 0.5f);
                break;
            case 7:
                mAnimator.SetLayerWeight(7, 0.3333f);
                mAnimator.SetLayerWeight(8, 0.3333f);
                mAnimator.SetLayerWeight(9, 0.3334f);
                break;
            default:
                break;
        }

        // Team states run from 30 to 35; a motion other than 0 to 3 plays nothing, yet the method
        // still records TeamShowtime and returns true.
        switch (mLastMotionNr)
        {
            case 0:
                if (mGender == Gender.Boy)
                {
                    DoPlay(30);
                }
                else
                {
                    DoPlay(31);
                }
                break;
            case 1:
                if (mGender == Gender.Boy)
                {
                    DoPlay(32);
                }
                else
                {
                    DoPlay(33);
                }
                break;
            case 2:
                DoPlay(34);
                break;
            case 3:
                DoPlay(35);
                break;
            default:
                break;
        }
        // Written after DoPlay, so DoPlay picked layers 1 and 2 from the values the previous call
        // left behind.
        mLastShowTime = SpecialShowTime.NormalPlay;
        mCurShowTime = SpecialShowTime.TeamShowtime;
        return true;
    }

    /// <summary>
    /// Only motions 0 and 1 have couple showtimes: pattern 0 plays 36 or 37 and records the rival,
    /// and pattern 1 plays 38 or 39 and records the leader. These states are 36 or higher, so
    /// DoPlay sets State without firing Next.
    /// </summary>
    public bool PlayShowtimeCouple(int InPattern, bool IsMissed = false, float InProgress = 9, float InMaxErrorTimer = 0)
    {
        if (mCurShowTime == SpecialShowTime.Showtime)
        {
            Debug.LogWarning("[DanceAnimator] PlayShowtimeTeam错误，正播放个人舞曲");
            return false;
        }
        if (InPattern != 0 && InPattern != 1)
        {
            Debug.LogWarning("PlayShowtimeCouple错误，InPattern不为0或1");
            return false;
        }
        switch (mLastMotionNr)
        {
            case 0:
                if (InPattern == 0)
                {
                    // DoPlay runs before mLastShowTime is updated, so its layer 1 and 2 choice
                    // here follows the previous showtime; the new value affects later DoPlay and
                    // DoPlayBack calls.
                    DoPlay(36);
                    mLastShowTime = SpecialShowTime.CoupleShowtimeRival;
                    mCurShowTime = SpecialShowTime.NormalPlay;
                }
                else
                {
                    DoPlay(38);
                    mLastShowTime = SpecialShowTime.CoupleShowtimeLeader;
                    mCurShowTime = SpecialShowTime.NormalPlay;
                }
                break;
            case 1:
                if (InPattern == 0)
                {
                    DoPlay(37);
                    mLastShowTime = SpecialShowTime.CoupleShowtimeRival;
                    mCurShowTime = SpecialShowTime.NormalPlay;
                }
                else
                {
                    DoPlay(39);
                    mLastShowTime = SpecialShowTime.CoupleShowtimeLeader;
                    mCurShowTime = SpecialShowTime.NormalPlay;
                }
                break;
            default:
                Debug.LogWarning("[DanceAnimator] PlayShowtimeCouple错误：没有对应的舞曲");
                return false;
        }
        return true;
    }

    /// <summary>
    /// Fail states 40 to 43 follow motions 0 to 3 with no gender split and no check of the current
    /// showtime; afterwards FailShowtime blocks StopDance until PlayBack runs.
    /// </summary>
    public bool PlayFailShowTime(bool IsMissed = false, float InProgress = 9, float InMaxErrorTimer = 0)
    {
        switch (mLastMotionNr)
        {
            case 0:
                DoPlay(40);
                break;
            case 1:
                DoPlay(41);
                break;
            case 2:
                DoPlay(42);
                break;
            case 3:
                DoPlay(43);
                break;
            default:
                Debug.LogWarning("[DanceAnimator] PlayFailShowTime错误：没有对应的舞曲");
                return false;
        }
        mLastShowTime = SpecialShowTime.NormalPlay;
        mCurShowTime = SpecialShowTime.FailShowtime;
        return true;
    }

    /// <summary>
    /// Does nothing while any showtime is current, so a showtime has to end through ContinueDance
    /// first. With PlayResult the gender picks 44 or 45; otherwise gender and slow pick one of 46
    /// to 49, so a Girl with slow false gets 49.
    /// </summary>
    public void StopDance(bool PlayResult = false, bool slow = true)
    {
        if (mCurShowTime != SpecialShowTime.NormalPlay)
        {
            return;
        }
        if (PlayResult)
        {
            if (mGender == Gender.Boy)
            {
                DoPlay(44);
            }
            else
            {
                DoPlay(45);
            }
        }
        else
        {
            if (mGender == Gender.Boy)
            {
                if (slow)
                    DoPlay(46);
                else
                    DoPlay(47);
            }
            else
            {
                if (slow)
                    DoPlay(48);
                else
                    DoPlay(49);
            }
        }
    }

    /// <summary>
    /// Acts only when the requested state differs from the current one: a second pause keeps the
    /// first saved speed and a resume while not paused does nothing, so mPauseSpeed never becomes
    /// 0.
    /// </summary>
    public void PauseDance(bool pause)
    {
        if (mPauseAnim && !pause)
        {
            mPauseAnim = false;
            mAnimator.speed = mPauseSpeed;
        }
        else if (!mPauseAnim && pause)
        {
            mPauseAnim = true;
            mPauseSpeed = mAnimator.speed;
            mAnimator.speed = 0.0f;
        }
    }

    /// <summary>
    /// Shared by every play method: it writes State, fires Next for states below 36, restarts
    /// "Dance" on layer 0 at mStartProgress, and then sets layers 1 to 3 from the showtime fields.
    /// </summary>
    protected void DoPlay(int InStateNr)
    {
        mAnimator.SetInteger("State", InStateNr);
        // States 36 and higher, which are the couple showtime, fail and stop states used above,
        // are entered without the Next trigger.
        if (InStateNr < 36)
        {
            mAnimator.SetTrigger("Next");
        }
        mAnimator.Play("Dance", 0, mStartProgress);
        // Priority order: a recorded couple leader, then a recorded rival, then a current solo
        // Showtime, then the default branch.
        if (mLastShowTime == SpecialShowTime.CoupleShowtimeLeader)
        {
            mAnimator.SetLayerWeight(1, 0);
            mAnimator.SetLayerWeight(2, 1);
        }
        else if (mLastShowTime == SpecialShowTime.CoupleShowtimeRival)
        {
            mAnimator.SetLayerWeight(1, 1);
            mAnimator.SetLayerWeight(2, 0);
        }
        else if(mCurShowTime == SpecialShowTime.Showtime)
        {
            mAnimator.SetLayerWeight(1, 1);
            mAnimator.SetLayerWeight(2, 1);
        }
        else
        {
            //balance animation
            if(InStateNr >= 9 && InStateNr <= 16)
            {
                // States 9 to 16 turn layer 3 on when Random.Range(0f, 1f), which can return
                // either end, exceeds 0.5, roughly half the time, and they leave layers 1 and 2 as
                // they were; any other state, such as 8 or 18, clears layers 1 and 2 and keeps
                // layer 3.
                if(Random.Range(0f, 1f) > 0.5)
                {
                    //use balance animation
                    mAnimator.SetLayerWeight(3, 1);
                }
                else
                {
                    mAnimator.SetLayerWeight(3, 0);
                }
            }
            else
            {
                mAnimator.SetLayerWeight(1, 0);
                mAnimator.SetLayerWeight(2, 0);
            }
            
        }
    }

    /// <summary>
    /// Writes State, adding one while a couple showtime is recorded (a Boy on motion 1 gives 10, or
    /// 11 after a couple showtime), then fires Back and clears layer 5. It does not call
    /// Animator.Play, so the Animator's own transitions on that trigger decide where playback
    /// resumes.
    /// </summary>
    protected void DoPlayBack(int InStateNr)
    {
        if (mLastShowTime == SpecialShowTime.CoupleShowtimeLeader)
        {
            mAnimator.SetInteger("State", InStateNr + 1);
        }
        else if (mLastShowTime == SpecialShowTime.CoupleShowtimeRival)
        {
            mAnimator.SetInteger("State", InStateNr + 1);
        }
        else
        {
            mAnimator.SetInteger("State", InStateNr);
        }

        mAnimator.SetTrigger("Back");
        mAnimator.SetLayerWeight(5, 0);
    }

    /// <summary>
    /// Uses the same motion and gender table as Play but goes through DoPlayBack; mLastShowTime is
    /// not cleared, so the added one stays on later returns until a showtime method resets it.
    /// </summary>
    protected void PlayBack()
    {
        switch (mLastMotionNr)
        {
            case 5:
                Debug.LogWarning("[DanceAnimator] PlayBack错误，没有对应的舞曲");
                break;
            case 0:
                if (mGender == Gender.Boy)
                {
                    DoPlayBack(8);
                }
                else
                {
                    DoPlayBack(9);
                }
                break;
            case 1:
                if (mGender == Gender.Boy)
                {
                    DoPlayBack(10);
                }
                else
                {
                    DoPlayBack(11);
                }
                break;
            case 2:
                if (mGender == Gender.Boy)
                {
                    DoPlayBack(12);
                }
                else
                {
                    DoPlayBack(13);
                }
                break;
            case 3:
                DoPlayBack(14);
                break;
            case 4:
                DoPlayBack(15);
                break;
            default:
                break;
        }

        // Reset whatever the motion was, even when no state was sent, so StopDance and the
        // showtime methods work again.
        mCurShowTime = SpecialShowTime.NormalPlay;
    }
}
