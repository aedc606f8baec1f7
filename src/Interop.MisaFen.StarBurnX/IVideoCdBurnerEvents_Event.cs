/*
 * Lets .NET code handle the Video CD burner's three COM events as C# events.
 * IVideoCdBurnerEvents_Event carries a ComEventInterface attribute naming
 * IVideoCdBurnerEvents_EventProvider, whose accessors run each handler change inside the base
 * class's Update and store it on a public delegate field of Sink. That sink, an
 * IVideoCdBurnerEvents_SinkHelper, implements the COM source interface and relays each call to its
 * field.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IVideoCdBurnerEvents), typeof(IVideoCdBurnerEvents_EventProvider)), Guid("7E3C465C-B899-482A-9CFF-DE10CA6FE85C"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IVideoCdBurnerEvents_Event
    {
        event IVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        event IVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }

    internal sealed class IVideoCdBurnerEvents_EventProvider : ComEventProvider<IVideoCdBurnerEvents_SinkHelper>, IVideoCdBurnerEvents_Event
    {
        public IVideoCdBurnerEvents_EventProvider(object source) : base(source, typeof(IVideoCdBurnerEvents))
        {
        }

        public event IVideoCdBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event IVideoCdBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IVideoCdBurnerEvents_SinkHelper : IVideoCdBurnerEvents
    {
        public IVideoCdBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IVideoCdBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IVideoCdBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        /// <summary>
        /// Percent goes to the handlers as received; nothing here limits it to the 0 to 100 range.
        /// </summary>
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// The ref CancelBurning is shared by all handlers, and whatever the last one leaves is
        /// returned to COM. With no handler it stays as COM passed it.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
    }
}
