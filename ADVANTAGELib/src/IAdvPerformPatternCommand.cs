/*
 * Declares the COM command interface for running a pattern, extending IAdvCCTVCommand with Run,
 * Stop and Pause dispatched to the native object.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("3C540730-C54C-11D2-BB47-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvPerformPatternCommand : IAdvCCTVCommand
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
