/*
 * Bridges COM connection-point events from an audio burner to .NET events.
 * IAudioBurnerEvents_Event is the event interface that the runtime pairs with the
 * IAudioBurnerEvents source through ComEventInterface. IAudioBurnerEvents_EventProvider turns each
 * add or remove into an Update call that changes a delegate field on its Sink.
 * IAudioBurnerEvents_SinkHelper implements the source interface, so the COM object calls its
 * methods, and each method forwards to the delegate stored in the matching field. The seven
 * events, seven fields and seven sink methods correspond one to one by name, so a new callback
 * needs all three.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComVisible(false) keeps this interface out of what COM sees, and FHidden hides it in type
    /// library browsers.
    /// </summary>
    [ComEventInterface(typeof(IAudioBurnerEvents), typeof(IAudioBurnerEvents_EventProvider)), Guid("E8D8C914-10E8-45EC-B4A5-0786816B77CB"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IAudioBurnerEvents_Event
    {
        event IAudioBurnerEvents_OnProgressEventHandler OnProgress;
        event IAudioBurnerEvents_OnBufferEventHandler OnBuffer;
        event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin;
    }

    internal sealed class IAudioBurnerEvents_EventProvider : ComEventProvider<IAudioBurnerEvents_SinkHelper>, IAudioBurnerEvents_Event
    {
        /// <summary>
        /// Hands the base both the event source object and the outgoing interface type that the
        /// sink implements.
        /// </summary>
        public IAudioBurnerEvents_EventProvider(object source) : base(source, typeof(IAudioBurnerEvents))
        {
        }

        /// <summary>
        /// Each accessor wraps the delegate change in a lambda passed to Update, so the change to
        /// Sink goes through the base instead of being applied directly. Adding the same handler
        /// twice puts it in the invocation list twice, and each removal takes out one occurrence.
        /// Removing a handler that was never added leaves the field unchanged.
        /// </summary>
        public event IAudioBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event IAudioBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event IAudioBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
        public event IAudioBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin { add { Update(() => Sink.m_OnCloseSessionBeginDelegate += value); } remove { Update(() => Sink.m_OnCloseSessionBeginDelegate -= value); } }
        public event IAudioBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd { add { Update(() => Sink.m_OnCloseSessionEndDelegate += value); } remove { Update(() => Sink.m_OnCloseSessionEndDelegate -= value); } }
        public event IAudioBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun { add { Update(() => Sink.m_OnBufferUnderrunDelegate += value); } remove { Update(() => Sink.m_OnBufferUnderrunDelegate -= value); } }
        public event IAudioBurnerEvents_OnTrackWriteBeginEventHandler OnTrackWriteBegin { add { Update(() => Sink.m_OnTrackWriteBeginDelegate += value); } remove { Update(() => Sink.m_OnTrackWriteBeginDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IAudioBurnerEvents_SinkHelper : IAudioBurnerEvents
    {
        /// <summary>
        /// These public fields are written by the provider's add and remove accessors. A null field
        /// means that event has no subscriber.
        /// </summary>
        public IAudioBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IAudioBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IAudioBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
        public IAudioBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;
        public IAudioBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;
        public IAudioBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;
        public IAudioBurnerEvents_OnTrackWriteBeginEventHandler m_OnTrackWriteBeginDelegate;

        /// <summary>
        /// The ?. makes a callback with no subscriber a no-op. The field is read once, so the null
        /// check and the call use the same delegate instance.
        /// </summary>
        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// CancelBurning is passed by ref through the whole invocation list, so each handler sees
        /// the value left by the one before, and the last value goes back to the COM caller. With
        /// no handler it returns unchanged. For example, if a first handler sets true and a second
        /// leaves it alone, the caller gets true.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
        public void OnCloseSessionBegin() { m_OnCloseSessionBeginDelegate?.Invoke(); }
        public void OnCloseSessionEnd() { m_OnCloseSessionEndDelegate?.Invoke(); }
        public void OnBufferUnderrun() { m_OnBufferUnderrunDelegate?.Invoke(); }
        public void OnTrackWriteBegin(int TrackNumber) { m_OnTrackWriteBeginDelegate?.Invoke(TrackNumber); }
    }
}
