/*
 * Declares a COM callback interface that receives object-change notifications as
 * AdvObjectEventInfo values.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("39910091-A6D8-4724-A002-EE690B9B94BD"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvObjectEventsCallback
    {
        /// <summary>
        /// The info argument is input only and nothing is returned to the caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void OnChange([In] AdvObjectEventInfo info);
    }
}
