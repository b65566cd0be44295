/*
 * Delegate with the same ref tagDeviceActionResult parameter as OnDeviceActionResultReport.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IFlnDeviceInfoEvent_OnDeviceActionResultReportEventHandler([In] ref tagDeviceActionResult pData);
}
