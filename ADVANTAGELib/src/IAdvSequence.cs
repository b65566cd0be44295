/*
 * Declares a COM interface for a sequence of commands. Each entry holds a command type, object id,
 * order and duration. Entries are written with put_Command and read back either field by field
 * with the indexed getters or all at once with get_Command. LoadSequenceCommands is a separate
 * call with no arguments.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("F8F38B1F-A5F2-11D2-BB41-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvSequence
    {
        /// <summary>
        /// Takes all four fields of one entry at once; CommandType is a short and the rest are
        /// ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void put_Command([In] short CommandType, [In] int lObjectId, [In] int CommandOrder, [In] int Duration);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        short get_CommandType([In] int index);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        int get_CommandOrder([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        int get_CommandObjectId([In] int index);
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall)]
        int get_CommandDuration([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        int get_CommandCount();
        /// <summary>
        /// Takes no arguments and returns nothing, so any effect shows only through the getters.
        /// </summary>
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall)]
        void LoadSequenceCommands();
        /// <summary>
        /// Returns all four fields of the entry at index through out parameters in one call,
        /// instead of four separate getter calls.
        /// </summary>
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall)]
        void get_Command([In] int index, out short CommandType, out int lObjectId, out int CommandOrder, out int Duration);
    }
}
