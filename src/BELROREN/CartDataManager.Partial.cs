using BELROREN;
using ProtoBuf;


namespace BELROREN
{
	[ProtoPartialName(@"CartDataManager")]
	public partial class CartDataManager
	{
	}
	
}
