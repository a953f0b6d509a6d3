/*
 * Declares the managed side of a COM time-survey component: dispatch and dual interfaces whose
 * calls the runtime forwards to the underlying COM object, plus a bridge that delivers that
 * object's ChangeRilRight notifications to managed handlers. When code adds a handler to
 * ChangeRilRight through __cptTimeSurveyQty_Event, the runtime hands the subscription to
 * __cptTimeSurveyQty_EventProvider. The provider finds the COM connection point for the
 * __cptTimeSurveyQty source interface and advises one __cptTimeSurveyQty_SinkHelper per handler.
 * The COM object then calls ChangeRilRight on that sink, which invokes the stored delegate. The
 * connection point and the sink list are shared state: both are created on the first add and
 * released together on the last remove or on Dispose.
 */
namespace ConceptComTimeSurvey
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the __cptTimeSurveyQty source interface this
    /// class implements. The provider creates one sink per subscribed handler, and the COM object
    /// calls into it through IDispatch.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __cptTimeSurveyQty_SinkHelper : __cptTimeSurveyQty
    {
        /// <summary>
        /// The provider assigns this only after Advise has succeeded, so it is null for a short
        /// window after the sink is connected.
        /// </summary>
        public __cptTimeSurveyQty_ChangeRilRightEventHandler m_ChangeRilRightDelegate;
        /// <summary>
        /// Holds the cookie returned by Advise; Unadvise needs exactly this value to disconnect the
        /// sink, and it stays 0 until Advise returns.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so sinks can only be created inside this assembly, by the event provider.
        /// </summary>
        internal __cptTimeSurveyQty_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeRilRightDelegate = null;
        }

        public void ChangeRilRight()
        {
            // The field is copied to a local before the null test so the delegate that is checked
            // is the one invoked. A notification that arrives between Advise and the delegate
            // assignment finds null and is dropped.
            __cptTimeSurveyQty_ChangeRilRightEventHandler changeRilRightDelegate = this.m_ChangeRilRightDelegate;
            if (changeRilRightDelegate != null)
            {
                changeRilRightDelegate();
            }
        }
    }

    /// <summary>
    /// Adapts COM connection points to a .NET event. Sinks are added and removed under a lock on
    /// the provider instance, and the connection point is looked up lazily.
    /// </summary>
    internal sealed class __cptTimeSurveyQty_EventProvider : __cptTimeSurveyQty_Event, IDisposable
    {
        /// <summary>
        /// Kept for the provider's whole lifetime so Init can look the connection point up again
        /// after the last remove or after Dispose.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds the connected sinks in subscription order; it is null exactly when
        /// m_ConnectionPoint is null.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        public __cptTimeSurveyQty_EventProvider(object RCWObject)
        {
            // The cast is a QueryInterface on the wrapper; an object without
            // IConnectionPointContainer makes the constructor throw InvalidCastException.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) RCWObject;
        }

        private void Init()
        {
            // This GUID must match the Guid attribute on __cptTimeSurveyQty, or
            // FindConnectionPoint fails with a COMException.
            Guid eventsInterfaceId = new Guid("EF2A4D64-4C10-4BDC-BA64-2F23F03DC3BD");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsInterfaceId, out this.m_ConnectionPoint);
            // A new list is created on every Init, so sinks from an earlier connection point are
            // never carried over.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight {
            add
            {
                // Serializes add, remove and Dispose on this provider so the list and the
                // connection point change together.
                lock (this)
                {
                    // True on the first add and again after the last remove or Dispose has
                    // released the connection point.
                    if (this.m_ConnectionPoint == null)
                    {
                        this.Init();
                    }
                    __cptTimeSurveyQty_SinkHelper sinkHelper = new __cptTimeSurveyQty_SinkHelper();
                    int cookie = 0;
                    // Advise runs before the sink is stored; if it throws, nothing is added to the
                    // list and the handler is not registered.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Adding the same handler twice creates two sinks and two cookies, so the COM
                    // object calls it twice per notification.
                    sinkHelper.m_ChangeRilRightDelegate = value;
                    this.m_aEventSinkHelpers.Add(sinkHelper);
                }
            }
            // Searches linearly for the first sink whose delegate equals the handler and
            // disconnects only that sink. A handler added twice therefore needs two removes, and
            // removing a handler that was never added does nothing.
            remove
            {
                lock (this)
                {
                    if (this.m_aEventSinkHelpers != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int index = 0; index < count; index++)
                        {
                            __cptTimeSurveyQty_SinkHelper sinkObject = (__cptTimeSurveyQty_SinkHelper) this.m_aEventSinkHelpers[index];
                            if (sinkObject.m_ChangeRilRightDelegate != null && sinkObject.m_ChangeRilRightDelegate.Equals(value))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                                // count was read before RemoveAt, so count <= 1 means the list is
                                // now empty. For example, with count 1 the connection point is
                                // released and both fields are reset; with count 3, two sinks
                                // remain and the connection point stays.
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Stops the loop: RemoveAt has shifted the later items and the
                                // cached count is stale, so continuing could index past the end.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Dispose unadvises every sink still attached and releases the connection point, as the
        /// last remove does; a later add finds the connection point again.
        /// </summary>
        public void Dispose()
        {
            lock (this)
            {
                // A null connection point means nothing is attached, so calling Dispose twice, or
                // before any add, leaves COM untouched.
                if (this.m_ConnectionPoint != null)
                {
                    foreach (__cptTimeSurveyQty_SinkHelper sinkObject in this.m_aEventSinkHelpers)
                    {
                        // Each cookie is unadvised separately; the list itself is dropped below
                        // instead of being cleared item by item.
                        this.m_ConnectionPoint.Unadvise(sinkObject.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
            GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Dispatch-only source interface. Its GUID must equal the one Init passes to
    /// FindConnectionPoint.
    /// </summary>
    [ComImport, Guid("EF2A4D64-4C10-4BDC-BA64-2F23F03DC3BD"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FHidden)]
    public interface __cptTimeSurveyQty
    {
        /// <summary>
        /// As an IDispatch-only interface, calls from the COM object arrive through Invoke with
        /// DispId 1, which the runtime maps to this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void ChangeRilRight();
    }

    /// <summary>
    /// A dual interface: calls go through its vtable or by DispId to the COM object, with strings
    /// marshaled as BSTRs. ComConversionLoss marks that some of the type library's information
    /// could not be expressed in this declaration.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("3A70237A-5F1A-499F-ADC7-ADF2BFAFA6D5"), ComConversionLoss]
    public interface _cptTimeSurvey
    {
        /// <summary>
        /// SpecialName marks this as the getter of an indexed property, so C# calls it as a method
        /// and passes the index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000)] [return: MarshalAs(UnmanagedType.BStr)]
        [SpecialName]
        string get_TimeError([In] int lIndex);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        int NewSession([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        int NewSurvey([In] int lSessionId, [In, MarshalAs(UnmanagedType.BStr)] string sCause);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode);
        /// <summary>
        /// sUser is passed by reference as a BSTR, so the COM method can replace the caller's
        /// string and the caller's variable holds the new value after the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        int SetParam([In] int lSurveyId, [In, MarshalAs(UnmanagedType.BStr)] string sCode, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.BStr), In, Out] ref string sUser, [Optional, In] bool bRefreshOnly);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        bool CheckSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck);
        /// <summary>
        /// Each optional parameter has a default that the C# compiler supplies when the caller
        /// leaves it out; a DateTimeConstant supplies a fixed DateTime the same way.
        /// </summary>
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        int WriteSurvey([In] int lSurveyId, [In, Optional, DefaultParameterValue(0)] int lCheck, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtForcedDateTime, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string sForcedTerminalName);
        /// <summary>
        /// bUser is in/out: the caller's bool is sent to COM and overwritten with the value the COM
        /// method leaves in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        int AutomateSurvey([In] int lSurveyId, [Optional, In, DefaultParameterValue(false)] bool bForce, [In, Out, Optional, DefaultParameterValue(false)] ref bool bUser);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000e)]
        int DeautomateSurvey([In] int lSurveyId);
        /// <summary>
        /// lRilTempId is in/out, so the caller's int can come back changed along with the bool
        /// result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000f)]
        bool FinalizeSurvey([In] int lSurveyId, [In, Out] ref int lRilTempId, [In, Optional, DefaultParameterValue(false)] bool bIstantBalance);
        /// <summary>
        /// Returns a cptTimeSurveyErrs collection, which callers can enumerate with foreach through
        /// its GetEnumerator.
        /// </summary>
        [DispId(0x60030010), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Time([In] int lProdSheetId, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional] int lNestingID, [In, Optional, DefaultParameterValue(false)] bool bUseBalanceServer, [In, Optional, DefaultParameterValue(true)] bool bUpdateLavorazioni, [In, Optional, DefaultParameterValue(true)] bool bUpdateComponent, [In, Optional, DefaultParameterValue(true)] bool bUpdatePrezzi, [In, Optional, DefaultParameterValue(true)] bool bUpdateCosti, [In, Optional, DefaultParameterValue(false)] bool bIgnoraLavEsterne, [In, Optional, DefaultParameterValue(""), MarshalAs(UnmanagedType.BStr)] string sListinoVen, [In, Out, Optional, DefaultParameterValue(false)] ref bool bTerminaForzatamente);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030011)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs CheckSeq_Presence([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, MarshalAs(UnmanagedType.BStr), DefaultParameterValue("")] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateStart, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateEnd);
        /// <summary>
        /// objSurveyObject is passed by reference, so the COM method may give the caller back a
        /// different object. iRollBack defaults to eRollBackOnError, the enum's 0 value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030012)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Time([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030014)]
        int WriteAndCheck_Operation([In, MarshalAs(UnmanagedType.Interface), Out] ref cptTimeSurveyObj objSurveyObject, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        /// <summary>
        /// objRecords travels as a plain IDispatch reference in and out; its shape is not described
        /// by these declarations.
        /// </summary>
        [DispId(0x60030015), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs DeleteAndCheck_Time([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In] int lSurveyId, [Optional, In] bool bUseBalanceServer, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [DispId(0x60030018), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyErrs WriteAndCheck_Presence([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, MarshalAs(UnmanagedType.BStr)] string sCause, [In] DateTime dateSurvey, [Optional, In, DefaultParameterValue(xn_eWriteAndCheckRollBacks.eRollBackOnError)] xn_eWriteAndCheckRollBacks iRollBack, [Optional, In] int lID, [Optional, In] int lSeconds, [In, Optional, MarshalAs(UnmanagedType.BStr)] string sJustification, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dateCheckStart, [Optional, In, DateTimeConstant(599264352000000000L)] DateTime dateCheckEnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030019)]
        int DeleteAndCheck_Presence([In, MarshalAs(UnmanagedType.IDispatch), Out] ref object objRecords, [In, MarshalAs(UnmanagedType.BStr)] string sWhere, [In] xn_eWriteAndCheckRollBacks iRollBack = xn_eWriteAndCheckRollBacks.eRollBackOnError);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003001a)]
        void UpdateTimeSheet([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, MarshalAs(UnmanagedType.BStr)] string sEmployee, [In, Optional, DateTimeConstant(599264352000000000L)] DateTime dtStart, [DateTimeConstant(599264352000000000L), Optional, In] DateTime dtEnd, [In] bool bRebuildAll = false);
        /// <summary>
        /// lNestingID and bNestingExist are optional in/out values, filled in by the COM method;
        /// the string result comes back as a BSTR.
        /// </summary>
        [DispId(0x6003001b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string IsProductionSheetSurveyable([In] int lProductionSheetId, [In] xn_eTimeSurveyProductionSheets iProductionSheetType, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Optional, DefaultParameterValue(false)] bool bCheckQuantity, [In, Out, Optional] ref int lNestingID, [In, Out, Optional] ref bool bNestingExist, [In] xn_eTimeSurveyModes iProductionSheetMode = xn_eTimeSurveyModes.eSurveyModeProduction);
        [DispId(0x6003001c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool ExportCamSheets([In, MarshalAs(UnmanagedType.BStr)] string sFirm, [MarshalAs(UnmanagedType.BStr), In] string sSheetCode = "");
        /// <summary>
        /// bAddSpaces is in/out with a default of true, so the COM method can report a value back
        /// through it.
        /// </summary>
        [DispId(0x6003002a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)]
        string GetTable([In, MarshalAs(UnmanagedType.BStr)] string sTable, [In, MarshalAs(UnmanagedType.BStr)] string sFirm, [In, Out, Optional, DefaultParameterValue(true)] ref bool bAddSpaces);
    }

    /// <summary>
    /// Hidden from COM, it only carries managed handlers. It has no parameters, to match
    /// ChangeRilRight on the source interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void __cptTimeSurveyQty_ChangeRilRightEventHandler();

    /// <summary>
    /// Links the source interface to the provider type, so adding a handler to ChangeRilRight on a
    /// COM object cast to this interface creates a __cptTimeSurveyQty_EventProvider for that
    /// object.
    /// </summary>
    [ComEventInterface(typeof(__cptTimeSurveyQty), typeof(__cptTimeSurveyQty_EventProvider))]
    public interface __cptTimeSurveyQty_Event
    {
        event __cptTimeSurveyQty_ChangeRilRightEventHandler ChangeRilRight;
    }

    [ComImport, Guid("0AA11791-BD83-4C7F-B4D4-82380B87E021"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _cptTimeSurveyDet
    {
        [DispId(0x6003000b), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("6A0D7D7D-4D19-41BA-BEDE-DD9C3FB630F6"), ComImport]
    public interface _cptTimeSurveyDets
    {
        /// <summary>
        /// objConnection is passed by reference as an interface pointer from ZenrorioComDatabase,
        /// so the COM side can replace the caller's connection object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        bool Initialize([In, Out, MarshalAs(UnmanagedType.Interface)] ref ZenrorioComDatabase.xnConnection objConnection, [MarshalAs(UnmanagedType.BStr), In] string sFirm, [In] int lProdSheet, [In] xn_eTimeSurveyProductionSheets iProdSheetType, [In, Optional] int lSurveyId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void RestoreOriginalQuantities([In, Optional, DefaultParameterValue(true)] bool bRestoreChildren);
    }

    /// <summary>
    /// Uses the same GUID as _cptTimeSurveyDets and adds no members, so a cast to either name
    /// queries the same COM interface.
    /// </summary>
    [ComImport, Guid("6A0D7D7D-4D19-41BA-BEDE-DD9C3FB630F6")]
    public interface cptTimeSurveyDets : _cptTimeSurveyDets
    {
    }

    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("B38836D6-7CC2-452A-88EC-71BF4F8DF0BA"), ComImport]
    public interface _cptTimeSurveyErrs : IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator member. The custom marshaler wraps the COM
        /// IEnumVARIANT as an IEnumerator so foreach works, and new hides IEnumerable.GetEnumerator
        /// with this COM-bound version.
        /// </summary>
        [DispId(-4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)] [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
    }

    [ComImport, Guid("B38836D6-7CC2-452A-88EC-71BF4F8DF0BA")]
    public interface cptTimeSurveyErrs : _cptTimeSurveyErrs
    {
    }

    [Guid("7FB52D86-98A8-4872-81E0-6D012E424757"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _cptTimeSurveyObj
    {
        [DispId(0x68030002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName] [return: MarshalAs(UnmanagedType.BStr)]
        string get_RuleKey([In] int lIndex);
        /// <summary>
        /// The getter and the setter below share DispId 0x68030000 because they are the get and put
        /// halves of one Details property.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), SpecialName, DispId(0x68030000)] [return: MarshalAs(UnmanagedType.Interface)]
        cptTimeSurveyDets get_Details();
        /// <summary>
        /// The new Details object is passed by reference as an interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x68030000), SpecialName]
        void set_Details([In, Out, MarshalAs(UnmanagedType.Interface)] ref cptTimeSurveyDets p0);
        /// <summary>
        /// DispIds are scoped to each interface, so this ResetSurveyID is a different member from
        /// the one on _cptTimeSurveyDet, which uses DispId 0x6003000b.
        /// </summary>
        [DispId(0x6003000f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ResetSurveyID();
    }

    [ComImport, Guid("7FB52D86-98A8-4872-81E0-6D012E424757")]
    public interface cptTimeSurveyObj : _cptTimeSurveyObj
    {
    }

    /// <summary>
    /// Its GUID differs from __cptTimeSurveyQty: this is a callable interface, while
    /// __cptTimeSurveyQty is the event source that sinks implement.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("28990884-A776-473F-B51F-E08D9A2D763B")]
    public interface _cptTimeSurveyQty
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        void RestoreOriginal();
    }

    /// <summary>
    /// No named values are declared; the underlying type is int, so values are marshaled as plain
    /// integers and callers must cast them.
    /// </summary>
    public enum xn_eTimeSurveyProductionSheets
    {
    }

    public enum xn_eWriteAndCheckRollBacks
    {
        /// <summary>
        /// Implicitly 0; the optional iRollBack parameters use it as their default.
        /// </summary>
        eRollBackOnError
    }

    public enum xn_eTimeSurveyModes
    {
        /// <summary>
        /// Implicitly 0; IsProductionSheetSurveyable uses it as the default for
        /// iProductionSheetMode.
        /// </summary>
        eSurveyModeProduction
    }
}
