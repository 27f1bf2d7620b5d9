using System;

namespace RallaDex
{
	/// <summary>
	/// Event data built from one order message of the control. The fields are read once, in the
	/// constructor, so the getters return those values and not later ones.
	/// </summary>
	public class BBEventArgs : EventArgs
	{
		public GBXCTRLLib.BbxMsg BBMessage;
		/// <summary>
		/// Leaves the message null and every property at its default, meaning 0 for numbers and
		/// null for text.
		/// </summary>
		public BBEventArgs()
		{
			BBMessage = null;
		}
		
		/// <summary>
		/// Keeps the message in BBMessage. A null msg throws at the first property read.
		/// </summary>
		public BBEventArgs(GBXCTRLLib.BbxMsg msg)
		{
			BBMessage = msg;
			propBBXid = msg.BBxId;
			// The "G" format turns each enum into its member name, for example DEST_ARCA,
			// rather than the short text the lookup methods accept. A value with no defined member
			// prints as a number.
			propDestId = msg.DestId.ToString("G");
			propDispQty = msg.DispQty;
			propErrorMessage = msg.ErrorMessage;
			propGbxId = msg.GbxId;
			propMsgId = msg.MsgId;
			propOrdMode = msg.OrdMode.ToString("G");
			propOrdSide = msg.OrdSide.ToString("G");
			propOrdTif = msg.OrdTif.ToString("G");
			propOrdType = msg.OrdType.ToString("G");
			propPrice = msg.Price;
			propQuantity = msg.Quantity;
			propStopPrice = msg.StopPrice;
			propSymbol = msg.Symbol;
			propTifSec = msg.TifSec;
		}
		
		private int propBBXid;
		public int BBXid
		{
			get { return propBBXid; }
		}

		private string propDestId;
		public string DestId
		{
			get { return propDestId; }
		}

		private int propDispQty;
		public int DispQty
		{
			get { return propDispQty; }
		}

		private string propErrorMessage;
		public string ErrorMessage
		{
			get { return propErrorMessage; }
		}
		
		private int propGbxId;
		public int GbxId
		{
			get { return propGbxId; }
		}

		private int propMsgId;
		public int MsgId
		{
			get { return propMsgId; }
		}

		private string propOrdMode;
		public string OrdMode
		{
			get { return propOrdMode; }
		}

		private string propOrdSide;
		public string OrdSide
		{
			get { return propOrdSide; }
		}

		private string propOrdTif;
		public string OrdTif
		{
			get { return propOrdTif; }
		}

		private string propOrdType;
		public string OrdType
		{
			get { return propOrdType; }
		}

		private double propPrice;
		public double Price
		{
			get { return propPrice; }
		}

		private int propQuantity;
		public int Quantity
		{
			get { return propQuantity; }
		}

		private double propStopPrice;
		public double StopPrice
		{
			get { return propStopPrice; }
		}

		private string propSymbol;
		public string Symbol
		{
			get { return propSymbol; }
		}

		private double propTifSec;
		public double TifSec
		{
			get { return propTifSec; }
		}
	}
}
