/*
 * Shows a countdown on the label of its own object: RefeshTime restarts a once-per-second tick,
 * each tick prints the remaining seconds, and at the end the label is cleared, ticking stops and
 * the current room's tumbler list is zeroed.
 */
using BELROREN;
using UnityEngine;

public class TumblerTimeCount : LuaBehaviour
{
    public static TumblerTimeCount Ins;

    private UILabel labLeftTime;

    private float TotalTime;

    private float CurrentTime;

    private bool isGraping;

    private void Awake()
    {
        Ins = this;
    }

    private void Start()
    {
        this.labLeftTime = base.gameObject.GetComponent<UILabel>();
    }

    public void RefeshTime(int totalTime)
    {
        this.TotalTime = (float)totalTime;
        this.CurrentTime = 0f;
        // Ticks every second after a 0.3 second delay. Any running countdown is cancelled first,
        // so only one repeating call exists.
        base.CancelInvoke("CountDown");
        base.InvokeRepeating("CountDown", 0.3f, 1f);
    }

    private void CountDown()
    {
        this.CurrentTime += 1f;

        float num = this.TotalTime - this.CurrentTime;
        // Remaining is total minus ticks so far; a total of 10 shows 9 on the first tick and stops
        // on the tenth.
        this.labLeftTime.text = Helper.CovertNumberToHHMMSS((uint)num, true);
        if (this.CurrentTime >= this.TotalTime)
        {
            this.labLeftTime.text = string.Empty;
            base.CancelInvoke("CountDown");
            this.ClearTumblers();
        }
    }

    private void ClearTumblers()
    {
        for (int i = 0; i < Room.CurrentRoom.TumblersUsnLst.Count; i++)
        {
            Room.CurrentRoom.TumblersUsnLst[i] = 0;
            // One dispatch is sent per list entry, so n entries send n messages.
            Singleton<ClientMsgDispatcher>.Instance.Dispatch(MsgHandle.MH_Tumblers, MsgAction.MA_Tumblers, null);
        }
    }
}
