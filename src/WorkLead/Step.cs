/*
 * Work-lead steps, plus a parameterless delegate that returns an int.
 */
namespace WorkLead
{
	public enum Step
	{
		Enter_Room,
		Enter_World,
		Enter_NormalWaitRoom,
		Enter_EmptyScene
	}

	public delegate int StepIsFinish();
}
