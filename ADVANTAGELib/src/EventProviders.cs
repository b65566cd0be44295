/*
 * Connects COM connection-point events to .NET delegates for several COM event interfaces. Each
 * *_SinkHelper implements one COM outgoing interface and forwards each incoming call to the
 * matching delegate field, if that field is set. Each *_EventProvider reaches its event source
 * through a weak reference. On the first add_ call it looks up the connection point for a fixed
 * interface id, then advises one new sink helper per added handler and keeps it, with its cookie,
 * in a list. remove_ calls find the matching helper and unadvise it; when the last helper goes,
 * they release the connection point, so the next add_ starts again from Init. All add and remove
 * work runs under a lock on the provider.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ADVANTAGELib
{
    /// <summary>
    /// ClassInterfaceType.None keeps COM from generating a class interface, so the source sees only
    /// the implemented event interface; FHidden hides the type in type library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ICCTVEvent_SinkHelper : ICCTVEvent
    {
        /// <summary>
        /// The provider sets just one of these five fields on each helper instance, so for that
        /// helper every other callback finds its delegate null and does nothing.
        /// </summary>
        public ICCTVEvent_CameraStateNotifyEventHandler m_CameraStateNotifyDelegate;
        public ICCTVEvent_CamOrMonLockedEventHandler m_CamOrMonLockedDelegate;
        public ICCTVEvent_CamOrMonUnLockedEventHandler m_CamOrMonUnLockedDelegate;
        public ICCTVEvent_RegMonToCamEventHandler m_RegMonToCamDelegate;
        public ICCTVEvent_UnRegMonToCamEventHandler m_UnRegMonToCamDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper; the provider passes it back
        /// to Unadvise to detach exactly this sink.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Called by the COM source through the connection point. The null check is needed because
        /// each helper carries only one delegate, and a callback can also arrive between Advise and
        /// the delegate assignment in the add_ method.
        /// </summary>
        public void CameraStateNotify(int arg1, int arg2, int arg3, int arg4, int arg5)
        {
            if (this.m_CameraStateNotifyDelegate != null)
            {
                this.m_CameraStateNotifyDelegate(arg1, arg2, arg3, arg4, arg5);
            }
        }

        public void CamOrMonLocked(int arg1, int arg2)
        {
            if (this.m_CamOrMonLockedDelegate != null)
            {
                this.m_CamOrMonLockedDelegate(arg1, arg2);
            }
        }

        public void CamOrMonUnLocked(int arg1, int arg2)
        {
            if (this.m_CamOrMonUnLockedDelegate != null)
            {
                this.m_CamOrMonUnLockedDelegate(arg1, arg2);
            }
        }

        public void RegMonToCam(int arg1, int arg2)
        {
            if (this.m_RegMonToCamDelegate != null)
            {
                this.m_RegMonToCamDelegate(arg1, arg2);
            }
        }

        public void UnRegMonToCam(int arg1, int arg2)
        {
            if (this.m_UnRegMonToCamDelegate != null)
            {
                this.m_UnRegMonToCamDelegate(arg1, arg2);
            }
        }

        /// <summary>
        /// Internal, so code outside this assembly cannot create helpers; within this code, the
        /// providers create one per added handler.
        /// </summary>
        internal ICCTVEvent_SinkHelper()
        {
        }
    }

    internal sealed partial class ICCTVEvent_EventProvider : ICCTVEvent_Event, IDisposable
    {
        /// <summary>
        /// Weak reference to the COM event source, so the provider does not keep the source alive;
        /// once it is collected Target returns null, and Init depends on it still being reachable.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        /// <summary>
        /// Advised sink helpers, one per added handler in add order. It is null before the first
        /// add and again after the last remove.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface. Null means not yet initialised or fully torn
        /// down, and the add_ methods test this field to decide whether to call Init.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Lazily binds to the source. It is called only from add_ methods, under the provider
        /// lock, when m_ConnectionPoint is null, and it also starts a fresh empty helper list.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Interface id of the outgoing event interface that FindConnectionPoint must match on
            // the container.
            Guid guid = new Guid("6A9ACD71-9C42-11D3-9049-00105A6E778D");
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
            // Stored before any Advise, so every add_ call can use it right after this returns.
            this.m_ConnectionPoint = point;
            // A new list replaces any earlier one. The remove path sets the list to null at the
            // same moment it clears the connection point, so no helpers are lost here.
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Registers one handler. Each call creates its own sink and Advise cookie, so adding the
        /// same delegate twice gives two subscriptions and two callbacks per event, and it needs
        /// two remove calls.
        /// </summary>
        public void add_CameraStateNotify(ICCTVEvent_CameraStateNotifyEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                // Locks on the provider itself, so adds and removes of every event on this
                // provider are serialized. lockTaken records whether the lock was really acquired,
                // so the finally block only exits a lock that is held.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // The first add, or the first add after all handlers were removed, binds to the
                // connection point again.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // A fresh helper per handler, so removing one handler can unadvise just its own
                // sink.
                ICCTVEvent_SinkHelper helper = new ICCTVEvent_SinkHelper();
                int cookie = 0;
                // Advise hands the sink to the COM source. If it throws, the helper is never added
                // to the list and the lock is still released by the finally block.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                // The cookie must be kept before the helper goes into the list, because remove
                // uses it for Unadvise.
                helper.m_dwCookie = cookie;
                helper.m_CameraStateNotifyDelegate = eventHandler;
                // Only an advised helper is listed, so the list count matches the number of live
                // subscriptions.
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Exit runs only when Enter succeeded, so an exception thrown before the lock was
                // acquired does not lead to exiting a lock that is not held.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Detaches the first helper whose CameraStateNotify delegate equals the given handler.
        /// Delegate equality compares target and method, so a different delegate instance made for
        /// the same method and object also matches. A handler that is not found, or a call before
        /// any add, changes nothing.
        /// </summary>
        public void remove_CameraStateNotify(ICCTVEvent_CameraStateNotifyEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null means nothing was ever added or everything was already torn down; nothing
                // is done then.
                if (this.m_aEventSinkHelpers != null)
                {
                    // Count is read before RemoveAt, so it is the list size before this removal.
                    // The loop still stays in range because it breaks right after removing.
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ICCTVEvent_SinkHelper helper = (ICCTVEvent_SinkHelper)this.m_aEventSinkHelpers[index];
                        // Helpers added for other events of this provider hold null here and are
                        // skipped.
                        if (helper.m_CameraStateNotifyDelegate != null && helper.m_CameraStateNotifyDelegate.Equals(eventHandler))
                        {
                            // The helper is dropped from the list before Unadvise; if Unadvise
                            // throws, the helper is already gone from the list.
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            // Tells the source to stop calling this sink, using the cookie from
                            // its Advise.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // A count of 1 before removal means the list is now empty. Example:
                            // with handlers for two events added, count is 2 on the first remove
                            // and the connection point is kept; on the second remove count is 1
                            // and it is released.
                            if (count <= 1)
                            {
                                // Releases the runtime callable wrapper's reference to the
                                // connection point; the reference is then set to null so the next
                                // add calls Init again.
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                // Setting the list to null along with the connection point keeps
                                // the two fields null or non-null together, which the add_ and
                                // remove_ checks depend on.
                                this.m_aEventSinkHelpers = null;
                            }
                            // Stops after the first match, so a handler added more than once loses
                            // only one subscription per call.
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Same sequence as add_CameraStateNotify, but the new helper carries only the
        /// CamOrMonLocked delegate, which takes two int arguments.
        /// </summary>
        public void add_CamOrMonLocked(ICCTVEvent_CamOrMonLockedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICCTVEvent_SinkHelper helper = new ICCTVEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CamOrMonLockedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one CamOrMonLocked subscription; it matches only on that delegate field, so
        /// handlers for other events are untouched, even when they are the same method.
        /// </summary>
        public void remove_CamOrMonLocked(ICCTVEvent_CamOrMonLockedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ICCTVEvent_SinkHelper helper = (ICCTVEvent_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_CamOrMonLockedDelegate != null && helper.m_CamOrMonLockedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a CamOrMonUnLocked handler through its own helper, so it shares the
        /// connection point and the lock with the other events.
        /// </summary>
        public void add_CamOrMonUnLocked(ICCTVEvent_CamOrMonUnLockedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICCTVEvent_SinkHelper helper = new ICCTVEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_CamOrMonUnLockedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Mirrors remove_CamOrMonLocked for the unlock event, including releasing the connection
        /// point once the removed helper was the last in the list.
        /// </summary>
        public void remove_CamOrMonUnLocked(ICCTVEvent_CamOrMonUnLockedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ICCTVEvent_SinkHelper helper = (ICCTVEvent_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_CamOrMonUnLockedDelegate != null && helper.m_CamOrMonUnLockedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds a RegMonToCam subscription. A call to Init here serves every event of this
        /// provider, because they all share one connection point.
        /// </summary>
        public void add_RegMonToCam(ICCTVEvent_RegMonToCamEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICCTVEvent_SinkHelper helper = new ICCTVEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_RegMonToCamDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one RegMonToCam subscription. The teardown check counts helpers for all events,
        /// so the connection point stays open while any other event still has a handler.
        /// </summary>
        public void remove_RegMonToCam(ICCTVEvent_RegMonToCamEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ICCTVEvent_SinkHelper helper = (ICCTVEvent_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_RegMonToCamDelegate != null && helper.m_RegMonToCamDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Adds an UnRegMonToCam subscription through a separate advised helper.
        /// </summary>
        public void add_UnRegMonToCam(ICCTVEvent_UnRegMonToCamEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                ICCTVEvent_SinkHelper helper = new ICCTVEvent_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_UnRegMonToCamDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first matching UnRegMonToCam subscription; an unmatched handler leaves every
        /// field unchanged.
        /// </summary>
        public void remove_UnRegMonToCam(ICCTVEvent_UnRegMonToCamEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        ICCTVEvent_SinkHelper helper = (ICCTVEvent_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_UnRegMonToCamDelegate != null && helper.m_UnRegMonToCamDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Casting to IConnectionPointContainer here makes a container that does not support
        /// connection points fail at construction, before any event is added.
        /// </summary>
        public ICCTVEvent_EventProvider(object container)
        {
            // The false argument makes a short weak reference, which stops tracking the object
            // once it is no longer reachable.
            this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Runs the finalization logic now and then stops the garbage collector from running it a
        /// second time for this object.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the tour event interface; its single delegate field means every helper of this type
    /// is set for that one event.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGTEngineTourEvents_SinkHelper : IGTEngineTourEvents
    {
        /// <summary>
        /// Set by add_OnEngineTourEvents right after Advise; until then incoming calls are dropped
        /// by the null check.
        /// </summary>
        public IGTEngineTourEvents_OnEngineTourEventsEventHandler m_OnEngineTourEventsDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The structure is passed by ref, so the handler works on the same struct the call
        /// received, and changes it makes are visible to the caller of this method.
        /// </summary>
        public void OnEngineTourEvents(ref tagTOUREVENT_DATA data)
        {
            if (this.m_OnEngineTourEventsDelegate != null)
            {
                this.m_OnEngineTourEventsDelegate(ref data);
            }
        }

        /// <summary>
        /// Instances are created by IGTEngineTourEvents_EventProvider for each added handler.
        /// </summary>
        internal IGTEngineTourEvents_SinkHelper()
        {
        }
    }

    internal sealed partial class IGTEngineTourEvents_EventProvider : IGTEngineTourEvents_Event, IDisposable
    {
        /// <summary>
        /// Same weak-reference rule as in ICCTVEvent_EventProvider: Init needs the source still
        /// reachable.
        /// </summary>
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Binds to the tour event connection point and resets the helper list. It runs from
        /// add_OnEngineTourEvents under the lock.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            // Interface id of the tour event interface, looked up on the source container.
            Guid guid = new Guid("DB61BF11-7C89-11D3-850E-00104B15CA05");
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// One advised helper per call. With a single event here, the helper list size equals the
        /// number of live tour subscriptions.
        /// </summary>
        public void add_OnEngineTourEvents(IGTEngineTourEvents_OnEngineTourEventsEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IGTEngineTourEvents_SinkHelper helper = new IGTEngineTourEvents_SinkHelper();
                int cookie = 0;
                // The cookie from Advise is stored on the helper for the matching Unadvise in
                // remove_OnEngineTourEvents.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnEngineTourEventsDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Finds the first helper whose delegate equals the handler, unadvises it, and tears down
        /// the connection point when it was the only helper left.
        /// </summary>
        public void remove_OnEngineTourEvents(IGTEngineTourEvents_OnEngineTourEventsEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IGTEngineTourEvents_SinkHelper helper = (IGTEngineTourEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_OnEngineTourEventsDelegate != null && helper.m_OnEngineTourEventsDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count holds the size before removal, so a value of 1 means the list
                            // just became empty.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// The container must implement IConnectionPointContainer, or this cast throws.
        /// </summary>
        public IGTEngineTourEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Same pattern as the other providers: finalization runs at once and is then suppressed.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the message queue event interface; one helper serves just one of its three events,
    /// chosen by which delegate field the provider sets.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IMessageQueueEvents_SinkHelper : IMessageQueueEvents
    {
        /// <summary>
        /// Exactly one of these three fields is non-null on a helper created by
        /// IMessageQueueEvents_EventProvider.
        /// </summary>
        public IMessageQueueEvents_OnMessageAddedEventHandler m_OnMessageAddedDelegate;
        public IMessageQueueEvents_OnMessageRemovedEventHandler m_OnMessageRemovedDelegate;
        public IMessageQueueEvents_OnMessageChangedEventHandler m_OnMessageChangedDelegate;
        public int m_dwCookie;

        /// <summary>
        /// The message data arrives by ref and is handed on by ref, so the handler sees the
        /// caller's struct and not a copy.
        /// </summary>
        public void OnMessageAdded(ref tagMESSAGE_DATA data)
        {
            if (this.m_OnMessageAddedDelegate != null)
            {
                this.m_OnMessageAddedDelegate(ref data);
            }
        }

        /// <summary>
        /// The removed-message event carries only an id, passed on by value.
        /// </summary>
        public void OnMessageRemoved(int messageID)
        {
            if (this.m_OnMessageRemovedDelegate != null)
            {
                this.m_OnMessageRemovedDelegate(messageID);
            }
        }

        public void OnMessageChanged(ref tagMESSAGE_DATA data)
        {
            if (this.m_OnMessageChangedDelegate != null)
            {
                this.m_OnMessageChangedDelegate(ref data);
            }
        }

        /// <summary>
        /// Created by IMessageQueueEvents_EventProvider, once per added handler.
        /// </summary>
        internal IMessageQueueEvents_SinkHelper()
        {
        }
    }

    internal sealed partial class IMessageQueueEvents_EventProvider : IMessageQueueEvents_Event, IDisposable
    {
        private System.WeakReference m_wkConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Resolves the message queue connection point and starts an empty helper list; it is
        /// called only while m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {
            IConnectionPoint point = null;
            Guid guid = new Guid("C75261DC-6620-11D5-879C-005004D876D3");
            ((IConnectionPointContainer)this.m_wkConnectionPointContainer.Target).FindConnectionPoint(ref guid, out point);
            this.m_ConnectionPoint = point;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Subscribes a message-added handler. Each of the three message events adds its own helper
        /// to the shared list under the same lock.
        /// </summary>
        public void add_OnMessageAdded(IMessageQueueEvents_OnMessageAddedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMessageQueueEvents_SinkHelper helper = new IMessageQueueEvents_SinkHelper();
                int cookie = 0;
                // Advise happens before the delegate is set; a message arriving in between reaches
                // OnMessageAdded with a null delegate and is skipped.
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMessageAddedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one message-added subscription. Helpers for the removed and changed events have
        /// a null added delegate and are passed over.
        /// </summary>
        public void remove_OnMessageAdded(IMessageQueueEvents_OnMessageAddedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IMessageQueueEvents_SinkHelper helper = (IMessageQueueEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        // The null test keeps Equals from being called on a null field;
                        // Equals(null) on a set delegate is false, so a null handler matches
                        // nothing.
                        if (helper.m_OnMessageAddedDelegate != null && helper.m_OnMessageAddedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Teardown counts helpers of all three message events together, so the
                            // connection point is released only when none are left.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a message-removed handler on its own helper and cookie.
        /// </summary>
        public void add_OnMessageRemoved(IMessageQueueEvents_OnMessageRemovedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMessageQueueEvents_SinkHelper helper = new IMessageQueueEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMessageRemovedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first helper whose message-removed delegate matches and unadvises it.
        /// </summary>
        public void remove_OnMessageRemoved(IMessageQueueEvents_OnMessageRemovedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IMessageQueueEvents_SinkHelper helper = (IMessageQueueEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_OnMessageRemovedDelegate != null && helper.m_OnMessageRemovedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes a message-changed handler; Init runs first when no connection point is
        /// currently held.
        /// </summary>
        public void add_OnMessageChanged(IMessageQueueEvents_OnMessageChangedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IMessageQueueEvents_SinkHelper helper = new IMessageQueueEvents_SinkHelper();
                int cookie = 0;
                this.m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                helper.m_OnMessageChangedDelegate = eventHandler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one message-changed subscription. A handler added twice needs two calls to fully
        /// detach.
        /// </summary>
        public void remove_OnMessageChanged(IMessageQueueEvents_OnMessageChangedEventHandler eventHandler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int index = 0; index < count; index++)
                    {
                        IMessageQueueEvents_SinkHelper helper = (IMessageQueueEvents_SinkHelper)this.m_aEventSinkHelpers[index];
                        if (helper.m_OnMessageChangedDelegate != null && helper.m_OnMessageChangedDelegate.Equals(eventHandler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(index);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // The last removal releases the connection point and clears the list;
                            // a later add reconnects through Init.
                            if (count <= 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Keeps only a weak reference to the container, after checking through the cast that it
        /// supports connection points.
        /// </summary>
        public IMessageQueueEvents_EventProvider(object container)
        {
            this.m_wkConnectionPointContainer = new System.WeakReference((IConnectionPointContainer)container, false);
        }

        /// <summary>
        /// Finalization runs now and is then suppressed, like in the other providers.
        /// </summary>
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Sink for the device information event interface. It has seven events, and each is forwarded
    /// to its own delegate field when set.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IFlnDeviceInfoEvent_SinkHelper : IFlnDeviceInfoEvent
    {
        /// <summary>
        /// Each field is forwarded from the interface method of the matching name; unset fields
        /// make that callback a no-op.
        /// </summary>
        public IFlnDeviceInfoEvent_OnDeviceAppVersionReportEventHandler m_OnDeviceAppVersionReportDelegate;
        public IFlnDeviceInfoEvent_OnDeviceStatsReportEventHandler m_OnDeviceStatsReportDelegate;
        public IFlnDeviceInfoEvent_OnDeviceDirectoryReportEventHandler m_OnDeviceDirectoryReportDelegate;
        public IFlnDeviceInfoEvent_OnDeviceBootromReportEventHandler m_OnDeviceBootromReportDelegate;
        public IFlnDeviceInfoEvent_OnDeviceActionResultReportEventHandler m_OnDeviceActionResultReportDelegate;
        public IFlnDeviceInfoEvent_OnDeviceConfigReportEventHandler m_OnDeviceConfigReportDelegate;
        public IFlnDeviceInfoEvent_OnDeviceReaderStatusReportEventHandler m_OnDeviceReaderStatusReportDelegate;
        /// <summary>
        /// Advise cookie kept for Unadvise, as in the other sink helpers.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each report struct is passed by ref straight to the handler, so the handler sees the
        /// caller's data and not a copy.
        /// </summary>
        public void OnDeviceAppVersionReport(ref tagDeviceVersionReport data)
        {
            if (this.m_OnDeviceAppVersionReportDelegate != null)
            {
                this.m_OnDeviceAppVersionReportDelegate(ref data);
            }
        }

        public void OnDeviceStatsReport(ref tagDeviceStatsReport data)
        {
            if (this.m_OnDeviceStatsReportDelegate != null)
            {
                this.m_OnDeviceStatsReportDelegate(ref data);
            }
        }

        public void OnDeviceDirectoryReport(ref tagDeviceDirectoryReport data)
        {
            if (this.m_OnDeviceDirectoryReportDelegate != null)
            {
                this.m_OnDeviceDirectoryReportDelegate(ref data);
            }
        }

        public void OnDeviceBootromReport(ref tagDeviceAppImageReport data)
        {
            if (this.m_OnDeviceBootromReportDelegate != null)
            {
                this.m_OnDeviceBootromReportDelegate(ref data);
            }
        }

        public void OnDeviceActionResultReport(ref tagDeviceActionResult data)
        {
            if (this.m_OnDeviceActionResultReportDelegate != null)
            {
                this.m_OnDeviceActionResultReportDelegate(ref data);
            }
        }

        public void OnDeviceConfigReport(ref tagDeviceConfigReport data)
        {
            if (this.m_OnDeviceConfigReportDelegate != null)
            {
                this.m_OnDeviceConfigReportDelegate(ref data);
            }
        }

        /// <summary>
        /// Forwards reader status reports with the same null check and by-ref passing as the other
        /// report callbacks.
        /// </summary>
        public void OnDeviceReaderStatusReport(ref tagDeviceReaderStatusReport data)
        {
            if (this.m_OnDeviceReaderStatusReportDelegate != null)
            {
                this.m_OnDeviceReaderStatusReportDelegate(ref data);
            }
        }

        /// <summary>
        /// Internal constructor, so only code in this assembly can create these sinks.
        /// </summary>
        internal IFlnDeviceInfoEvent_SinkHelper()
        {
        }
    }
}
