/// <summary>
/// The new player's walk-through: the step reached (0 before it starts) and the move to a step.
/// </summary>
public static class NewPlayerGuideModel
{
	private static int mNewPlayerGuideStep;

	public static int NewPlayerGuideStep
	{
		get
		{
			return mNewPlayerGuideStep;
		}
	}

	public static void NewPlayerGuide(int step)
	{
		mNewPlayerGuideStep = step;
	}
}
