using System;
using System.Runtime.InteropServices;
namespace GBXCTRLLib {

#region Coclass interfaces

// Coclass interface Bbx: "new Bbx()" creates the control. Where there is no COM, the managed
// stand-in in stubs/GbxCtrl is created instead.
[
ComImport,
Guid("DAE32177-FCA4-11D6-BB39-00D0B7272269"),
#if GBXCTRL_STANDIN
CoClass(typeof(BbxStandIn))
#else
CoClass(typeof(BbxClass))
#endif
]
public interface Bbx: IBbx, IBbxEvents_Event {
}

// Coclass interface Gbx
[
ComImport,
Guid("DAE32179-FCA4-11D6-BB39-00D0B7272269"),
CoClass(typeof(GbxClass))
]
public interface Gbx: IGbx {
}

// Coclass interface BBxEventQ
[
ComImport,
Guid("8D082725-059D-11D8-9548-00B0D0175778"),
CoClass(typeof(BBxEventQClass))
]
public interface BBxEventQ: IBBxEventQ {
}

// Coclass interface EventQDoCallback
[
ComImport,
Guid("AA162326-7DD9-4C74-A1BF-5E0F46BA8DDB"),
CoClass(typeof(EventQDoCallbackClass))
]
public interface EventQDoCallback: IEventQDoCallback {
}

#endregion

#region event interfaces

// Event interface IBbxEvents_Event: the managed events of the IBbxEvents source interface.
[
ComEventInterface(typeof(IBbxEvents), typeof(IBbxEvents_EventProvider)),
TypeLibType(TypeLibTypeFlags.FHidden),
ComVisible(false)
]
public interface IBbxEvents_Event {
  event IBbxEvents_BBxEvent_BBxMsgEventHandler BBxEvent_BBxMsg;
  event IBbxEvents_BBxEventEventHandler BBxEvent;
}

#endregion

#region message object

/// <summary>
/// The message object that the BBxEvent event carries: one reply of GalteNor. The codes keep
/// the enum types they are sent with.
/// </summary>
public class BbxMsg {
  public int MsgId;
  public int BBxId;
  public int GbxId;
  public GbxOrderSide OrdSide;
  public GbxOrderType OrdType;
  public GbxOrderMode OrdMode;
  public string Symbol;
  public int Quantity;
  public int DispQty;
  public double Price;
  public double StopPrice;
  public GbxDestId DestId;
  public GbxOrderTif OrdTif;
  public int TifSec;
  public string ErrorMessage;
}

#endregion

}
