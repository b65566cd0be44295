/*
 * COM event interface with seven callbacks, each receiving one report struct of its own type. The
 * structs are passed by ref and marked In, which marshals them into the callee only. The
 * OnDeviceActionResultReport delegate has the same signature as the matching callback here.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("42358811-3A7A-41D9-8B52-999B4160214E")]
    [ComImport]
    public interface IFlnDeviceInfoEvent
    {
        [DispId(1)]
        void OnDeviceAppVersionReport([In] ref tagDeviceVersionReport pData);
        [DispId(2)]
        void OnDeviceStatsReport([In] ref tagDeviceStatsReport pData);
        [DispId(3)]
        void OnDeviceDirectoryReport([In] ref tagDeviceDirectoryReport pData);
        [DispId(4)]
        void OnDeviceBootromReport([In] ref tagDeviceAppImageReport pData);
        [DispId(5)]
        void OnDeviceActionResultReport([In] ref tagDeviceActionResult pData);
        [DispId(6)]
        void OnDeviceConfigReport([In] ref tagDeviceConfigReport pData);
        [DispId(7)]
        void OnDeviceReaderStatusReport([In] ref tagDeviceReaderStatusReport pData);
    }
}
