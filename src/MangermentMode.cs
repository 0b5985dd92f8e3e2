using System.Windows.Forms;
using DSS.UpdateManagerLibrary;

namespace UpdateManager
{
    /// <summary>
    /// The values are not contiguous: SCP is 10, so don't assume a 0 to n range.
    /// </summary>
    public enum ManagementMode : int
    {
        /// <summary>
        /// 独立
        /// </summary>
        IndividualSettings = 0,
        /// <summary>
        /// 组织
        /// </summary>
        AllUserSettings = 1,
        /// <summary>
        ///  SCP
        /// </summary>
        SCP = 10
    }
}
