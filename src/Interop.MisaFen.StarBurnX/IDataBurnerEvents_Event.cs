/*
 * Maps the data burner's COM event source, IDataBurnerEvents, onto nine .NET events. The runtime
 * builds IDataBurnerEvents_EventProvider for a subscriber. Its accessors change delegate fields on
 * an IDataBurnerEvents_SinkHelper through Update, and the COM object calls the sink's methods,
 * which invoke those fields. OnNameCollision is the one callback here that returns a value, and
 * three callbacks take ref parameters, so handlers can send answers back to the burner.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComEventInterface pairs the source interface with the provider type that the runtime
    /// instantiates when an event on a DataBurner is subscribed.
    /// </summary>
    [ComEventInterface(typeof(IDataBurnerEvents), typeof(IDataBurnerEvents_EventProvider)), Guid("E82E1BAF-FE42-4B10-9DDA-D226B0F51859"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IDataBurnerEvents_Event
    {
        event IDataBurnerEvents_OnProgressEventHandler OnProgress;
        event IDataBurnerEvents_OnBufferEventHandler OnBuffer;
        event IDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision;
        event IDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IDataBurnerEvents_OnVerifyEventHandler OnVerify;
        event IDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin;
        event IDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd;
        event IDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun;
        event IDataBurnerEvents_OnFileIgnoredEventHandler OnFileIgnored;
    }

    /// <summary>
    /// The class is sealed and internal, so callers reach it only through IDataBurnerEvents_Event,
    /// which DataBurner inherits.
    /// </summary>
    internal sealed class IDataBurnerEvents_EventProvider : ComEventProvider<IDataBurnerEvents_SinkHelper>, IDataBurnerEvents_Event
    {
        public IDataBurnerEvents_EventProvider(object source) : base(source, typeof(IDataBurnerEvents))
        {
        }

        /// <summary>
        /// Each add and remove passes Update a lambda that combines or removes the handler on the
        /// matching Sink field. Each event name must stay paired with its field name.
        /// </summary>
        public event IDataBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event IDataBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event IDataBurnerEvents_OnNameCollisionEventHandler OnNameCollision { add { Update(() => Sink.m_OnNameCollisionDelegate += value); } remove { Update(() => Sink.m_OnNameCollisionDelegate -= value); } }
        public event IDataBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
        public event IDataBurnerEvents_OnVerifyEventHandler OnVerify { add { Update(() => Sink.m_OnVerifyDelegate += value); } remove { Update(() => Sink.m_OnVerifyDelegate -= value); } }
        public event IDataBurnerEvents_OnCloseSessionBeginEventHandler OnCloseSessionBegin { add { Update(() => Sink.m_OnCloseSessionBeginDelegate += value); } remove { Update(() => Sink.m_OnCloseSessionBeginDelegate -= value); } }
        public event IDataBurnerEvents_OnCloseSessionEndEventHandler OnCloseSessionEnd { add { Update(() => Sink.m_OnCloseSessionEndDelegate += value); } remove { Update(() => Sink.m_OnCloseSessionEndDelegate -= value); } }
        public event IDataBurnerEvents_OnBufferUnderrunEventHandler OnBufferUnderrun { add { Update(() => Sink.m_OnBufferUnderrunDelegate += value); } remove { Update(() => Sink.m_OnBufferUnderrunDelegate -= value); } }
        public event IDataBurnerEvents_OnFileIgnoredEventHandler OnFileIgnored { add { Update(() => Sink.m_OnFileIgnoredDelegate += value); } remove { Update(() => Sink.m_OnFileIgnoredDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDataBurnerEvents_SinkHelper : IDataBurnerEvents
    {
        /// <summary>
        /// Each field holds the combined handlers for one event, and a null field makes that
        /// callback do nothing.
        /// </summary>
        public IDataBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IDataBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IDataBurnerEvents_OnNameCollisionEventHandler m_OnNameCollisionDelegate;
        public IDataBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
        public IDataBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;
        public IDataBurnerEvents_OnCloseSessionBeginEventHandler m_OnCloseSessionBeginDelegate;
        public IDataBurnerEvents_OnCloseSessionEndEventHandler m_OnCloseSessionEndDelegate;
        public IDataBurnerEvents_OnBufferUnderrunEventHandler m_OnBufferUnderrunDelegate;
        public IDataBurnerEvents_OnFileIgnoredEventHandler m_OnFileIgnoredDelegate;

        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// The method returns the result of the last handler in the invocation list. With no
        /// handler, ?. yields null and ?? turns it into default, which is the enum value numbered
        /// zero. AddingFileName is passed by ref through every handler, so a rename by one handler
        /// is what the next handler and the COM caller see.
        /// </summary>
        public STARBURN_NAME_COLLISION_SOLUTION OnNameCollision(string ExistingFilePath, string AddingFilePath, ref string AddingFileName) { return m_OnNameCollisionDelegate?.Invoke(ExistingFilePath, AddingFilePath, ref AddingFileName) ?? default(STARBURN_NAME_COLLISION_SOLUTION); }
        /// <summary>
        /// With no handler attached, CancelBurning goes back to the COM caller exactly as it came
        /// in.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
        public void OnVerify(int Percent, int TimeRemaining) { m_OnVerifyDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnCloseSessionBegin() { m_OnCloseSessionBeginDelegate?.Invoke(); }
        public void OnCloseSessionEnd() { m_OnCloseSessionEndDelegate?.Invoke(); }
        public void OnBufferUnderrun() { m_OnBufferUnderrunDelegate?.Invoke(); }
        /// <summary>
        /// CancelAdding works like CancelBurning. The value left by the last handler is returned to
        /// the COM caller, and with no handler it is returned as it came in.
        /// </summary>
        public void OnFileIgnored(string IgnoredFilePath, STARBURN_FILE_TREE_PROGRESS_IGNORE_REASON Reason, ref bool CancelAdding) { m_OnFileIgnoredDelegate?.Invoke(IgnoredFilePath, Reason, ref CancelAdding); }
    }
}
