/*
 * Declares a COM interface that answers access checks for an option at a given access level.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("55343F0D-7FF7-11D2-BB3A-00104B6564E2"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvPermissions
    {
        /// <summary>
        /// ComAliasName keeps the type-library enum names, and the bool result is marshaled as a
        /// COM VARIANT_BOOL.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        bool CheckAccess([In, ComAliasName("ADVANTAGELib.AdvOption")] AdvOption option, [In, ComAliasName("ADVANTAGELib.AdvAccessLevel")] AdvAccessLevel level);
    }
}
