/*
 * Lets .NET code handle the UDF data burner's eight COM events as C# events.
 * IUDFDataBurnerEvents_Event is what callers subscribe through, and its ComEventInterface
 * attribute sends the runtime to IUDFDataBurnerEvents_EventProvider. That provider's accessors add
 * or remove handlers on the public delegate fields of its Sink inside the base class's Update
 * call. The sink, an IUDFDataBurnerEvents_SinkHelper, implements the COM source interface and
 * forwards each incoming call to its field, returning a value only for OnNameCollision.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IUDFDataBurnerEvents), typeof(IUDFDataBurnerEvents_EventProvider)), Guid("E9F6BEA3-EA04-4020-AB4D-BD3346704A35"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IUDFDataBurnerEvents_Event
    {
        event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress;
        event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer;
        event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify;
        event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
    }

    internal sealed class IUDFDataBurnerEvents_EventProvider : ComEventProvider<IUDFDataBurnerEvents_SinkHelper>, IUDFDataBurnerEvents_Event
    {
        /// <summary>
        /// Gives the base class the COM object that raises the events and the source interface the
        /// sink implements.
        /// </summary>
        public IUDFDataBurnerEvents_EventProvider(object source) : base(source, typeof(IUDFDataBurnerEvents))
        {
        }

        public event IUDFDataBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision { add { Update(() => Sink.m_OnNameCollisionDelegate += value); } remove { Update(() => Sink.m_OnNameCollisionDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnVerifyEventHandler OnVerify { add { Update(() => Sink.m_OnVerifyDelegate += value); } remove { Update(() => Sink.m_OnVerifyDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin { add { Update(() => Sink.m_OnCloseSessionBeginDelegate += value); } remove { Update(() => Sink.m_OnCloseSessionBeginDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd { add { Update(() => Sink.m_OnCloseSessionEndDelegate += value); } remove { Update(() => Sink.m_OnCloseSessionEndDelegate -= value); } }
        public event IUDFDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun { add { Update(() => Sink.m_OnBufferUnderrunDelegate += value); } remove { Update(() => Sink.m_OnBufferUnderrunDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IUDFDataBurnerEvents_SinkHelper : IUDFDataBurnerEvents
    {
        /// <summary>
        /// Each field is null until its first handler is added and goes back to null when the last
        /// one is removed; that null case is what the ?. calls below test for.
        /// </summary>
        public IUDFDataBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IUDFDataBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IUDFDataBurnerEvents_OnNameCollisionEventHandler m_OnNameCollisionDelegate;
        public IUDFDataBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
        public IUDFDataBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;
        public IUDFDataBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;
        public IUDFDataBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;
        public IUDFDataBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;

        /// <summary>
        /// Percent and TimeRemaining pass through as the COM side sent them; the sink checks no
        /// range and converts no unit.
        /// </summary>
        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// The multicast invoke returns only the last handler's solution. All handlers share
        /// AddingFileName by reference, so a name one handler sets is what the next handler sees
        /// and what goes back to COM. With no handler the ?? yields the enum's zero value, and
        /// AddingFileName is returned as it came in.
        /// </summary>
        public STARBURN_NAME_COLLISION_SOLUTION OnNameCollision(string ExistingFilePath, string AddingFilePath, ref string AddingFileName) { return m_OnNameCollisionDelegate?.Invoke(ExistingFilePath, AddingFilePath, ref AddingFileName) ?? default(STARBURN_NAME_COLLISION_SOLUTION); }
        /// <summary>
        /// CancelBurning works the same way: one variable serves all handlers, and the last write
        /// wins.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
        public void OnVerify(int Percent, int TimeRemaining) { m_OnVerifyDelegate?.Invoke(Percent, TimeRemaining); }
        /// <summary>
        /// These three events carry no arguments, so a handler learns only that the moment was
        /// reached.
        /// </summary>
        public void OnCloseSessionBegin() { m_OnCloseSessionBeginDelegate?.Invoke(); }
        public void OnCloseSessionEnd() { m_OnCloseSessionEndDelegate?.Invoke(); }
        public void OnBufferUnderrun() { m_OnBufferUnderrunDelegate?.Invoke(); }
    }
}
