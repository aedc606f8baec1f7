/*
 * Defines the audio burner's event sink interface and one delegate per event, each matching its
 * sink method's parameters, so managed handlers can be attached to the COM object's notifications.
 * The delegates are hidden from COM with ComVisible(false). The seven sink methods carry DispIds 1
 * to 7 in declaration order.
 */
namespace MisaFen.StarBurnX
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnBufferEventHandler([In] int Percent);

    /// <summary>
    /// InterfaceIsIDispatch makes this a dispinterface, so the COM source calls handlers through
    /// IDispatch by DispId rather than by vtable slot. PreserveSig keeps the void signatures as
    /// declared.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("03B5E947-F597-4AF2-82B8-7B311F225EE3"), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IAudioBurnerEvents
    {
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(1)]
        void OnProgress([In] int Percent, [In] int TimeRemaining);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(2)]
        void OnBuffer([In] int Percent);
        /// <summary>
        /// The [In, Out] ref bool is passed back after the handler runs, so a value the handler
        /// assigns to CancelBurning reaches the COM object.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnTestWriteDisabled([In, Out] ref bool CancelBurning);
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(4)]
        void OnCloseSessionBegin();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(5)]
        void OnCloseSessionEnd();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
        void OnBufferUnderrun();
        [MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig), DispId(7)]
        void OnTrackWriteBegin([In] int TrackNumber);
    }

    /// <summary>
    /// The delegates after the interface have no parameters for the session and underrun events.
    /// The progress delegate carries Percent and TimeRemaining, as OnProgress does.
    /// </summary>
    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnBufferUnderrunEventHandler();

    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnCloseSessionBeginEventHandler();

    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnCloseSessionEndEventHandler();

    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnProgressEventHandler([In] int Percent, [In] int TimeRemaining);

    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnTestWriteDisabledEventHandler([In, Out] ref bool CancelBurning);

    [ComVisible(false)]
    public delegate void IAudioBurnerEvents_OnTrackWriteBeginEventHandler([In] int TrackNumber);
}
