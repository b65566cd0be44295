/*
 * Declares the COM command interface that stops a sequence. It extends IAdvCCTVCommand with the
 * same Run, Stop and Pause members as the other commands.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("1C6FA6F0-C52A-11D2-BB47-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvStopSequenceCommand : IAdvCCTVCommand
    {
        /// <summary>
        /// Run executes the stop-sequence command itself, while Stop and Pause keep DispIds 3 and
        /// 4.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void Run();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Stop();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void Pause();
    }
}
