/*
 * Declares a COM interface for a pattern, an indexed list of commands. Each command has a type, a
 * string parameter, a duration and a preset id. Commands are written with put_Command or
 * put_Command2 and read back field by field through index-based getters.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("7A0149F0-C555-11D2-BB47-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvPattern
    {
        /// <summary>
        /// Param is marshaled as a BSTR. This overload has no presetId argument, so put_Command2 is
        /// the one to use when a preset id must be stored.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void put_Command([In] short CommandType, [In, MarshalAs(UnmanagedType.BStr)] string Param, [In] int Duration);
        /// <summary>
        /// Each indexed getter reads one field of the entry at index, so reading a whole entry
        /// takes one call per field; get_CommandCount gives the number of entries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        short get_CommandType([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)] [return: MarshalAs(UnmanagedType.BStr)]
        string get_CommandParam([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        int get_CommandDuration([In] int index);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        int get_CommandCount();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        int get_presetId([In] int index);
        /// <summary>
        /// This is the same as put_Command plus a presetId, which get_presetId returns for that
        /// entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void put_Command2([In] short CommandType, [In, MarshalAs(UnmanagedType.BStr)] string Param, [In] int Duration, [In] int presetId);
    }
}
