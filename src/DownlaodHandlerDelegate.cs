/*
 * Declares three delegate types: one returns bool and takes module information, a language and two
 * file paths, and two return void.
 */
using DSS.UpdateManagerLibrary;
using System.Windows.Forms;

namespace UpdateManager
{
    public delegate bool DownloadConfimEventHandler(ModuleInformation info, string language, string descriptionFilePath, string styleSheetFilePath);

    public delegate void DownloadNothingEventHandler(bool isSoftware, bool autoCheck);

    public delegate void ModuleDeletedEventHandler(string hash);
}
