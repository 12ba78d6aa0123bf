/*
 * Looks up fixed texts of the launch scene by number and turns an update result into a short
 * reason text. An unknown number gives an empty string rather than an error.
 */
using System.Collections.Generic;

/// <summary>
/// Texts of the launch scene (update check, server list, loading). They are shown before any table
/// is loaded, so they live here instead of the string dictionary.
/// </summary>
public class UpdateTips
{
    /// <summary>
    /// The keys are sparse (0 to 10, 19 to 22 and 27 to 30), so a number in a gap reads as empty.
    /// Entries 4 and 10 hold {0}/{1} slots the caller fills with string.Format.
    /// </summary>
    static Dictionary<int, string> m_Tips = new Dictionary<int, string>()
    {
        { 0,  "Checking the resource version..." },
        { 1,  "Getting the resource file list..." },
        { 2,  "Comparing resources..." },
        { 3,  "New resources found" },
        { 4,  "New resources of {0} KB are ready to download. Download now?" },
        { 5,  "Checking the downloaded resources..." },
        { 6,  "Copying resources..." },
        { 7,  "Cleaning the cache..." },
        { 8,  "Resources are up to date" },
        { 9,  "Resource update failed" },
        { 10, "Downloading resources {0} KB / {1} KB" },
        { 19, "Download cancelled" },
        { 20, "Getting the server list..." },
        { 21, "Loading resources..." },
        { 22, "Could not get the server list, please check the network" },
        { 27, "OK" },
        { 28, "Cancel" },
        { 29, "The server list could not be read" },
        { 30, "Resources could not be updated, please try again later" },
    };

    public static string GetTipByID(int nID)
    {
        string tip;
        if (m_Tips.TryGetValue(nID, out tip))
        {
            return tip;
        }
        return string.Empty;
    }

    public static string GetUpdateErrorTip(UpdateHelper.UpdateResult result)
    {
        switch (result)
        {
            // Success maps to an empty reason, so a caller can append the text without a check.
            case UpdateHelper.UpdateResult.Success: return string.Empty;
            case UpdateHelper.UpdateResult.GetVersionFail: return "version file not received";
            case UpdateHelper.UpdateResult.GetFileListFail: return "file list not received";
            case UpdateHelper.UpdateResult.DownloadInComplete: return "download incomplete";
            case UpdateHelper.UpdateResult.CheckResFail: return "downloaded file damaged";
            case UpdateHelper.UpdateResult.CopyDataFileFail: return "copy failed";
            case UpdateHelper.UpdateResult.GenerateVersionFileFail: return "version file not written";
            case UpdateHelper.UpdateResult.GenerateFileListFail: return "file list not written";
            case UpdateHelper.UpdateResult.CleanCacheFail: return "cache not cleaned";
        }
        // Any value without a case here falls back to the enum member's name.
        return result.ToString();
    }
}
