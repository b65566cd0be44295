/*
 * Declares the COM pan-tilt-zoom command interface, adding Run, Stop and Pause to IAdvCCTVCommand
 * and dispatching each call to the native object.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("DF223420-C13F-11D2-BB46-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvPTZCommand : IAdvCCTVCommand
    {
        /// <summary>
        /// DispIds 2 to 4 match the run-control slots of the other command interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Run();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Pause();
    }
}
