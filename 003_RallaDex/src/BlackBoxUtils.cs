/*
 * Turns order settings given as text, such as side, type, time in force, mode, exchange route and
 * destination, into the GBXCTRLLib enum codes the control takes. Each lookup is a standalone
 * static method with no shared state, so calls can come in any order. Several spellings can
 * collapse onto one code, and the same text can give different codes in different lookups. The
 * structs at the end hold names that can be passed to the lookups, though not every name in DestId
 * is accepted by GetDestID.
 */
using System;

using GBXCTRLLib;

namespace RallaDex
{
	/// <summary>
	/// Maps order settings written as text to the control's enum codes. Matching ignores case
	/// because each method upper-cases its input first, the same under every culture. A null
	/// argument fails at ToUpperInvariant before any match is tried. Any unmatched text throws a
	/// plain Exception, so callers must catch Exception itself.
	/// </summary>
	public class BlackBoxUtils
	{
		/// <summary>
		/// Maps a mode name to GbxOrderMode; the four LAST* names select the GBSTOPS_BASEDON_*
		/// codes, so "lastbid" returns GBX_GBSTOPS_BASEDON_LASTBID. The thrown message does not
		/// carry the rejected text, so a caller who wants it in a log must add it.
		/// </summary>
		public static GbxOrderMode GetOrderMode(string str)
		{
			switch (str.ToUpperInvariant())
			{
				case "AUTO":
					return GbxOrderMode.GBX_AUTO;
				case "HIDDEN":
					return GbxOrderMode.GBX_HIDDEN;
				case "NOMODE":
					return GbxOrderMode.GBX_NOMODE;
				case "NORMAL":
					return GbxOrderMode.GBX_NORMAL;
				case "SUBSCR":
					return GbxOrderMode.GBX_SUBSCR;
				case "LASTPRINT":
					return GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT;
				case "LASTBID":
					return GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTBID;
				case "LASTASK":
					return GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTASK;
				// This is its own label and does not fall to LASTPRINT, since a switch on strings
				// matches the whole text only.
				case "LASTPRINT_PRIMARY":
					return GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT_PRIMARY;
				default:
				    throw new Exception("Unknown Order Mode");
			}
			
		}
		/// <summary>
		/// Accepts exactly the four OrderSide names. This switch has no default label, so an
		/// unmatched name falls out of it and reaches the throw after it.
		/// </summary>
		public static GbxOrderSide GetOrderSide(string str)
		{
			switch (str.ToUpperInvariant())
			{
				case "BUY":
					return GbxOrderSide.GBX_BUY;
				case "SELL":
					return GbxOrderSide.GBX_SELL;
				case "SHORT":
					return GbxOrderSide.GBX_SHORT;
				case "NOSIDE":
					return GbxOrderSide.GBX_NOSIDE;
			}
			// The caller's text is appended as it was passed, before upper-casing, so
			// GetOrderSide("Hold") throws with a message ending in "SideHold".
			throw new Exception("Unknow Order Side" + str);
		}
		/// <summary>
		/// Accepts every OrderType name plus the spaced form "Stop Limit". As with GetOrderSide,
		/// the message for an unknown type ends with the input as given, so "Trail" gives "Unknown
		/// Order TypeTrail".
		/// </summary>
		public static GbxOrderType GetOrderType(string str)
		{
			switch (str.ToUpperInvariant())
			{
				case "LIMIT":
					return GbxOrderType.GBX_LIMIT;
				case "LMTONCLOSE":
					return GbxOrderType.GBX_LMTONCLOSE;
				case "MARKET":
					return GbxOrderType.GBX_MARKET;
				case "MKTONCLOSE":
					return GbxOrderType.GBX_MKTONCLOSE;
				case "NOTYPE":
					return GbxOrderType.GBX_NOTYPE;
				case "STOP":
					return GbxOrderType.GBX_STOP;
				// The window's "Stop Limit" and the OrderType.STOPLIMIT constant.
				case "STOP LIMIT":
				case "STOPLIMIT":
					return GbxOrderType.GBX_STOPLIMIT;
				default:
				    throw new Exception("Unknown Order Type" + str);
			}
			
		}
		/// <summary>
		/// Maps a route or venue name to GbxExchngId. Most labels return the member of the same
		/// name, but several groups of spellings share one code, listed at each group. The thrown
		/// message names no input.
		/// </summary>
		public static GbxExchngId GetExchangeID(string str)
		{
			switch(str.ToUpperInvariant())
			{
				case "AMEX":
					return GbxExchngId.EXCHNG_AMEX;
				case "ALTX":
				// ALTX here yields EXCHNG_NONE, the same as NONE, while GetDestID maps the same
				// text to DEST_ALTX, so the result depends on which lookup is called.
				case "NONE":
					return GbxExchngId.EXCHNG_NONE;
				case "NYSEDOT":
				// SDOT is a second spelling for EXCHNG_NYSEDOT; both labels give the same code.
				case "SDOT":
					return GbxExchngId.EXCHNG_NYSEDOT;
				case "NYSEPLUS":
				// The plus sign is part of the label, so only the exact text DIRECT+ matches. This
				// label, NYSEPLUS, EXCHNG_NYSEPLUS and the three NYSE_DNS, NYSE_MID and
				// NYSE_MID_ALO labels all yield EXCHNG_NYSEPLUS.
				case "DIRECT+":
					return GbxExchngId.EXCHNG_NYSEPLUS;
				case "ARCA_PRO_NONE":
					return GbxExchngId.ARCA_PRO_NONE;
				case "ARCA_PRO_ACTIVE":
					return GbxExchngId.ARCA_PRO_ACTIVE;
				case "ARCA_PRO_PSO":
					return GbxExchngId.ARCA_PRO_PSO;
				case "ARCA_PRO_NOW":
					return GbxExchngId.ARCA_PRO_NOW;
				// Matching is on the whole text, so the input must be spelled exactly as this
				// label; the returned member carries the same spelling.
				case "ARCA_PRO_ACTIVE_INSIDELIMT":
					return GbxExchngId.ARCA_PRO_ACTIVE_INSIDELIMT;
				case "ARCA_PRO_MPL":
					return GbxExchngId.ARCA_PRO_MPL;
				case "ARCA_PRO_ALO":
					return GbxExchngId.ARCA_PRO_ALO;
				case "ARCA_ALO_MPL":
					return GbxExchngId.ARCA_ALO_MPL;
				case "ARCA_PL":
					return GbxExchngId.ARCA_PL;
				case "ARCA_PRO_PSOS":
					return GbxExchngId.ARCA_PRO_PSOS;
				case "ARCA_PNP_BLIND":
					return GbxExchngId.ARCA_PNP_BLIND;
				case "ARCA_PNP_LITEONLY":
					return GbxExchngId.ARCA_PNP_LITEONLY;
				case "NSDQ_DOTM":
					return GbxExchngId.NSDQ_DOTM;
				case "NSDQ_DATA":
					return GbxExchngId.NSDQ_DATA;
				case "NSDQ_DOTA":
					return GbxExchngId.NSDQ_DOTA;
				case "NSDQ_DOTN":
					return GbxExchngId.NSDQ_DOTN;
				case "NSDQ_DOTI":
					return GbxExchngId.NSDQ_DOTI;
				case "NSDQ_DOTP":
					return GbxExchngId.NSDQ_DOTP;
				case "NSDQ_STGY":
					return GbxExchngId.NSDQ_STGY;
				case "NSDQ_SCAN":
					return GbxExchngId.NSDQ_SCAN;
				case "NSDQ_SPDY":
					return GbxExchngId.NSDQ_SPDY;
				case "NSDQ_SWIM":
					return GbxExchngId.NSDQ_SWIM;
				// NSDQ_NONE returns its own NSDQ_NONE member and is kept apart from the bare NONE,
				// which returns EXCHNG_NONE.
				case "NSDQ_NONE":
					return GbxExchngId.NSDQ_NONE;
				case "NSDQ_MOPP":
					return GbxExchngId.NSDQ_MOPP;
				case "NSDQ_SKIP":
					return GbxExchngId.NSDQ_SKIP;
				case "NSDQ_SKNY":
					return GbxExchngId.NSDQ_SKNY;
                case "NSDQ_MIDPOINT":
                    return GbxExchngId.NSDQ_MIDPOINT;
                case "NSDQ_MID_ADD":
                    return GbxExchngId.NSDQ_MID_ADD;
                // INET as an exchange yields GbxExchngId.INET, while GetDestID maps the same text
                // to GbxDestId.DEST_INET; the two enums are separate types, so the caller picks
                // the lookup that matches the parameter being filled.
                case "INET":
                    return GbxExchngId.INET;
                case "INET_HIDE":
                    return GbxExchngId.INET_HIDE;
				case "EDGA_ADDONLY":
					return GbxExchngId.EDGA_ADDONLY;
				case "EDGA_ROUT":
					return GbxExchngId.EDGA_ROUT;
				case "EDGA_AGGCROSSLOCK_RDOT":
					return GbxExchngId.EDGA_AGGCROSSLOCK_RDOT;
				case "EDGA_ROUX":
					return GbxExchngId.EDGA_ROUX;
				case "EDGA_ROUC":
					return GbxExchngId.EDGA_ROUC;
				case "EDGA_ROUD":
					return GbxExchngId.EDGA_ROUD;
				case "EDGA_ROUE":
					return GbxExchngId.EDGA_ROUE;
				case "EDGA_ROPA":
					return GbxExchngId.EDGA_ROPA;
				case "EDGA_ROBA":
					return GbxExchngId.EDGA_ROBA;
				case "EDGA_ROBX":
					return GbxExchngId.EDGA_ROBX;
				case "EDGA_ROIS":
					return GbxExchngId.EDGA_ROIS;
				case "EDGA_ROLF":
					return GbxExchngId.EDGA_ROLF;
				case "EDGA_ROUQ":
					return GbxExchngId.EDGA_ROUQ;
				case "EDGA_INET":
					return GbxExchngId.EDGA_INET;
				case "EDGA_IOCT":
					return GbxExchngId.EDGA_IOCT;
				case "EDGA_IOCX":
					return GbxExchngId.EDGA_IOCX;
				case "EDGA_MPM":
					return GbxExchngId.EDGA_MPM;
				case "EDGA_ROUZ":
					return GbxExchngId.EDGA_ROUZ;
				case "EDGA_RMPT":
					return GbxExchngId.EDGA_RMPT;
				case "EDGA_MPM_ADD":
					return GbxExchngId.EDGA_MPM_ADD;
				case "EDGA_ONLY":
					return GbxExchngId.EDGA_ONLY;
				case "EDGA_MDO":
					return GbxExchngId.EDGA_MDO;
				case "EDGX_ADDONLY":
					return GbxExchngId.EDGX_ADDONLY;
				case "EDGX_ROUT":
					return GbxExchngId.EDGX_ROUT;
				case "EDGX_ROUX":
					return GbxExchngId.EDGX_ROUX;
				case "EDGX_ROUC":
					return GbxExchngId.EDGX_ROUC;
				case "EDGX_ROUD":
					return GbxExchngId.EDGX_ROUD;
				case "EDGX_ROUE":
					return GbxExchngId.EDGX_ROUE;
				case "EDGX_ROPA":
					return GbxExchngId.EDGX_ROPA;
				case "EDGX_ROBA":
					return GbxExchngId.EDGX_ROBA;
				case "EDGX_ROBX":
					return GbxExchngId.EDGX_ROBX;
				case "EDGX_ROIS":
					return GbxExchngId.EDGX_ROIS;
				case "EDGX_ROLF":
					return GbxExchngId.EDGX_ROLF;
				case "EDGX_ROUQ":
					return GbxExchngId.EDGX_ROUQ;
				case "EDGX_INET":
					return GbxExchngId.EDGX_INET;
				case "EDGX_IOCT":
					return GbxExchngId.EDGX_IOCT;
				case "EDGX_IOCX":
					return GbxExchngId.EDGX_IOCX;
				case "EDGX_MPM":
					return GbxExchngId.EDGX_MPM;
				case "EDGX_ROUZ":
					return GbxExchngId.EDGX_ROUZ;
				case "EDGX_RDOT":
					return GbxExchngId.EDGX_RDOT;
				case "EDGX_ONLY":
					return GbxExchngId.EDGX_ONLY;
				case "EDGX_MPM_ADD":
					return GbxExchngId.EDGX_MPM_ADD;
				case "BATS_ONLY":
					return GbxExchngId.BATS_ONLY;
				case "BATS_POST":
					return GbxExchngId.BATS_POST;
				case "BATS_POSTONLYLMT":
					return GbxExchngId.BATS_POSTONLYLMT;
				case "BATS_ROUTE":
					return GbxExchngId.BATS_ROUTE;
				case "BATS_MPL_POST_ONLY":
					return GbxExchngId.BATS_MPL_POST_ONLY;
				case "BATS_MPP":
					return GbxExchngId.BATS_MPP;
				case "BYXX_ONLY":
					return GbxExchngId.BYXX_ONLY;
				case "BYXX_POST":
					return GbxExchngId.BYXX_POST;
				case "BYXX_POSTONLYLMT":
					return GbxExchngId.BYXX_POSTONLYLMT;
				case "BYXX_ROUTE":
					return GbxExchngId.BYXX_ROUTE;
				case "BYXX_MPP":
					return GbxExchngId.BYXX_MPP;
				case "BYXX_MPL_POST_ONLY":
					return GbxExchngId.BYXX_MPL_POST_ONLY;
				case "PDQM_ROUTING_SCAN":
					return GbxExchngId.PDQM_ROUTING_SCAN;
				case "PDQM_ROUTING_MID":
					return GbxExchngId.PDQM_ROUTING_MID;
				case "PDQM_ROUTING_BATSR":
					return GbxExchngId.PDQM_ROUTING_BATSR;
				case "PDQM_ROUTING_PPD":
					return GbxExchngId.PDQM_ROUTING_PPD;
				case "PDQM_ROUTING_DARKVPS":
					return GbxExchngId.PDQM_ROUTING_DARKVPS;
				case "PDQM_ROUTING_ADARK":
					return GbxExchngId.PDQM_ROUTING_ADARK;
				case "PDQM_ROUTING_MIDVPS":
					return GbxExchngId.PDQM_ROUTING_MIDVPS;
				case "PDQM_ROUTING_PPOWER":
					return GbxExchngId.PDQM_ROUTING_PPOWER;
				case "PDQM_DP":
					return GbxExchngId.PDQM_DP;
				case "XBOS_ADD":
					return GbxExchngId.XBOS_ADD;
				case "XBOS_REMOVE":
					return GbxExchngId.XBOS_REMOVE;
				case "XBOS_MID":
					return GbxExchngId.XBOS_MID;
				case "XBOS_MID_ADD":
					return GbxExchngId.XBOS_MID_ADD;
				case "DTTX_ROUTING_NITEFAN":
					return GbxExchngId.DTTX_ROUTING_NITEFAN;
				case "DTTX_NITECOVERT":
					return GbxExchngId.DTTX_NITECOVERT;
				case "DTTX_SMARTMID":
					return GbxExchngId.DTTX_SMARTMID;
				case "DTTX_PASSIVE":
					return GbxExchngId.DTTX_PASSIVE;
				case "DTTX_TRIM":
					return GbxExchngId.DTTX_TRIM;
				// The full member name is accepted as text too, giving the same code as the short
				// forms NYSEPLUS and DIRECT+.
				case "EXCHNG_NYSEPLUS":
					return GbxExchngId.EXCHNG_NYSEPLUS;
				case "NYSE_ROUTE_DNS":
					return GbxExchngId.NYSE_ROUTE_DNS;
				case "DARK_X":
					return GbxExchngId.DARK_X;
				case "MID_X":
					return GbxExchngId.MID_X;
				case "FREE_X":
					return GbxExchngId.FREE_X;
				case "GBDK_PLUS":
					return GbxExchngId.GBDK_PLUS;
				case "GBDK_AGRO":
					return GbxExchngId.GBDK_AGRO;
				case "GBDK_MEDO":
					return GbxExchngId.GBDK_MEDO;
				case "GBDK_LOCO":
					return GbxExchngId.GBDK_LOCO;
				case "JPMX_MID":
					return GbxExchngId.JPMX_MID;
				case "JPMX_BDARK":
					return GbxExchngId.JPMX_BDARK;
				case "JPMX_SMRT":
					return GbxExchngId.JPMX_SMRT;
				case "JPMX_POST":
					return GbxExchngId.JPMX_POST;
				case "EBXL":
					return GbxExchngId.EBXL;
				case "EBXL_MID":
					return GbxExchngId.EBXL_MID;
				// All nine BBSS_ labels collapse to the BBSS_B3 code, so the suffix after BBSS_
				// has no effect on the result: BBSS_LM and BBSS_B3 return the same value.
				case "BBSS_B3":
				case "BBSS_F6":
				case "BBSS_C2":
				case "BBSS_CE":
				case "BBSS_WB":
				case "BBSS_WI":
				case "BBSS_XR":
				case "BBSS_P6":
				case "BBSS_LM":
					return GbxExchngId.BBSS_B3;
				// These NYSE names have no members of their own here and return EXCHNG_NYSEPLUS,
				// the same code as NYSEPLUS and DIRECT+.
				case "NYSE_DNS":
				case "NYSE_MID":
				case "NYSE_MID_ALO":
					return GbxExchngId.EXCHNG_NYSEPLUS;
				case "NQPX_ADD":
					return GbxExchngId.NQPX_ADD;
				case "NQPX_REMOVE":
					return GbxExchngId.NQPX_REMOVE;
				case "NQPX_MID":
					return GbxExchngId.NQPX_MID;
				case "NYFX_NIX":
					return GbxExchngId.NYFX_NIX;
				case "NYFX_STLT":
					return GbxExchngId.NYFX_STLT;
				// Both IEXG and IEXG_TAKE return the plain IEXG code. Only IEXG_MPP returns a
				// separate code.
				case "IEXG":
				case "IEXG_TAKE":
					return GbxExchngId.IEXG;
				case "IEXG_MPP":
					return GbxExchngId.IEXG_MPP;
				case "CSFB_CROSS":
					return GbxExchngId.CSFB_CROSS;
				case "CSFB_CROSSPLUS":
					return GbxExchngId.CSFB_CROSSPLUS;
				case "CSFB_CROSSDOT":
					return GbxExchngId.CSFB_CROSSDOT;
				case "CSFB_PATHFINDER":
					return GbxExchngId.CSFB_PATHFINDER;
				case "NSXS_ROUTING_DEFAULT":
					return GbxExchngId.NSXS_ROUTING_DEFAULT;
				default:
				    throw new Exception("Unknown Exchange ID");
			}
			
		}
		/// <summary>
		/// Maps a four-letter destination name to GbxDestId, each label to the DEST_ member of the
		/// same name, with no aliases. The thrown message names no input.
		/// </summary>
		public static GbxDestId GetDestID(string str)
		{
			switch (str.ToUpperInvariant())
			{
				case "ALTX":
					return GbxDestId.DEST_ALTX;
				case "ARCA":
					return GbxDestId.DEST_ARCA;
				case "BELZ":
					return GbxDestId.DEST_BELZ;
				case "HDOT":
					return GbxDestId.DEST_HDOT;
				case "ISLD":
					return GbxDestId.DEST_ISLD;
				case "NONE":
					return GbxDestId.DEST_NONE;
				case "NYSE":
					return GbxDestId.DEST_NYSE;
				case "TRAC":
					return GbxDestId.DEST_TRAC;
				case "RASH":
					return GbxDestId.DEST_RASH;
				case "BATS":
					return GbxDestId.DEST_BATS;
				case "EDGA":
					return GbxDestId.DEST_EDGA;
				case "EDGX":
					return GbxDestId.DEST_EDGX;
				case "CSFB":
					return GbxDestId.DEST_CSFB;
				case "XBOS":
					return GbxDestId.DEST_XBOS;
				case "NSDQ":
					return GbxDestId.DEST_NSDQ;
				case "PDQM":
					return GbxDestId.DEST_PDQM;
				case "BRZR":
					return GbxDestId.DEST_BRZR;
                case "GBDK":
                    return GbxDestId.DEST_GBDK;
                case "EBXL":
                    return GbxDestId.DEST_EBXL;
                case "JPMX":
                    return GbxDestId.DEST_JPMX;
                case "BYXX":
                    return GbxDestId.DEST_BYXX;
                case "MILL":
                    return GbxDestId.DEST_MILL;
                case "DTTX":
                    return GbxDestId.DEST_DTTX;
                 case "CBSX":
                    return GbxDestId.DEST_CBSX;
                    
                case "NYFX":
                    return GbxDestId.DEST_NYFX;
                case "NQPX":
                    return GbxDestId.DEST_NQPX;
                case "INET":
                    return GbxDestId.DEST_INET;
                case "IEXG":
                    return GbxDestId.DEST_IEXG;
                case "NSXS":
                    return GbxDestId.DEST_NSXS;
                default:
                    throw new Exception("Unknown Destination ID");
			}
			
		}
		/// <summary>
		/// Maps a time-in-force name to GbxOrderTif, one label per member apart from the shared
		/// NOTIF code. The thrown message carries no input text.
		/// </summary>
		public static GbxOrderTif GetOrderTif(string str)
		{
			switch (str.ToUpperInvariant())
			{
				case "ATTHECLOSE":
					return GbxOrderTif.GBX_ATTHECLOSE;
				case "DAY":
					return GbxOrderTif.GBX_DAY;
				case "FOK":
					return GbxOrderTif.GBX_FOK;
				case "GTC":
					return GbxOrderTif.GBX_GTC;
				case "GTX":
					return GbxOrderTif.GBX_GTX;
				case "IOC":
					return GbxOrderTif.GBX_IOC;
				case "NOTIF":
					return GbxOrderTif.GBX_NOTIF;
				case "OPN":
					return GbxOrderTif.GBX_OPN;
				// The window's "USE SECS" and the OrderTif.USETIFINSECS constant return the same
				// GBX_NOTIF code as NOTIF.
				case "USE SECS":
				case "USETIFINSECS":
					return GbxOrderTif.GBX_NOTIF;
				default:
				    throw new Exception("Unknown OrderTif");
			}
			
		}
	}

