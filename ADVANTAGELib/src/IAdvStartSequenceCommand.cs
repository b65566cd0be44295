/*
 * Declares the COM command interface that starts a sequence, extending IAdvCCTVCommand with Run,
 * Stop and Pause dispatched to the native object.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("CEE8B620-C48F-11D2-BB47-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvStartSequenceCommand : IAdvCCTVCommand
    {
        /// <summary>
        /// DispIds 2 to 4 match the run-control slots of the other command interfaces.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Pause();
    }
}
