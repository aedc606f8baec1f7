/*
 * Turns the grabber's OnProgress COM callback into a .NET event. Subscribing on a Grabber makes
 * the runtime use IGrabberEvents_EventProvider, whose accessors change the sink's one delegate
 * field through Update. IGrabberEvents_SinkHelper then forwards each call to that field.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IGrabberEvents), typeof(IGrabberEvents_EventProvider)), Guid("EE3C0173-F225-4FDB-AE49-DB46C164CC9E"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IGrabberEvents_Event
    {
        event IGrabberEvents_OnProgressEventHandler OnProgress;
    }

    internal sealed class IGrabberEvents_EventProvider : ComEventProvider<IGrabberEvents_SinkHelper>, IGrabberEvents_Event
    {
        public IGrabberEvents_EventProvider(object source) : base(source, typeof(IGrabberEvents))
        {
        }

        public event IGrabberEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IGrabberEvents_SinkHelper : IGrabberEvents
    {
        public IGrabberEvents_OnProgressEventHandler m_OnProgressDelegate;

        /// <summary>
        /// Percent and TimeRemaining pass through unchanged, and with no subscriber the call is a
        /// no-op.
        /// </summary>
        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
    }
}
