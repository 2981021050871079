/*
 * Serializable gift description whose values are public to read but settable only inside the
 * class; GiftItemWrap exposes each one to Lua as read-only.
 */
using System;
[Serializable]
public class GiftItem
{
  public uint ID { get; private set; }
  public uint Cost { get; private set; }
  public bool Sale { get; private set; }
  public uint Amount { get; private set; }
  public uint Discount { get; private set; }
  public string Name { get; private set; }
  public GiftType Type { get; private set; }
  public CostType CostType { get; private set; }
  public GiftEffectData Effect { get; private set; }
  public int Health { get; private set; }
  public int Popularity { get; private set; }
}
