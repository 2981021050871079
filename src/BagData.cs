/// <summary>
/// Holds an ID fixed at construction alongside a Number that can be reassigned.
/// </summary>
public struct BagData
{
	private int _Id;
	private long _number;

	public int ID
	{
		get{return _Id;}
	}

	public long Number
	{
		get{return _number;}
		set{_number = value;}
	}
	public BagData(int id,long num)
	{
		this._Id = id;
		this._number = num;
	}
}
