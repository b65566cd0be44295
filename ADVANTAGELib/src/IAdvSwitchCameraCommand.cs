/*
 * Declares the COM command interface for switching a camera, extending IAdvCCTVCommand with Run,
 * Stop and Pause dispatched to the native object.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable), Guid("A804BEC0-B672-11D2-BB44-00104B6564E2")]
    public interface IAdvSwitchCameraCommand : IAdvCCTVCommand
    {
        /// <summary>
        /// DispIds 2 to 4 match the run-control slots of the other command interfaces.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
    }
}
