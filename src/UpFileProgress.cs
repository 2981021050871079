/*
 * Shows upload status as on-screen messages: a start notice, a two-decimal percentage (a fraction
 * of 0.5 shows as 50.00%), then success when End gets a null error and failure otherwise.
 */
using System;
using VS.UIToolkit;


public class UpFileProgress : VS.UIToolkit.IUploadProgressbar
{
    void IUploadProgressbar.Start(UpLoadFileAsyncState asyncState)
    {
        ToolkitUI.GetInstance.ShowMessage("开始上传文件...");
    }

    void IUploadProgressbar.Progress(float value)
    {
        value = value * 100;
        ToolkitUI.GetInstance.ShowMessage("上传文件进度:" + value.ToString("0.00") + "%");
    }

    void IUploadProgressbar.End(ChunkUploadResult error)
    {
        ToolkitUI.GetInstance.ShowMessage(error == null ? "上传文件成功!" : "上传文件失败!");
    }
}