	/// <summary>
	/// Holds the side names GetOrderSide accepts, each already upper-case. The fields are static
	/// readonly rather than const, so they are read at run time and cannot serve as case labels or
	/// attribute arguments; the struct has no instance data.
	/// </summary>
	public struct OrderSide
	{
		public static readonly string BUY = "BUY";
		public static readonly string SELL = "SELL";
		public static readonly string SHORT = "SHORT";
		public static readonly string NOSIDE = "NOSIDE";
	}

	/// <summary>
	/// Holds order type names that GetOrderType accepts.
	/// </summary>
	public struct OrderType
	{
		public static readonly string LIMIT = "LIMIT";
		public static readonly string LMTONCLOSE = "LMTONCLOSE";
		public static readonly string MARKET = "MARKET";
		public static readonly string MKTONCLOSE = "MKTONCLOSE";
		public static readonly string NOTYPE = "NOTYPE";
		public static readonly string STOP = "STOP";
		public static readonly string STOPLIMIT = "STOPLIMIT";
	}

	/// <summary>
	/// Every name here is accepted by GetExchangeID: AMEX and NYSEDOT return their own codes, NONE
	/// returns EXCHNG_NONE and NYSEPLUS returns EXCHNG_NYSEPLUS. These are four of the many labels
	/// that method knows.
	/// </summary>
	public struct ExchngId
	{
		public static readonly string AMEX = "AMEX";
		public static readonly string NONE = "NONE";
		public static readonly string NYSEDOT = "NYSEDOT";
		public static readonly string NYSEPLUS = "NYSEPLUS";
	}

