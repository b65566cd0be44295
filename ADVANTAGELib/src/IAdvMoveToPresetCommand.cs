/*
 * Declares the COM command interface for moving to a preset, extending IAdvCCTVCommand with run
 * control and two extra operations; every call goes to the native object.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7B26ED80-C13F-11D2-BB46-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvMoveToPresetCommand : IAdvCCTVCommand
    {
        /// <summary>
        /// Run, Stop and Pause take DispIds 2 to 4, matching the other command interfaces; Save and
        /// Clear use 6 and 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Run();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void Stop();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void Pause();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void Clear();
    }
}
