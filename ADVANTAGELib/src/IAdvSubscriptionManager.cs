/*
 * Declares a COM interface for managing notification subscriptions. Entity-status subscriptions
 * are keyed by object id and area-data subscriptions by area id. Each kind has a subscribe and
 * unsubscribe pair, plus one call that removes all subscriptions.
 */
namespace ADVANTAGELib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("A8B2D378-1FF2-4252-9BAC-A81F1302D787"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface IAdvSubscriptionManager
    {
        /// <summary>
        /// The same lObjectId should be passed to UnsubscribeFromEntityStatusNotifications later,
        /// since that is the key both calls take.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeToEntityStatusNotifications([In] int lObjectId);
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall)]
        void UnsubscribeFromEntityStatusNotifications([In] int lObjectId);
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall)]
        void SubscribeToAreaDataNotifications([In] int AreaId);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall)]
        void UnsubscribeFromAreaDataNotifications([In] int AreaId);
        /// <summary>
        /// Takes no id, so it applies across both subscription kinds rather than to a single key.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveAllSubscriptions();
    }
}
