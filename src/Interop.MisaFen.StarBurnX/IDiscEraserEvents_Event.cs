/*
 * Connects the eraser's OnProgress callback to a .NET event. The runtime creates
 * IDiscEraserEvents_EventProvider on subscription, and its accessors change the sink's single
 * delegate field through Update. IDiscEraserEvents_SinkHelper then forwards each COM call to that
 * field.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices;

    [ComEventInterface(typeof(IDiscEraserEvents), typeof(IDiscEraserEvents_EventProvider)), Guid("9C095E11-7282-4E58-9A57-16A9A056715F"), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface IDiscEraserEvents_Event
    {
        event IDiscEraserEvents_OnProgressEventHandler OnProgress;
    }

    internal sealed class IDiscEraserEvents_EventProvider : ComEventProvider<IDiscEraserEvents_SinkHelper>, IDiscEraserEvents_Event
    {
        public IDiscEraserEvents_EventProvider(object source) : base(source, typeof(IDiscEraserEvents))
        {
        }

        /// <summary>
        /// Add and remove go through Update instead of writing Sink.m_OnProgressDelegate directly.
        /// </summary>
        public event IDiscEraserEvents_OnProgressEventHandler OnProgress { add { Update(() => Sink.m_OnProgressDelegate += value); } remove { Update(() => Sink.m_OnProgressDelegate -= value); } }
    }

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IDiscEraserEvents_SinkHelper : IDiscEraserEvents
    {
        public IDiscEraserEvents_OnProgressEventHandler m_OnProgressDelegate;

        /// <summary>
        /// With no subscriber, the call returns without doing anything.
        /// </summary>
        public void OnProgress(int Percent, int TimeRemaining) { m_OnProgressDelegate?.Invoke(Percent, TimeRemaining); }
    }
}
