/*
 * Declares a hidden, dual, non-extensible COM interface that managed code casts a component object
 * to, forwarding each call to the unmanaged implementation. Strings cross as BSTRs, form and
 * control objects as IDispatch, and window or device handles and colours as 32-bit ints.
 */
#pragma warning disable CS1591

namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Member order here sets the vtable slots used for early-bound calls, so reordering or
    /// inserting members breaks calls even when every DispId stays correct.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    [Guid("DF4C72A5-5093-4EB5-A985-CFB70EAB94D2")]
    [ComImport()]
    public interface _xnGuiXP
    {
        
        /// <summary>
        /// DispIds rise by one per member from here and must match the component's type library for
        /// late-bound calls.
        /// </summary>
        [DispId(1610809344)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        
        [DispId(1610809345)]
        bool xnXPInterfaceActive();
        
        [DispId(1610809346)]
        bool xnInitCommonControls();
        
        /// <summary>
        /// bVertical may be omitted, in which case false is passed.
        /// </summary>
        [DispId(1610809347)]
        void xnDrawGradient(
                    [In()] int hDC, 
                    [In()] int lLeft, 
                    [In()] int lTop, 
                    [In()] int lRight, 
                    [In()] int lBottom, 
                    [In()] int lEndColour, 
                    [In()] int lStartColour, 
                    [In] [Optional] [DefaultParameterValue(false)] bool bVertical);
        
        /// <summary>
        /// The IDispatch object is marshaled in and back out, so the caller's variable may refer to
        /// a different object after the call.
        /// </summary>
        [DispId(1610809348)]
        void xnMakeTransparentControl([In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
        
        /// <summary>
        /// When omitted, lBckColor is sent as -1 and bResize as false.
        /// </summary>
        [DispId(1610809349)]
        void xnPreparaTabs(
                    [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objForm, 
                    [In] [Optional] [DefaultParameterValue(-1)] int lBckColor, 
                    [In] [Optional] [DefaultParameterValue(false)] bool bResize);
        
        /// <summary>
        /// Same signature as xnPreparaTabs, so only the DispId and vtable slot decide which
        /// implementation runs.
        /// </summary>
        [DispId(1610809350)]
        void xnPreparaTabsDeprecated(
                    [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object objForm, 
                    [In] [Optional] [DefaultParameterValue(-1)] int lBckColor, 
                    [In] [Optional] [DefaultParameterValue(false)] bool bResize);
        
        [DispId(1610809351)]
        void xnApplyXpTheme(
                    [In()] [Out()] [MarshalAs(UnmanagedType.IDispatch)] ref object obj, 
                    [In()] [MarshalAs(UnmanagedType.BStr)] string sClassTheme, 
                    [In()] int lPart);
        
        [DispId(1610809352)]
        int xnGetFontsDPI();
        
        [DispId(1610809353)]
        double xnGetAspectRatio();
        
        /// <summary>
        /// The enum crosses as its underlying integer value.
        /// </summary>
        [DispId(1610809354)]
        int xnGetSystemMetrics([In()] xn_eSystemMetrics iMetric);
        
        /// <summary>
        /// Results come back through dLeft and dTop, which as ref parameters need a value before
        /// the call.
        /// </summary>
        [DispId(1610809355)]
        void xnGetAbsolutePosition(
                    [In()] [MarshalAs(UnmanagedType.IDispatch)] object objControl, 
                    [In()] [Out()] ref double dLeft, 
                    [In()] [Out()] ref double dTop);
        
        [DispId(1610809356)]
        void xnLockWindow([In()] int hWnd);
        
        [DispId(1610809357)]
        void xnUnlockWindow();
    }
}
