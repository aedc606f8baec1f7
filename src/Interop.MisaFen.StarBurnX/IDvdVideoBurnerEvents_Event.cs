/*
 * Routes the DVD-video burner's three COM callbacks to .NET events. The runtime creates
 * IDvdVideoBurnerEvents_EventProvider for a DVDVideoBurner when handlers are attached. Its add and
 * remove accessors change the matching delegate field on its Sink through Update.
 * IDvdVideoBurnerEvents_SinkHelper implements the source interface and invokes those fields when
 * the COM object calls it.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IDvdVideoBurnerEvents), typeof(IDvdVideoBurnerEvents_EventProvider)), Guid("FB690C62-F056-4EFF-9E7D-56B55676E2F6"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IDvdVideoBurnerEvents_Event
    {
        event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress;
        event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer;
        event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }

    internal sealed class IDvdVideoBurnerEvents_EventProvider : ComEventProvider<IDvdVideoBurnerEvents_SinkHelper>, IDvdVideoBurnerEvents_Event
    {
        /// <summary>
        /// Passes the event source and the source interface type to the base.
        /// </summary>
        public IDvdVideoBurnerEvents_EventProvider(object source) : base(source, typeof(IDvdVideoBurnerEvents))
        {
        }

        /// <summary>
        /// The event, its field and its sink method share a name stem, so all three must change
        /// together when a callback is added.
        /// </summary>
        public event IDvdVideoBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event IDvdVideoBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDvdVideoBurnerEvents_SinkHelper : IDvdVideoBurnerEvents
    {
        public IDvdVideoBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IDvdVideoBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IDvdVideoBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// CancelBurning flows by ref through every handler in order and then goes back to the COM
        /// caller. With no handler attached, it returns as passed.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
    }
}
