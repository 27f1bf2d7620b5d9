/*
 * Declares the managed side of a COM control so that .NET code can send order and message requests
 * to it and receive its notifications. IBbx and IGbx are the outgoing interfaces. Each pairs an
 * initialize method, which takes an address string, a port and a window handle, with send methods
 * and a shutdown method. Notifications arrive through IBbxEvents by DispId, and two delegates copy
 * its method signatures so handlers can be attached. IEventQDoCallback is a one-method IUnknown
 * interface, and the enums hold message codes and order attribute codes whose values travel as
 * plain integers. Warning CS1591 is silenced for these undocumented public members and restored at
 * the end.
 */
#pragma warning disable CS1591

namespace GBXCTRLLib
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The flags Dual and Dispatchable let calls go through the vtable or by DispId. The member
    /// order below therefore fixes the vtable slots and must not be changed.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("DAE32177-FCA4-11D6-BB39-00D0B7272269")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBbx
    {
        
        /// <summary>
        /// DispId 1 is how late-bound callers find this method. On the vtable it sits in the first
        /// slot after the three IUnknown and four IDispatch methods, so it is slot 7 counting from
        /// zero. IP crosses as a BSTR, and the window handle is declared as a 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BbxInitialize([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IP, int iPort, int hBbxWnd);
        
        /// <summary>
        /// Msg is marshalled as a BSTR, and iSize is passed through exactly as given. Nothing in
        /// this declaration computes iSize from Msg or checks the two against each other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BbxSend([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg, int iSize);
        
        /// <summary>
        /// PreserveSig is not set, so a failing HRESULT from the control comes back to the caller
        /// as a COMException rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BbxShutdown();
        
        /// <summary>
        /// The enum-typed parameters marshal as their underlying integers, and ComAliasName records
        /// the alias name in the type information. Here the positional order is side, then type,
        /// then mode.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendOrder([System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.BbxMsgId")] BbxMsgId MsgId, int iBbxId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderSide")] GbxOrderSide OrdSide, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderType")] GbxOrderType OrdType, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderMode")] GbxOrderMode OrdMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol, int iQty, int iDispQty, double dPrc, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxExchngId")] GbxExchngId ExchngId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxDestId")] GbxDestId DestId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderTif")] GbxOrderTif OrdTif, int iTifSec);
        
        /// <summary>
        /// The symbol is the only argument and crosses as a BSTR. No return value reports whether
        /// the subscription took effect, so failure shows only as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SubscribeSymbol([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol);
        
        /// <summary>
        /// Takes the same leading parameters, in the same order, as SendOrder and adds dStopPrice
        /// at the end. As DispId 6 it holds the last slot, so a new method added after it is the
        /// only change that leaves every earlier slot unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Order([System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.BbxMsgId")] BbxMsgId MsgId, int iBbxId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderSide")] GbxOrderSide OrdSide, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderType")] GbxOrderType OrdType, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderMode")] GbxOrderMode OrdMode, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol, int iQty, int iDispQty, double dPrc, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxExchngId")] GbxExchngId ExchngId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxDestId")] GbxDestId DestId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderTif")] GbxOrderTif OrdTif, int iTifSec, double dStopPrice);
    }
    
    /// <summary>
    /// A pure dispinterface: the source calls it only through IDispatch.Invoke with DispIds. Member
    /// order here does not affect dispatch, but the DispIds and parameter types must match what the
    /// control sends.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("D5FB3C80-0621-11D8-9548-00B0D0175778")]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IBbxEvents
    {
        /// <summary>
        /// Every code arrives as a plain int rather than as an enum type. The order here is side,
        /// mode, type, which differs from SendOrder's side, type, mode, so copying fields across by
        /// position would swap mode and type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BBxEvent_BBxMsg([System.Runtime.InteropServices.In()] int MsgId, [System.Runtime.InteropServices.In()] int BBxId, [System.Runtime.InteropServices.In()] int OrdSide, [System.Runtime.InteropServices.In()] int OrdMode, [System.Runtime.InteropServices.In()] int OrdType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol, [System.Runtime.InteropServices.In()] int Quantity, [System.Runtime.InteropServices.In()] int DispQty, [System.Runtime.InteropServices.In()] double Price, [System.Runtime.InteropServices.In()] int ExchngId, [System.Runtime.InteropServices.In()] int DestId, [System.Runtime.InteropServices.In()] int OrdTif, [System.Runtime.InteropServices.In()] int TifSec);
        
        /// <summary>
        /// The IDispatch argument surfaces as object, so reading its members needs late binding,
        /// such as dynamic or reflection.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void BBxEvent([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lpDispMsg);
    }

    /// <summary>
    /// ComVisible(false) keeps this delegate out of type-library export. Its single parameter
    /// matches the DispId 2 event, so a handler of this type has the same signature as that event.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBbxEvents_BBxEventEventHandler([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.IDispatch)] object lpDispMsg);

    /// <summary>
    /// Copies the DispId 1 event one parameter at a time, including the BSTR marshalling of Symbol.
    /// A change to either list must be made in both.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void IBbxEvents_BBxEvent_BBxMsgEventHandler([System.Runtime.InteropServices.In()] int MsgId, [System.Runtime.InteropServices.In()] int BBxId, [System.Runtime.InteropServices.In()] int OrdSide, [System.Runtime.InteropServices.In()] int OrdMode, [System.Runtime.InteropServices.In()] int OrdType, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol, [System.Runtime.InteropServices.In()] int Quantity, [System.Runtime.InteropServices.In()] int DispQty, [System.Runtime.InteropServices.In()] double Price, [System.Runtime.InteropServices.In()] int ExchngId, [System.Runtime.InteropServices.In()] int DestId, [System.Runtime.InteropServices.In()] int OrdTif, [System.Runtime.InteropServices.In()] int TifSec);

    /// <summary>
    /// Derives only from IUnknown, so this interface has no DispIds and can be reached only through
    /// its vtable. Its Guid is what a QueryInterface call asks for.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIUnknown)]
    [System.Runtime.InteropServices.GuidAttribute("AA162326-7DD9-4C74-A1BF-5E0F46BA8DDB")]
    public interface IEventQDoCallback
    {
        /// <summary>
        /// The only slot after IUnknown's three methods. It takes no arguments and returns nothing,
        /// and a failing HRESULT from it is thrown as an exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DoCallback();
    }
    
    /// <summary>
    /// Uses the same dual layout as IBbx under its own Guid, so the same rule applies: member order
    /// fixes the vtable slots and the DispIds fix late-bound calls.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDual | System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.GuidAttribute("DAE32179-FCA4-11D6-BB39-00D0B7272269")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IGbx
    {
        
        /// <summary>
        /// IP crosses as a BSTR and the window handle as a 32-bit int, the same shape as
        /// BbxInitialize.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GbxInitialize([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string IP, int iPort, int hGbxWnd);
        
        /// <summary>
        /// Like BbxSend, the string and its size are passed separately, and no relation between
        /// them is enforced here.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GbxSend([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg, int iSize);
        
        /// <summary>
        /// Takes no arguments, and a failing HRESULT surfaces as an exception.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void GbxShutdown();

        /// <summary>
        /// Carries both a Bbx id and a Gbx id next to the message code, so one message can refer to
        /// both numbering schemes.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendGbxMessage([System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxMsgId")] GbxMsgId MsgId, int iBbxId, int iGbxId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol, int iQty, double dPrc);

        /// <summary>
        /// The parameter order differs from SendOrder: side and type come before Symbol, there is
        /// no mode, dStopPrice follows dPrc, and ErrorMessage is a trailing BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void SendLongGbxMessage([System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxMsgId")] GbxMsgId MsgId, int iBbxId, int iGbxId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderSide")] GbxOrderSide OrdSide, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxOrderType")] GbxOrderType OrdType, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string Symbol, int iQty, double dPrc, double dStopPrice, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxExchngId")] GbxExchngId ExchngId, [System.Runtime.InteropServices.ComAliasNameAttribute("GBXCTRLLib.GbxDestId")] GbxDestId DestId, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ErrorMessage);
    }
    
    /// <summary>
    /// Codes run without gaps from 25000 to 25017. Zero is not a member, so the default value of
    /// this enum matches no name.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0001
    {
        
        MSG_BBX_NONE = 25000,
        
        MSG_BBX_ORDER = 25001,
        
        MSG_BBX_CANCEL = 25002,

        MSG_BBX_REPLACE = 25003,

        MSG_BBX_SMARTORDER = 25004,

        MSG_BBX_GETPOSITION = 25005,

        MSG_BBX_SUBSCRSYMBOL = 25006,

        MSG_BBX_SENDSUPERECN = 25007,

        MSG_BBX_SETPREFWINDOW = 25008,

        MSG_BBX_SETSYMBOLMMWINDOW = 25009,

        MSG_BBX_CANCELALL = 25010,

        MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA = 25011,

        MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT = 25012,

        MSG_BBX_GALTENOR_STOPS = 25013,

        MSG_BBX_UNSUBSCRSYMBOL = 25014,

        MSG_BBX_GETOPENORDERS = 25015,

        MSG_BBX_GETENTITLEMENTS = 25016,

        /// <summary>
        /// Every member has an explicit value, so a new code added after 25017 leaves the existing
        /// values unchanged.
        /// </summary>
        MSG_BBX_RESET_ALL_GALTENOR_CONNECTIONS = 25017,
    }
    
    /// <summary>
    /// Codes run without gaps from 35000 to 35018, a range apart from the 25000 codes, so the two
    /// sets never share a value. Zero matches no member.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0002
    {
        
        MSG_GBX_NONE = 35000,
        
        MSG_GBX_ORDERCONFIRM = 35001,
        
        MSG_GBX_CANCELCONFIRM = 35002,
        
        MSG_GBX_REPLACECONFIRM = 35003,
        
        MSG_GBX_ORDEREXEC = 35004,
        
        MSG_GBX_CANCELEXEC = 35005,
        
        MSG_GBX_REPLACEEXEC = 35006,
        
        MSG_GBX_ORDERERROR = 35007,
        
        MSG_GBX_CANCELERROR = 35008,
        
        MSG_GBX_REPLACEERROR = 35009,
        
        MSG_GBX_POSITION = 35010,
        
        MSG_GBX_CONNECTEDTOGALTENOR = 35011,
        
        MSG_GBX_DISCONNECTEDFROMGALTENOR = 35012,
        
        MSG_GBX_SAIRESERVED = 35013,
        
        MSG_GBX_SAIRELEASES = 35014,

        MSG_GBX_ERRORCONNECTINGTOGALTENOR = 35015,

        MSG_GBX_ALL_OPEN_ORDERS = 35016,

        MSG_GBX_CURRENTENTITLEMENTS = 35017,

        MSG_GBX_SYSTEMSTATUS = 35018,
    }
    
    /// <summary>
    /// The four values are distinct. The default of 0 is not a member, so an uninitialized field is
    /// not equal to GBX_NOSIDE.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0003
    {
        
        GBX_NOSIDE = 32,
        
        GBX_BUY = 66,
        
        GBX_SELL = 83,
        
        GBX_SHORT = 115,
    }
    
    /// <summary>
    /// The seven values are distinct but not in ascending order. Because each value is explicit,
    /// the order of declaration has no effect.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0004
    {
        
        GBX_NOTYPE = 32,
        
        GBX_LIMIT = 76,
        
        GBX_MARKET = 77,
        
        GBX_STOP = 83,
        
        GBX_STOPLIMIT = 84,

        GBX_LMTONCLOSE = 79,

        GBX_MKTONCLOSE = 67,
    }
    
    /// <summary>
    /// The nine mode values are all distinct, so each value maps back to exactly one name.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0005
    {
        
        GBX_NOMODE = 32,
        
        GBX_NORMAL = 78,
        
        GBX_HIDDEN = 72,
        
        GBX_SUBSCR = 83,
        
        GBX_AUTO = 65,
        
        GBX_GBSTOPS_BASEDON_LASTPRINT = 80,
        
        GBX_GBSTOPS_BASEDON_LASTBID = 81,
        
        GBX_GBSTOPS_BASEDON_LASTASK = 82,
        
        GBX_GBSTOPS_BASEDON_LASTPRINT_PRIMARY = 84,
    }
    
    /// <summary>
    /// Two members of this set share one value, so the value alone cannot always tell which name
    /// was meant.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0006
    {
        
        GBX_NOTIF = 32,
        
        GBX_DAY = 68,
        
        GBX_IOC = 73,
        
        GBX_GTC = 71,
        
        GBX_OPN = 79,
        
        GBX_FOK = 70,
        
        GBX_GTX = 88,

        GBX_ATTHECLOSE = 67,

        /// <summary>
        /// Shares 32 with GBX_NOTIF. An equality test cannot tell the two apart, and ToString on
        /// that value may print either name.
        /// </summary>
        GBX_USETIFINSECS = 32,
    }
    
    /// <summary>
    /// Holds names for many venues in one enum, and many of them share a value. Zero is used by
    /// EXCHNG_DEFAULT, EDGX_NONE and REPLACE_SENDING_QTYREMAINING, so default(enum) equals all
    /// three.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0007
    {
        
        EXCHNG_DEFAULT = 0,
        
        EXCHNG_NONE = 32,
        
        EXCHNG_NYSEPLUS = 43,
        
        EXCHNG_NYSEDOT = 78,
        
        /// <summary>
        /// Equals EXCHNG_NYSEDOT, and ARCA_PRO_NONE, EDGA_DEFAULT and others also use 78, so a
        /// value of 78 cannot be turned back into one particular name.
        /// </summary>
        NYSE_ROUTE_DNS = 78,
        
        EXCHNG_AMEX = 65,
        
        ARCA_PRO_NONE = 78,
        
        ARCA_PRO_ACTIVE = 89,
        
        ARCA_PRO_PSO = 69,
        
        ARCA_PRO_NOW = 87,
        
        ARCA_PRO_ACTIVE_INSIDELIMT = 73,
        
        ARCA_PRO_MPL = 77,
        
        ARCA_PRO_ALO = 88,
        
        ARCA_ALO_MPL = 90,
        
        ARCA_PL = 49,
        
        ARCA_PRO_PSOS = 50,
        
        ARCA_PNP_BLIND = 51,

        ARCA_PNP_LITEONLY = 52,

        NSDQ_DOTM = 97,

        NSDQ_DOTO = 98,

        NSDQ_DOTA = 99,

        NSDQ_DOTN = 100,

        NSDQ_DOTI = 101,

        NSDQ_DOTD = 102,

        NSDQ_DOTP = 103,

        NSDQ_STGY = 104,

        NSDQ_SCAN = 105,

        NSDQ_SPDY = 106,

        NSDQ_SWIM = 109,

        NSDQ_NONE = 49,

        NSDQ_MOPP = 114,

        NSDQ_SKIP = 108,

        NSDQ_SKNY = 111,

        NSDQ_TFTY = 107,

        NSDQ_BOSX = 115,

        NSDQ_CBOE2 = 116,

        NSDQ_CHSX = 117,

        NSDQ_CINN_NSX = 118,

        NSDQ_DATA = 119,

        NSDQ_LAVA = 120,
        
        NSDQ_MIDPOINT = 77,
        
        NSDQ_MID_ADD = 86,
        
        INET = 48,
        
        /// <summary>
        /// Equal to INET and to CANCEL_SEND_INDIVIDUALCANCEL (48), so none of these can be told
        /// apart once converted.
        /// </summary>
        INET_HIDE = 48,
        
        EDGA_DEFAULT = 78,
        
        EDGA_ADDONLY = 89,
        
        EDGA_AGGCROSSLOCK = 83,
        
        EDGA_AGGCROSS = 88,
        
        EDGA_AGGCROSSLOCK_ROUZ = 122,
        
        EDGA_AGGCROSSLOCK_RDOT = 100,
        
        EDGA_ROUT = 65,
        
        EDGA_ROUX = 66,
        
        EDGA_RDOX = 67,
        
        EDGA_ROUC = 68,
        
        EDGA_ROUD = 69,
        
        EDGA_ROUE = 70,
        
        EDGA_ROPA = 71,
        
        EDGA_ROBA = 72,
        
        EDGA_ROBX = 73,
        
        EDGA_ROIS = 74,
        
        EDGA_ROLF = 75,
        
        EDGA_EDGA = 76,
        
        EDGA_MPM = 77,
        
        EDGA_ROUQ = 79,
        
        EDGA_INET = 80,
        
        EDGA_IOCT = 81,
        
        EDGA_IOCX = 82,

        EDGA_ROUZ = 122,

        EDGA_RMPT = 84,

        EDGA_MPM_ADD = 86,

        EDGA_ONLY = 76,

        EDGA_MDO = 85,

        EDGX_DEFAULT = 78,

        EDGX_ADDONLY = 89,

        EDGX_AGGCROSSLOCK = 83,

        EDGX_AGGCROSS = 88,

        EDGX_AGGCROSSLOCK_ROUZ = 122,

        EDGX_AGGCROSSLOCK_RDOT = 100,

        EDGX_ROUT = 65,

        EDGX_ROUX = 66,

        EDGX_RDOX = 67,

        EDGX_ROUC = 68,

        EDGX_ROUD = 69,

        EDGX_ROUE = 70,

        EDGX_ROPA = 71,

        EDGX_ROBA = 72,

        EDGX_ROBX = 73,

        EDGX_ROIS = 74,

        EDGX_ROLF = 75,

        EDGX_EDGX = 76,

        EDGX_MPM = 77,

        EDGX_ROUQ = 79,

        EDGX_INET = 80,

        EDGX_IOCT = 81,

        EDGX_IOCX = 82,

        /// <summary>
        /// Zero here is the same value as EXCHNG_DEFAULT.
        /// </summary>
        EDGX_NONE = 0,

        EDGX_ROUZ = 122,

        EDGX_RDOT = 100,

        EDGX_ONLY = 76,

        EDGX_MPM_ADD = 86,

        BATS_DEFAULT = 82,

        BATS_ONLY = 66,

        BATS_POST = 80,

        BATS_POSTONLYLMT = 81,

        BATS_ONLY_DARK = 49,

        BATS_ROUTEALL_DARK = 50,

        BATS_RECYCLE_DARK = 51,

        BATS_ROUTEALL_NODARK = 52,

        BATS_RECYCLE_NODARK = 53,

        BATS_MPP = 54,

        BATS_ROUTE = 50,

        BATS_MPL_POST_ONLY = 55,

        BYXX_DEFAULT = 82,

        BYXX_ONLY = 66,

        BYXX_POST = 80,

        BYXX_POSTONLYLMT = 81,

        BYXX_ONLY_DARK = 49,

        BYXX_ROUTEALL_DARK = 50,

        BYXX_RECYCLE_DARK = 51,

        BYXX_ROUTEALL_NODARK = 52,

        BYXX_RECYCLE_NODARK = 53,

        BYXX_ROUTE = 50,

        BYXX_MPP = 54,

        BYXX_MPL_POST_ONLY = 55,

        CSFB_CROSS = 67,
        
        CSFB_CROSSPLUS = 43,
        
        CSFB_CROSSDOT = 46,
        
        CSFB_PATHFINDER = 80,
        
        NYFX_NIX = 66,

        NYFX_STLT = 65,

        XBOS_ADD = 67,

        XBOS_REMOVE = 43,

        XBOS_MID = 77,

        XBOS_MID_ADD = 86,

        /// <summary>
        /// NYSE_DNS, NYSE_MID and NYSE_MID_ALO are all 43, the same as EXCHNG_NYSEPLUS,
        /// CSFB_CROSSPLUS and XBOS_REMOVE.
        /// </summary>
        NYSE_DNS = 43,

        NYSE_MID = 43,

        NYSE_MID_ALO = 43,

        NQPX_DEFAULT = 78,

        NQPX_ADD = 65,

        NQPX_REMOVE = 82,

        NQPX_MID = 77,

        FLOW_DEFAULT = 78,

        NSXS_ROUTING_DEFAULT = 78,

        DTTX_ROUTING_DEFAULT = 78,

        DTTX_ROUTING_NITEFAN = 89,

        DTTX_NITECOVERT = 67,

        DTTX_SMARTMID = 77,

        DTTX_PASSIVE = 76,

        DTTX_TRIM = 84,

        /// <summary>
        /// All nine BBSS names are 66, so code that switches on the value cannot take a separate
        /// branch for each of them.
        /// </summary>
        BBSS_B3 = 66,

        BBSS_F6 = 66,

        BBSS_C2 = 66,

        BBSS_CE = 66,

        BBSS_WB = 66,

        BBSS_WI = 66,

        BBSS_XR = 66,

        BBSS_P6 = 66,

        BBSS_LM = 66,

        CBSX_ROUTING_DEFAULT = 78,

        CBSX_ROUTING_CBSXONLY = 110,

        CBSX_ROUTING_ADDONLY = 65,

        CBSX_ROUTING_MIDPOINTCROSS = 66,

        PDQM_ROUTING_SCAN = 65,

        PDQM_ROUTING_MID = 66,

        PDQM_ROUTING_MDP = 67,

        PDQM_ROUTING_BATSR = 68,

        PDQM_ROUTING_PPD = 69,

        PDQM_ROUTING_DARKVPS = 70,

        PDQM_ROUTING_ADARK = 71,

        PDQM_ROUTING_MIDVPS = 72,

        PDQM_ROUTING_PPOWER = 73,

        PDQM_ROUTING_FREEPAIR = 75,

        PDQM_ROUTING_PSOR = 76,

        /// <summary>
        /// The replace and cancel sending options sit in this same enum.
        /// REPLACE_SENDING_ORIG_ORDERQTY and CANCEL_SEND_BATCHCANCEL are both 49, which is also the
        /// value of NSDQ_NONE, ARCA_PL and BATS_ONLY_DARK.
        /// </summary>
        REPLACE_SENDING_QTYREMAINING = 0,

        REPLACE_SENDING_ORIG_ORDERQTY = 49,

        CANCEL_SEND_INDIVIDUALCANCEL = 48,

        CANCEL_SEND_BATCHCANCEL = 49,

        IEXG = 97,

        IEXG_MPP = 77,

        IEXG_TAKE = 97,

        PDQM_DP = 67,

        DARK_X = 49,

        MID_X = 50,

        FREE_X = 51,

        GBDK_PLUS = 71,

        GBDK_AGRO = 65,

        GBDK_MEDO = 77,

        GBDK_LOCO = 70,

        JPMX_MID = 77,

        JPMX_BDARK = 66,

        JPMX_SMRT = 68,

        JPMX_POST = 67,

        EBXL = 78,

        /// <summary>
        /// The last member has no trailing comma, so a member added after it needs a comma here
        /// first.
        /// </summary>
        EBXL_MID = 77
    }
    
    /// <summary>
    /// Several destination names share a value: 85 is both DEST_BRUT and DEST_BRZR, 73 is both
    /// DEST_ISLD and DEST_INET, and 84 is both DEST_RASH and DEST_NSDQ. Zero is not a member.
    /// </summary>
    public enum __MIDL___MIDL_itf_GbxCtrl_0000_0000_0008
    {
        
        DEST_NONE = 32,
        
        DEST_AMRO = 77,
        
        DEST_ATTN = 72,
        
        DEST_BRUT = 85,
        
        DEST_BTRD = 66,
        
        /// <summary>
        /// Same value as DEST_BRUT, so either name sends the same integer.
        /// </summary>
        DEST_BRZR = 85,
        
        DEST_ESSX = 70,
        
        DEST_HDOT = 68,
        
        DEST_ISLD = 73,
        
        DEST_MKXT = 67,
        
        DEST_OTAA = 79,
        
        DEST_SLKC = 71,
        
        DEST_SNET = 78,
        
        DEST_GBDK = 74,
        
        DEST_EBXL = 53,
        
        DEST_JPMX = 106,
        
        DEST_SOES = 83,
        
        DEST_BELZ = 80,

        DEST_TRAC = 81,

        DEST_NYSE = 86,

        /// <summary>
        /// Equal to DEST_ISLD, so a received 73 cannot show which of the two names was used.
        /// </summary>
        DEST_INET = 73,

        DEST_RASH = 84,

        DEST_ARCA = 65,

        DEST_XBOS = 88,

        DEST_EDGA = 67,

        DEST_EDGX = 69,

        DEST_BATS = 87,

        DEST_CSFB = 89,

        DEST_NSDQ = 84,

        DEST_DTTX = 90,

        DEST_BYXX = 52,

        DEST_FLOW = 51,

        DEST_NQPX = 50,

        DEST_MILL = 77,

        DEST_NSXS = 72,

        DEST_CBSX = 71,

        DEST_ALTX = 53,

        DEST_PDQM = 55,

        /// <summary>
        /// 77 is shared by DEST_AMRO, DEST_MILL and DEST_NYFX.
        /// </summary>
        DEST_NYFX = 77,

        DEST_IEXG = 57,

        /// <summary>
        /// The last destination code. It has no trailing comma, so a new member after it needs one
        /// added here.
        /// </summary>
        DEST_HFTR = 49
    }
}
#pragma warning restore CS1591
