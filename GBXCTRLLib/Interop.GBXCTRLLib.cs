/*
 * Wraps a COM type library for .NET: enumerations supply the integer codes passed to and received
 * from the COM objects, ComImport classes let managed code create and call those objects, and an
 * event provider bridges COM connection-point callbacks to .NET events. When a handler is added to
 * either event, the provider finds the connection point for the events interface on the source
 * object, creates a sink holding that one delegate, and registers it with Advise, keeping the
 * returned cookie. The COM source calls every advised sink, and each sink forwards only to the
 * delegate it holds. Removing a handler unadvises its sink by cookie, and removing the last one
 * releases the connection point so the next add starts over.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
namespace GBXCTRLLib {

#region event handlers

// Event binder implementation
[ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
public sealed class IBbxEvents_SinkHelper: IBbxEvents {
  /// <summary>
  /// Cookie returned by Advise for this sink; Unadvise needs it to detach exactly this sink and no
  /// other.
  /// </summary>
  public int m_dwCookie;
  /// <summary>
  /// Only one of the two delegate fields is set per sink, depending on which event the handler was
  /// added to; the other stays null.
  /// </summary>
  public IBbxEvents_BBxEvent_BBxMsgEventHandler m_BBxEvent_BBxMsgDelegate;
  public IBbxEvents_BBxEventEventHandler m_BBxEventDelegate;

  public void BBxEvent_BBxMsg(int MsgId, int BBxId, int OrdSide, int OrdMode, int OrdType, string Symbol, int Quantity, int DispQty, double Price, int ExchngId, int DestId, int OrdTif, int TifSec) {
    // Every sink on the connection point receives this call, so the null check makes it a no-op
    // for sinks created for the other event. Arguments arrive as plain ints and can be cast to the
    // enums below, e.g. (GbxOrderSide)66 gives GBX_BUY.
    if (m_BBxEvent_BBxMsgDelegate != null) { m_BBxEvent_BBxMsgDelegate(MsgId, BBxId, OrdSide, OrdMode, OrdType, Symbol, Quantity, DispQty, Price, ExchngId, DestId, OrdTif, TifSec); }
  }

  public void BBxEvent(object lpDispMsg) {
    // The message arrives as an untyped object and is passed to the handler unchanged.
    if (m_BBxEventDelegate != null) { m_BBxEventDelegate(lpDispMsg); }
  }

  /// <summary>
  /// Only the event provider creates sinks; it fills in the cookie and delegate after Advise
  /// returns.
  /// </summary>
  internal IBbxEvents_SinkHelper() {
    m_dwCookie = 0;
    m_BBxEvent_BBxMsgDelegate = null;
    m_BBxEventDelegate = null;
  }
}

// Event binder
internal sealed partial class IBbxEvents_EventProvider: IBbxEvents_Event, IDisposable {
  /// <summary>
  /// Source object cast in the constructor; kept so Init can look the connection point up again
  /// after it has been released.
  /// </summary>
  private IConnectionPointContainer m_ConnectionPointContainer;
  /// <summary>
  /// Sinks currently advised, in add order; null before the first add and after the last remove.
  /// </summary>
  private ArrayList m_aEventSinkHelpers;
  /// <summary>
  /// Null means not yet initialized or fully torn down; both add accessors test it to decide
  /// whether to call Init.
  /// </summary>
  private IConnectionPoint m_ConnectionPoint;

  /// <summary>
  /// Looks up the connection point by the events interface IID and starts an empty sink list; runs
  /// lazily on the first add, and again after the last remove has reset the state.
  /// </summary>
  private void Init() {
    IConnectionPoint connectionPoint = null;
    Guid eventsGuid = new Guid("D5FB3C80-0621-11D8-9548-00B0D0175778");
    m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out connectionPoint);
    m_ConnectionPoint = connectionPoint;
    m_aEventSinkHelpers = new ArrayList();
  }

  /// <summary>
  /// Each add creates a fresh sink and a separate Advise, so adding the same delegate twice yields
  /// two sinks, two cookies and two calls per message.
  /// </summary>
  public event IBbxEvents_BBxEvent_BBxMsgEventHandler BBxEvent_BBxMsg {
    add {
      // lock(this) serializes add, remove and Init so the list and the connection point change
      // together.
      lock(this) {
        if (m_ConnectionPoint == null) Init();
        IBbxEvents_SinkHelper sinkHelper = new IBbxEvents_SinkHelper();
        int dwCookie;
        // Advise runs before the delegate is stored, so a message arriving in between reaches a
        // sink whose delegate is still null and is dropped by its null check.
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_BBxEvent_BBxMsgDelegate = value;
        // Stored so remove can find the sink by its delegate and unadvise its cookie.
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    // Searches sinks in add order and detaches only the first whose delegate equals the value, so
    // one remove undoes one add; an unknown delegate, or a remove before any add, does nothing.
    remove {
      lock(this) {
        if (m_aEventSinkHelpers != null) {
          int cnt = m_aEventSinkHelpers.Count;
          for(int i = 0; i < cnt; i ++) {
            IBbxEvents_SinkHelper sinkHelper = (IBbxEvents_SinkHelper)m_aEventSinkHelpers[i];
            // Delegate equality compares target and method, so a new delegate built from the same
            // method on the same object still matches.
            if(sinkHelper.m_BBxEvent_BBxMsgDelegate != null && sinkHelper.m_BBxEvent_BBxMsgDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              // cnt was read before RemoveAt, so cnt <= 1 means the list is now empty: with one
              // sink, cnt is 1, it is removed, the connection point is released and both fields
              // reset so a later add runs Init again.
              if (cnt <= 1) {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              // The break is required: after RemoveAt the indices shift and the loop bound cnt is
              // stale.
              break;
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// Mirrors BBxEvent_BBxMsg but fills m_BBxEventDelegate; both events share one connection point
  /// and one sink list, so teardown happens only when no sink of either kind remains.
  /// </summary>
  public event IBbxEvents_BBxEventEventHandler BBxEvent {
    add {
      lock(this) {
        if (m_ConnectionPoint == null) Init();
        IBbxEvents_SinkHelper sinkHelper = new IBbxEvents_SinkHelper();
        int dwCookie;
        m_ConnectionPoint.Advise(sinkHelper, out dwCookie);
        sinkHelper.m_dwCookie = dwCookie;
        sinkHelper.m_BBxEventDelegate = value;
        m_aEventSinkHelpers.Add(sinkHelper);
      }
    }
    remove {
      lock(this) {
        if (m_aEventSinkHelpers != null) {
          int cnt = m_aEventSinkHelpers.Count;
          for(int i = 0; i < cnt; i ++) {
            IBbxEvents_SinkHelper sinkHelper = (IBbxEvents_SinkHelper)m_aEventSinkHelpers[i];
            if(sinkHelper.m_BBxEventDelegate != null && sinkHelper.m_BBxEventDelegate.Equals(value)) {
              m_aEventSinkHelpers.RemoveAt(i);
              m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
              if (cnt <= 1) {
                Marshal.ReleaseComObject(m_ConnectionPoint);
                m_ConnectionPoint = null;
                m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }
  }

  /// <summary>
  /// The cast makes a source without IConnectionPointContainer fail here with InvalidCastException
  /// rather than at the first add; no COM call happens until a handler is added.
  /// </summary>
  public IBbxEvents_EventProvider(Object obj) {
    m_ConnectionPointContainer = (IConnectionPointContainer)obj;
  }

  public void Dispose() {
    // Invokes Finalize through reflection, so virtual dispatch reaches any override on this
    // instance, then suppresses finalization so the GC does not run it a second time.
    typeof(object).GetMethod("Finalize", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    System.GC.SuppressFinalize(this);
  }
}
#endregion

#region enums

// Enum GbxDestId
public enum GbxDestId: int {
  /// <summary>
  /// Destination codes sent as DestId and echoed in BBxMsg events; several names share a value
  /// (DEST_BRUT and DEST_BRZR are both 85), so casting a received int back yields only one of those
  /// names, and a switch cannot hold case labels for both.
  /// </summary>
  DEST_NONE = 32,
  DEST_AMRO = 77,
  DEST_ATTN = 72,
  DEST_BRUT = 85,
  DEST_BTRD = 66,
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
  DEST_NYFX = 77,
  DEST_IEXG = 57,
  DEST_HFTR = 49,
}

// Enum GbxExchngId
public enum GbxExchngId: int {
  /// <summary>
  /// Many values repeat under different prefixes (78 is EXCHNG_NYSEDOT, ARCA_PRO_NONE and
  /// EDGA_DEFAULT, among others), so the int alone does not identify a member; compare against the
  /// specific member you sent instead of converting the value to a name.
  /// </summary>
  EXCHNG_DEFAULT = 0,
  EXCHNG_NONE = 32,
  EXCHNG_NYSEPLUS = 43,
  EXCHNG_NYSEDOT = 78,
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
  /// Zero is shared by EXCHNG_DEFAULT, EDGX_NONE and this member, and is also default(GbxExchngId),
  /// so an unset field reads as any of them.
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
  EBXL_MID = 77,
}

// Enum GbxOrderMode
public enum GbxOrderMode: int {
  /// <summary>
  /// Values here are all distinct, so a received OrdMode maps back to a single name. As in the
  /// other order enums, 32 marks the empty choice and no member is 0, so default(GbxOrderMode)
  /// matches nothing.
  /// </summary>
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

// Enum GbxOrderSide
public enum GbxOrderSide: int {
  /// <summary>
  /// default(GbxOrderSide) is 0, which matches no member; use GBX_NOSIDE (32) explicitly when no
  /// side is meant.
  /// </summary>
  GBX_NOSIDE = 32,
  GBX_BUY = 66,
  GBX_SELL = 83,
  GBX_SHORT = 115,
}

// Enum GbxOrderTif
public enum GbxOrderTif: int {
  GBX_NOTIF = 32,
  GBX_DAY = 68,
  GBX_IOC = 73,
  GBX_GTC = 71,
  GBX_OPN = 79,
  GBX_FOK = 70,
  GBX_GTX = 88,
  GBX_ATTHECLOSE = 67,
  /// <summary>
  /// GBX_USETIFINSECS equals GBX_NOTIF (32), so the two cannot be told apart once sent; the seconds
  /// value travels separately as iTifSec or TifSec.
  /// </summary>
  GBX_USETIFINSECS = 32,
}

// Enum GbxOrderType
public enum GbxOrderType: int {
  /// <summary>
  /// All seven values are distinct; GBX_NOTYPE (32) is the empty choice.
  /// </summary>
  GBX_NOTYPE = 32,
  GBX_LIMIT = 76,
  GBX_MARKET = 77,
  GBX_STOP = 83,
  GBX_STOPLIMIT = 84,
  GBX_LMTONCLOSE = 79,
  GBX_MKTONCLOSE = 67,
}

// Enum BbxMsgId
public enum BbxMsgId: int {
  /// <summary>
  /// Request ids run consecutively from 25000 to 25017 and reply ids start at 35000, so the two
  /// sets never overlap and the range shows which enum an id belongs to.
  /// </summary>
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
  MSG_BBX_RESET_ALL_GALTENOR_CONNECTIONS = 25017,
}

// Enum GbxMsgId
public enum GbxMsgId: int {
  /// <summary>
  /// Consecutive ids from 35000 to 35018 with MSG_GBX_NONE at the base; SendGbxMessage and
  /// SendLongGbxMessage take these.
  /// </summary>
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

#endregion

#region Exported Interfaces
// Interface declarations for IBBxEventQ
[
ComImport,
TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FOleAutomation),
Guid("8D082725-059D-11D8-9548-00B0D0175778")
]
public interface IBBxEventQ {
  /// <summary>
  /// DispIds are the IDispatch member numbers; the class wrapper repeats the same ids, so
  /// late-bound and early-bound calls reach the same members.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
  void Initialize([In, MarshalAs(UnmanagedType.IUnknown)]  Object pIUnkCallback);
  /// <summary>
  /// The message object is marshaled as an IUnknown pointer rather than as a variant.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
  void BBxEvent([In, MarshalAs(UnmanagedType.IUnknown)]  Object pIUnkMessage);
}
#endregion

#region COM class wrappers

// COM class BBxEventQClass wrapper
[
ComImport,
TypeLibType(TypeLibTypeFlags.FCanCreate),
Guid("8D082726-059D-11D8-9548-00B0D0175778"),
ClassInterface(ClassInterfaceType.None)
]
public class BBxEventQClass: IBBxEventQ, BBxEventQ {
  // IBBxEventQ methods
  [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
  public virtual extern void Initialize([In, MarshalAs(UnmanagedType.IUnknown)]  Object pIUnkCallback);
  /// <summary>
  /// Together with Initialize, this matches IBBxEventQ member for member, dispatch ids included;
  /// new BBxEventQClass() activates the COM class named by the Guid attribute.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
  public virtual extern void BBxEvent([In, MarshalAs(UnmanagedType.IUnknown)]  Object pIUnkMessage);
}

// COM class BbxClass wrapper
[
ComImport,
TypeLibType(TypeLibTypeFlags.FCanCreate),
Guid("DAE32178-FCA4-11D6-BB39-00D0B7272269"),
ClassInterface(ClassInterfaceType.None),
ComSourceInterfaces("GBXCTRLLib.IBbxEvents\0\0")
]
public class BbxClass: IBbx, Bbx, IBbxEvents_Event {
  /// <summary>
  /// Extern events: the runtime implements their add and remove through COM interop for
  /// IBbxEvents_Event, the interface IBbxEvents_EventProvider implements. ComSourceInterfaces lists
  /// IBbxEvents as the source, ending with two null characters.
  /// </summary>
  public virtual extern event IBbxEvents_BBxEvent_BBxMsgEventHandler BBxEvent_BBxMsg;
  public virtual extern event IBbxEvents_BBxEventEventHandler BBxEvent;
  // IBbx methods
  [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
  public virtual extern void BbxInitialize([MarshalAs(UnmanagedType.BStr)]  string IP, int iPort, int hBbxWnd);
  /// <summary>
  /// Msg is marshaled as a BSTR and iSize is passed separately; nothing here ties iSize to
  /// Msg.Length.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
  public virtual extern void BbxSend([MarshalAs(UnmanagedType.BStr)]  string Msg, int iSize);
  [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
  public virtual extern void BbxShutdown();
  /// <summary>
  /// Enum arguments go as their int values, e.g. GbxOrderSide.GBX_SELL is sent as 83. The parameter
  /// order here is side, type, mode, while the BBxMsg event delivers side, mode, type.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
  public virtual extern void SendOrder([ComAliasName("GBXCTRLLib.BbxMsgId")]  BbxMsgId MsgId, int iBbxId, [ComAliasName("GBXCTRLLib.GbxOrderSide")]  GbxOrderSide OrdSide, [ComAliasName("GBXCTRLLib.GbxOrderType")]  GbxOrderType OrdType, [ComAliasName("GBXCTRLLib.GbxOrderMode")]  GbxOrderMode OrdMode, [MarshalAs(UnmanagedType.BStr)]  string Symbol, int iQty, int iDispQty, double dPrc, [ComAliasName("GBXCTRLLib.GbxExchngId")]  GbxExchngId ExchngId, [ComAliasName("GBXCTRLLib.GbxDestId")]  GbxDestId DestId, [ComAliasName("GBXCTRLLib.GbxOrderTif")]  GbxOrderTif OrdTif, int iTifSec);
  [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
  public virtual extern void SubscribeSymbol([MarshalAs(UnmanagedType.BStr)]  string Symbol);
  /// <summary>
  /// Takes every SendOrder argument in the same order, plus a trailing dStopPrice.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
  public virtual extern void Order([ComAliasName("GBXCTRLLib.BbxMsgId")]  BbxMsgId MsgId, int iBbxId, [ComAliasName("GBXCTRLLib.GbxOrderSide")]  GbxOrderSide OrdSide, [ComAliasName("GBXCTRLLib.GbxOrderType")]  GbxOrderType OrdType, [ComAliasName("GBXCTRLLib.GbxOrderMode")]  GbxOrderMode OrdMode, [MarshalAs(UnmanagedType.BStr)]  string Symbol, int iQty, int iDispQty, double dPrc, [ComAliasName("GBXCTRLLib.GbxExchngId")]  GbxExchngId ExchngId, [ComAliasName("GBXCTRLLib.GbxDestId")]  GbxDestId DestId, [ComAliasName("GBXCTRLLib.GbxOrderTif")]  GbxOrderTif OrdTif, int iTifSec, double dStopPrice);
}

// COM class EventQDoCallbackClass wrapper
[
ComImport,
TypeLibType(TypeLibTypeFlags.FCanCreate),
Guid("BE5B588E-6825-4AA8-A20B-B6A15758CFF6"),
ClassInterface(ClassInterfaceType.None)
]
public class EventQDoCallbackClass: IEventQDoCallback, EventQDoCallback {
  // IEventQDoCallback methods
  [MethodImpl(MethodImplOptions.InternalCall)]
  public virtual extern void DoCallback();
}

// COM class GbxClass wrapper
[
ComImport,
TypeLibType(TypeLibTypeFlags.FCanCreate),
Guid("DAE3217A-FCA4-11D6-BB39-00D0B7272269"),
ClassInterface(ClassInterfaceType.None)
]
public class GbxClass: IGbx, Gbx {
  // IGbx methods
  [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
  public virtual extern void GbxInitialize([MarshalAs(UnmanagedType.BStr)]  string IP, int iPort, int hGbxWnd);
  /// <summary>
  /// Like BbxSend: a BSTR message plus a separate size.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
  public virtual extern void GbxSend([MarshalAs(UnmanagedType.BStr)]  string Msg, int iSize);
  [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
  public virtual extern void GbxShutdown();
  /// <summary>
  /// Carries both iBbxId and iGbxId, with the message kind taken from GbxMsgId.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
  public virtual extern void SendGbxMessage([ComAliasName("GBXCTRLLib.GbxMsgId")]  GbxMsgId MsgId, int iBbxId, int iGbxId, [MarshalAs(UnmanagedType.BStr)]  string Symbol, int iQty, double dPrc);
  /// <summary>
  /// The long form adds side, type, stop price, exchange, destination and an ErrorMessage string;
  /// unlike SendOrder it has no mode, display quantity or time in force.
  /// </summary>
  [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
  public virtual extern void SendLongGbxMessage([ComAliasName("GBXCTRLLib.GbxMsgId")]  GbxMsgId MsgId, int iBbxId, int iGbxId, [ComAliasName("GBXCTRLLib.GbxOrderSide")]  GbxOrderSide OrdSide, [ComAliasName("GBXCTRLLib.GbxOrderType")]  GbxOrderType OrdType, [MarshalAs(UnmanagedType.BStr)]  string Symbol, int iQty, double dPrc, double dStopPrice, [ComAliasName("GBXCTRLLib.GbxExchngId")]  GbxExchngId ExchngId, [ComAliasName("GBXCTRLLib.GbxDestId")]  GbxDestId DestId, [MarshalAs(UnmanagedType.BStr)]  string ErrorMessage);
}
#endregion

}
