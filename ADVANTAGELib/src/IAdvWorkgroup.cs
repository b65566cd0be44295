/*
 * Dual COM interface over a single workgroup: its id, name, void and card flags, group type,
 * partition and anti-passback settings, primary and secondary contact strings, a read-only access
 * policy and a Save call. Because the interface is ComImport, member order must follow the COM
 * vtable, and each DispId must match the dispatch id that late-bound callers use, so reordering or
 * renumbering breaks calls. Strings cross as BSTRs.
 */
namespace ADVANTAGELib
{
    using System.Runtime.InteropServices;

    [ComImport]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    [Guid("E111BA10-D6A4-11D2-BB4D-00104B6564E2")]
    public interface IAdvWorkgroup
    {
        [DispId(1)]
        int Id { get; }
        [DispId(2)]
        string Name { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// With no MarshalAs, a bool on a COM interface is marshaled as a VARIANT_BOOL.
        /// </summary>
        [DispId(3)]
        bool Void { get; [param: In] set; }
        [DispId(5)]
        bool ClearCardNo { get; [param: In] set; }
        [DispId(6)]
        void VoidEntireWorkgroup([In] bool bVoid);
        [DispId(8)]
        AdvWorkgroupType GroupType { get; [param: In] set; }
        [DispId(9)]
        bool Partition { get; [param: In] set; }
        [DispId(10)]
        bool IsAntiPassback { get; [param: In] set; }
        /// <summary>
        /// Only a getter exists, so the policy object cannot be replaced through this interface.
        /// </summary>
        [DispId(11)]
        IAdvAccessPolicy AccessPolicy { [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(12)]
        string PrimaryContactName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(13)]
        string PrimaryContactAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(14)]
        string PrimaryContactTitle { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(15)]
        string PrimaryContactPhone { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// Ids switch to hex here: 0x10 is 16, right after 15, and the run goes on to 0x17, which
        /// is 23, with 20 written in decimal.
        /// </summary>
        [DispId(0x10)]
        string PrimaryContactFax { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x11)]
        string PrimaryContactMobile { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x12)]
        string SecondaryContactName { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x13)]
        string SecondaryContactAddress { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(20)]
        string SecondaryContactTitle { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x15)]
        string SecondaryContactPhone { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x16)]
        string SecondaryContactFax { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        [DispId(0x17)]
        string SecondaryContactMobile { [return: MarshalAs(UnmanagedType.BStr)] get; [param: MarshalAs(UnmanagedType.BStr), In] set; }
        /// <summary>
        /// Save is 0x19, that is 25, and DisableAccessControl after it is 0x1a, that is 26.
        /// </summary>
        [DispId(0x19)]
        void Save();
        [DispId(0x1a)]
        bool DisableAccessControl { get; [param: In] set; }
    }
}
