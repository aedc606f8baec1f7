/*
 * Lets .NET code handle the Super Video CD burner's three COM events as C# events. The
 * ComEventInterface attribute ties ISuperVideoCdBurnerEvents_Event to
 * ISuperVideoCdBurnerEvents_EventProvider, whose accessors add or remove handlers on the public
 * delegate fields of its Sink inside the base class's Update call. The sink, an
 * ISuperVideoCdBurnerEvents_SinkHelper, implements the COM source interface and hands each
 * incoming call to the matching field.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(ISuperVideoCdBurnerEvents), typeof(ISuperVideoCdBurnerEvents_EventProvider)), Guid("D26D17A8-BDCA-499B-AFB6-BE29095808F9"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface ISuperVideoCdBurnerEvents_Event
    {
        event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress;
        event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer;
        event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
    }

    internal sealed class ISuperVideoCdBurnerEvents_EventProvider : ComEventProvider<ISuperVideoCdBurnerEvents_SinkHelper>, ISuperVideoCdBurnerEvents_Event
    {
        public ISuperVideoCdBurnerEvents_EventProvider(object source) : base(source, typeof(ISuperVideoCdBurnerEvents))
        {
        }

        public event ISuperVideoCdBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event ISuperVideoCdBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class ISuperVideoCdBurnerEvents_SinkHelper : ISuperVideoCdBurnerEvents
    {
        public ISuperVideoCdBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public ISuperVideoCdBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public ISuperVideoCdBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;

        /// <summary>
        /// With no subscriber the field is null and ?. skips the call, so a progress report fired
        /// before anyone subscribes is dropped.
        /// </summary>
        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// Every handler gets the one CancelBurning variable, so the value the last handler leaves
        /// is what the COM caller reads back.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
    }
}
