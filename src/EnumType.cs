/// <summary>
/// Item table numbers that the lottery window reads: the big type (Item.Type) of pets, fragments
/// and rides/seats, and the small types (Item.SubType) of a ride and of a seat.
/// </summary>
public enum EnumType
{
    SHOP_TYMID_FRAGMENT = 12,
    SHOP_TYMID_VIP = 13,
    SHOP_TYMID_MFSHOUHU = 15,
    SHOP_YPID_MOUNT = 502,
    SHOP_YPID_FALE = 503,
}
