/*
 * Holds the activity's asset id, its type, and two DiskData stores, one of GiftData and one of
 * GiftPageData.
 */
using DiskData;
using UnityEngine;
using XLua;
public partial class GiftExchangeActivity
{
  private int _assetID;
  private int type;
  private DiskData<GiftData> data;
  private DiskData<GiftPageData> pageData;
}
