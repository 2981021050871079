/// <summary>The new players' seven-day event: the extra days it runs after its task days.</summary>
public class SevenBatMgr : Singleton<SevenBatMgr>
{
	public int extday;
}
