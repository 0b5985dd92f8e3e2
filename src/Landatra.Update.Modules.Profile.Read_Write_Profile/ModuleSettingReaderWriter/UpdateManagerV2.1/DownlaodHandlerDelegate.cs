using DSS.UpdateManagerLibrary;
using System.Windows.Forms;
using DSS.CSS.Tools;
using CSS_Update;
using DSS.Logger;
using DSS.UpdateManagerOperationManual;

namespace UpdateManager
{
    public delegate bool DownloadConfimEventHandler(ModuleInformation info, string language, string descriptionFilePath, string styleSheetFilePath);

    public delegate void DownloadNothingEventHandler(bool isSoftware, bool autoCheck);

    public delegate void ModuleDeletedEventHandler(string hash);
}
