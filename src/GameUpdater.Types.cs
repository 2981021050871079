/*
 * Holds the nested types and a few fields of the partial GameUpdater class. goVersionInfo turns
 * its string fields into three outputs: a short full version joining the first two AppVersion
 * parts, BuildNumber and a stored resource version; a labeled multi-line summary; and an APK
 * download URL built from BaseConfig values. AddEvent starts the DonloadChargeAd coroutine on this
 * component, so it depends on Unity letting this object run coroutines.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using XLua;
using XLua.CSObjectWrap;
public enum PatchType
{
  Released,
  Freebuild,
  Unchangeable,
  Debug,
}
public partial class GameUpdater
{
  public class goVersionInfo
  {
    public string Project;
    public string BuildType;
    public string AppVersion;
    public string BuildNumber;
    public string DynamicPkg;
    public string GetFullVersion()
    {
      string stringFromKey = UnitySettingManager.GetStringFromKey("UnityResourceVersion", string.Empty);
      // Keeps the first two components and their trailing '.'. With "1.2.3" and BuildNumber "45" that
      // gives "1.2." + "45" = "1.2.45". If there is no '.', the prefix is empty. If there is only one
      // '.', the whole AppVersion followed by '.' is used.
      int firstDot = this.AppVersion.IndexOf('.');
      int secondDot = firstDot < 0 ? -1 : this.AppVersion.IndexOf('.', firstDot + 1);
      string prefix = firstDot < 0 ? string.Empty : (secondDot < 0 ? this.AppVersion + "." : this.AppVersion.Substring(0, secondDot + 1));
      string result = prefix + this.BuildNumber;
      if (!string.IsNullOrEmpty(stringFromKey))
      {
        result += ("." + stringFromKey);
      }
      return result;
    }
    public string GetAppVersion()
    {
      // DynamicPkg is printed under the label AssetsVersion, with each field on its own line.
      return string.Format("Project: {0}\nBuildType: {1}\nAppVersion: {2}\nBuildNumber: {3}\nAssetsVersion: {4}", new object[]
      {
        this.Project,
        this.BuildType,
        this.AppVersion,
        this.BuildNumber,
        this.DynamicPkg
      });
    }
    public string GetDownloadURL()
    {
      // Unlike GetFullVersion this uses the whole AppVersion. With Project "P", BuildType "R",
      // AppVersion "1.2.3", BuildNumber "45", BuildTypeAdditionalSymbol "X" and
      // DownloadEditionText "full", the part after ProductURL is "P/RX/P_R.1.2.3.45_X_full.apk".
      return string.Format("{0}{1}/{2}{3}/{4}_{5}.{6}.{7}_{8}_{9}.apk", new object[]
      {
        BaseConfig.ProductURL,
        this.Project,
        this.BuildType,
        BaseConfig.BuildTypeAdditionalSymbol,
        this.Project,
        this.BuildType,
        this.AppVersion,
        this.BuildNumber,
        BaseConfig.BuildTypeAdditionalSymbol,
        BaseConfig.DownloadEditionText
      });
    }
  }
  public enum goCheckingType
  {
    Normal,
    OnlyCheckingLocalHash,
    CheckingAllPackageContent,
  }
  private enum ConnectState
  {
    State_Unknown,
    State_Connecting,
    State_Connected,
    State_Receiving,
    State_Received,
    State_Disconnected
  }
  [Serializable]
  public class PackageFileInfo
  {
    public string path;
    public List<string> includes;
    public List<string> excludes;
  }
  /// <summary>
  /// Starts at the widest check mode, covering all package content.
  /// </summary>
  private GameUpdater.goCheckingType _goCheckSize = GameUpdater.goCheckingType.CheckingAllPackageContent;
  private LuaFunction updaterDoneStep;
  private Thread thread;
  private byte[] _fileWriteBuffer;
  private void AddEvent()
  {
    base.StartCoroutine(this.DonloadChargeAd());
  }
}
