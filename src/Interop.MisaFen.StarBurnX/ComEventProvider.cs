/*
 * Keeps one sink advised on a COM object's connection point while any of the sink's public fields
 * holds a handler. Subclasses change those fields through Update, which advises the sink when the
 * first handler arrives and unadvises it once every field is null again.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// What every IXxxEvents_EventProvider shares: while any handler is added, one sink helper
    /// is advised on the COM object's connection point for the source interface.
    /// </summary>
    internal abstract class ComEventProvider<TSink> : IDisposable where TSink : new()
    {
        protected readonly TSink Sink = new TSink();
        private readonly IConnectionPointContainer container;
        /// <summary>
        /// Not readonly because FindConnectionPoint takes it by ref.
        /// </summary>
        private Guid iid;
        private IConnectionPoint point;
        private int cookie;

        protected ComEventProvider(object source, Type sourceInterface)
        {
            container = (IConnectionPointContainer) source;
            iid = sourceInterface.GUID;
        }

        protected void Update(Action change)
        {
            lock (this)
            {
                change();
                // Reads each public field of the sink by reflection; any non-null field counts as
                // an added handler.
                if (!Array.Exists(typeof(TSink).GetFields(), f => f.GetValue(Sink) != null))
                {
                    Dispose();
                }
                else if (point == null)
                {
                    container.FindConnectionPoint(ref iid, out point);
                    point.Advise(Sink, out cookie);
                }
            }
        }

        public void Dispose()
        {
            if (point != null)
            {
                point.Unadvise(cookie);
                point = null;
            }
        }
    }
}
