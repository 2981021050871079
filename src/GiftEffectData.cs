/*
 * Immutable pair of an effect name and a random flag, both set once by the constructor.
 */
using System;
[Serializable]
public struct GiftEffectData
{
  public readonly string Name;
  public readonly bool Random;
  public GiftEffectData(string name, bool random)
  {
    this.Name = name;
    this.Random = random;
  }
}