	/// <summary>
	/// Among these names only ARCA, BELZ, HDOT, INET, ISLD, NONE, NYSE and TRAC match a case in
	/// GetDestID; passing AMRO, ATTN, BRUT, BTRD, ESSX, MKXT, AMEX, SNET or SOES to it reaches the
	/// default and throws.
	/// </summary>
	public struct DestId
	{
		public static readonly string AMRO = "AMRO";
		public static readonly string ARCA = "ARCA";
		public static readonly string ATTN = "ATTN";
		public static readonly string BELZ = "BELZ";
		public static readonly string BRUT = "BRUT";
		public static readonly string BTRD = "BTRD";
		public static readonly string ESSX = "ESSX";
		public static readonly string HDOT = "HDOT";
		public static readonly string INET = "INET";
		public static readonly string ISLD = "ISLD";
		public static readonly string MKXT = "MKXT";
		public static readonly string NONE = "NONE";
		/// <summary>
		/// AMEX is accepted by GetExchangeID but not by GetDestID, so this name gives a code only
		/// when used as an exchange.
		/// </summary>
		public static readonly string AMEX = "AMEX";
		public static readonly string NYSE = "NYSE";
		public static readonly string SNET = "SNET";
		public static readonly string SOES = "SOES";
		public static readonly string TRAC = "TRAC";
	}

	/// <summary>
	/// Every value matches a case in GetOrderTif.
	/// </summary>
	public struct OrderTif
	{
		public static readonly string ATTHECLOSE = "ATTHECLOSE";
		public static readonly string DAY = "DAY";
		public static readonly string FOK = "FOK";
		public static readonly string GTC = "GTC";
		public static readonly string GTX = "GTX";
		public static readonly string IOC = "IOC";
		public static readonly string NOTIF = "NOTIF";
		public static readonly string OPN = "OPN";
		public static readonly string USETIFINSECS = "USETIFINSECS";
	}
}
