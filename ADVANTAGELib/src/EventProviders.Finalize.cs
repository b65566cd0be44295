namespace ADVANTAGELib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// Undoes what a provider's add methods set up: under the provider's lock, every helper still
    /// advised is unadvised by its cookie, the connection point is released and both fields are
    /// cleared, so a later add starts again through Init.
    /// </summary>
    internal static class EventProviderConnection
    {
        internal static void Release(object provider, ref IConnectionPoint connectionPoint, ref ArrayList eventSinkHelpers, Func<object, int> cookieOf)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(provider, ref lockTaken);
                if (connectionPoint != null)
                {
                    foreach (object helper in eventSinkHelpers)
                    {
                        connectionPoint.Unadvise(cookieOf(helper));
                    }
                    Marshal.ReleaseComObject(connectionPoint);
                    connectionPoint = null;
                    eventSinkHelpers = null;
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(provider);
                }
            }
        }
    }

    // Dispose calls this.Finalize(), so each provider's Finalize is a method of its own rather
    // than a destructor, which C# would not let Dispose call.
#pragma warning disable CS0465
    internal sealed partial class ICCTVEvent_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnection.Release(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, helper => ((ICCTVEvent_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IGTEngineTourEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnection.Release(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, helper => ((IGTEngineTourEvents_SinkHelper)helper).m_dwCookie);
        }
    }

    internal sealed partial class IMessageQueueEvents_EventProvider
    {
        private void Finalize()
        {
            EventProviderConnection.Release(this, ref this.m_ConnectionPoint, ref this.m_aEventSinkHelpers, helper => ((IMessageQueueEvents_SinkHelper)helper).m_dwCookie);
        }
    }
#pragma warning restore CS0465
}
