/*
 * Lets .NET code receive the image burner's four COM events as ordinary C# events.
 * IImageBurnerEvents_Event is the interface callers subscribe through, and its ComEventInterface
 * attribute points the runtime at IImageBurnerEvents_EventProvider to carry out those
 * subscriptions. Each add or remove accessor on the provider runs a lambda inside the base class's
 * Update, and that lambda combines or removes the handler on one public delegate field of Sink, an
 * IImageBurnerEvents_SinkHelper. The sink implements the COM source interface, so each call the
 * COM side makes on it is passed to the handlers in that field.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IImageBurnerEvents), typeof(IImageBurnerEvents_EventProvider)), Guid("856B22FB-EB43-4045-8D35-117E7BF9B6A3"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IImageBurnerEvents_Event
    {
        event IImageBurnerEvents_OnProgressEventHandler OnProgress;
        event IImageBurnerEvents_OnBufferEventHandler OnBuffer;
        event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled;
        event IImageBurnerEvents_OnVerifyEventHandler OnVerify;
    }

    internal sealed class IImageBurnerEvents_EventProvider : ComEventProvider<IImageBurnerEvents_SinkHelper>, IImageBurnerEvents_Event
    {
        public IImageBurnerEvents_EventProvider(object source) : base(source, typeof(IImageBurnerEvents))
        {
        }

        public event IImageBurnerEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
        public event IImageBurnerEvents_OnBufferEventHandler OnBuffer { add { Update(() => Sink.m_OnBufferDelegate += value); } remove { Update(() => Sink.m_OnBufferDelegate -= value); } }
        public event IImageBurnerEvents_OnTestWriteDisabledEventHandler OnTestWriteDisabled { add { Update(() => Sink.m_OnTestWriteDisabledDelegate += value); } remove { Update(() => Sink.m_OnTestWriteDisabledDelegate -= value); } }
        public event IImageBurnerEvents_OnVerifyEventHandler OnVerify { add { Update(() => Sink.m_OnVerifyDelegate += value); } remove { Update(() => Sink.m_OnVerifyDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IImageBurnerEvents_SinkHelper : IImageBurnerEvents
    {
        public IImageBurnerEvents_OnProgressEventHandler m_OnProgressDelegate;
        public IImageBurnerEvents_OnBufferEventHandler m_OnBufferDelegate;
        public IImageBurnerEvents_OnTestWriteDisabledEventHandler m_OnTestWriteDisabledDelegate;
        public IImageBurnerEvents_OnVerifyEventHandler m_OnVerifyDelegate;

        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
        public void OnBuffer(int Percent) { m_OnBufferDelegate?.Invoke(Percent); }
        /// <summary>
        /// All handlers get the same CancelBurning variable by reference, so each sees what the one
        /// before it wrote. The value left by the last handler is what returns to the COM caller,
        /// and with no handler the value returns unchanged.
        /// </summary>
        public void OnTestWriteDisabled(ref bool CancelBurning) { m_OnTestWriteDisabledDelegate?.Invoke(ref CancelBurning); }
        public void OnVerify(int Percent, int TimeRemaining) { m_OnVerifyDelegate?.Invoke(Percent, TimeRemaining); }
    }
}
