using System;

using GBXCTRLLib;

namespace RallaDex
{
	/// <summary>
	/// Maps order settings written as text to the control's enum codes. Matching ignores case
	/// because each method upper-cases its input first. A null argument fails at ToUpper before any
	/// match is tried. Any unmatched text throws a plain Exception, so callers must catch Exception
	/// itself.
	/// </summary>
	public class BlackBoxUtils
	{
		/// <summary>
		/// Accepts the nine mode names below in any letter case. Anything else throws "Unknown
		/// Order Mode", and that message does not include the rejected text.
		/// </summary>
		public static GbxOrderMode GetOrderMode(string str)
		{
			// ToUpper follows the current culture, so the same input could upper-case differently
			// under another culture and then miss its case.
			switch (str.ToUpper())
			{
				case "AUTO":
					return GbxOrderMode.GbxOrdMode_Auto;
				case "HIDDEN":
					return GbxOrderMode.GbxOrdMode_Hidden;
				case "NOMODE":
					return GbxOrderMode.GbxOrdMode_NoMode;
				case "NORMAL":
					return GbxOrderMode.GbxOrdMode_Normal;
				case "SUBSCR":
					return GbxOrderMode.GbxOrdMode_Subscr;
				case "LASTPRINT":
					return GbxOrderMode.GbxOrdMode_LastPrint;
				case "LASTBID":
					return GbxOrderMode.GbxOrdMode_LastBid;
				case "LASTASK":
					return GbxOrderMode.GbxOrdMode_LastAsk;
				case "LASTPRINT_PRIMARY":
					return GbxOrderMode.GbxOrdMode_LastPrint_Primary;
				default:
				    throw new Exception("Unknown Order Mode");
			}
			
		}
		/// <summary>
		/// Accepts BUY, SELL, SHORT or NOSIDE. Unlike the mode lookup, the error message here
		/// appends the rejected text directly, with no separator.
		/// </summary>
		public static GbxOrderSide GetOrderSide(string str)
		{
			switch (str.ToUpper())
			{
				case "BUY":
					return GbxOrderSide.GbxOrdSide_Buy;
				case "SELL":
					return GbxOrderSide.GbxOrdSide_Sell;
				case "SHORT":
					return GbxOrderSide.GbxOrdSide_Short;
				case "NOSIDE":
					return GbxOrderSide.GbxOrdSide_NoSide;
			}
			// Only reached when no case returned, because each case above returns.
			throw new Exception("Unknow Order Side" + str);
		}
		/// <summary>
		/// The error message appends the rejected text directly after "Unknown Order Type", with no
		/// separator.
		/// </summary>
		public static GbxOrderType GetOrderType(string str)
		{
			switch (str.ToUpper())
			{
				case "LIMIT":
					return GbxOrderType.GbxOrdType_Limit;
				case "LMTONCLOSE":
					return GbxOrderType.GbxOrdType_LmtOnClose;
				case "MARKET":
					return GbxOrderType.GbxOrdType_Market;
				case "MKTONCLOSE":
					return GbxOrderType.GbxOrdType_MktOnClose;
				case "NOTYPE":
					return GbxOrderType.GbxOrdType_NoType;
				case "STOP":
					return GbxOrderType.GbxOrdType_Stop;
				// Only the spelling with a space between STOP and LIMIT is accepted here. The
				// OrderType.STOPLIMIT constant below holds "STOPLIMIT" with no space, so passing
				// it to this method throws.
				case "STOP LIMIT":
					return GbxOrderType.GbxOrdType_StopLimit;
				default:
				    throw new Exception("Unknown Order Type" + str);
			}
			
		}
		/// <summary>
		/// Maps a route name to GbxExchngId. Several names share one code, listed where they occur,
		/// so the mapping cannot be reversed by name. An unmatched name throws "Unknown Exchange
		/// ID" without the rejected text.
		/// </summary>
		public static GbxExchngId GetExchangeID(string str)
		{
			switch(str.ToUpper())
			{
				case "AMEX":
					return GbxExchngId.GbxExchngId_Amex;
				// ALTX yields the same code as NONE here, while GetDestID maps ALTX to its own
				// destination.
				case "ALTX":
				case "NONE":
					return GbxExchngId.GbxExchngId_None;
				case "NYSEDOT":
					return GbxExchngId.GbxExchngId_NyseDot;
				case "NYSEPLUS":
					return GbxExchngId.GbxExchngId_NysePlus;
				case "ARCA_PRO_NONE":
					return GbxExchngId.GbxExchngId_Arca_Pro_None;
				case "ARCA_PRO_ACTIVE":
					return GbxExchngId.GbxExchngId_Arca_Pro_Active;
				case "ARCA_PRO_PSO":
					return GbxExchngId.GbxExchngId_Arca_Pro_Pso;
				case "ARCA_PRO_NOW":
					return GbxExchngId.GbxExchngId_Arca_Pro_Now;
				case "ARCA_PRO_ACTIVE_INSIDELIMT":
					return GbxExchngId.GbxExchngId_Arca_Pro_Active_InsideLimt;
				case "ARCA_PRO_MPL":
					return GbxExchngId.GbxExchngId_Arca_Pro_Mpl;
				case "ARCA_PRO_ALO":
					return GbxExchngId.GbxExchngId_Arca_Pro_Alo;
				case "ARCA_ALO_MPL":
					return GbxExchngId.GbxExchngId_Arca_Alo_Mpl;
				case "ARCA_PL":
					return GbxExchngId.GbxExchngId_Arca_Pl;
				case "ARCA_PRO_PSOS":
					return GbxExchngId.GbxExchngId_Arca_Pro_Psos;
				case "ARCA_PNP_BLIND":
					return GbxExchngId.GbxExchngId_Arca_Pnp_Blind;
				case "ARCA_PNP_LITEONLY":
					return GbxExchngId.GbxExchngId_Arca_Pnp_LiteOnly;
				case "NSDQ_DOTM":
					return GbxExchngId.GbxExchngId_Nsdq_Dotm;
				case "NSDQ_DATA":
					return GbxExchngId.GbxExchngId_Nsdq_Data;
				case "NSDQ_DOTA":
					return GbxExchngId.GbxExchngId_Nsdq_Dota;
				case "NSDQ_DOTN":
					return GbxExchngId.GbxExchngId_Nsdq_Dotn;
				case "NSDQ_DOTI":
					return GbxExchngId.GbxExchngId_Nsdq_Doti;
				case "NSDQ_DOTP":
					return GbxExchngId.GbxExchngId_Nsdq_Dotp;
				case "NSDQ_STGY":
					return GbxExchngId.GbxExchngId_Nsdq_Stgy;
				case "NSDQ_SCAN":
					return GbxExchngId.GbxExchngId_Nsdq_Scan;
				case "NSDQ_SPDY":
					return GbxExchngId.GbxExchngId_Nsdq_Spdy;
				case "NSDQ_SWIM":
					return GbxExchngId.GbxExchngId_Nsdq_Swim;
				case "NSDQ_NONE":
					return GbxExchngId.GbxExchngId_Nsdq_None;
				case "NSDQ_MOPP":
					return GbxExchngId.GbxExchngId_Nsdq_Mopp;
				case "NSDQ_SKIP":
					return GbxExchngId.GbxExchngId_Nsdq_Skip;
				case "NSDQ_SKNY":
					return GbxExchngId.GbxExchngId_Nsdq_Skny;
                case "NSDQ_MIDPOINT":
                    return GbxExchngId.GbxExchngId_Nsdq_Midpoint;
                case "NSDQ_MID_ADD":
                    return GbxExchngId.GbxExchngId_Nsdq_Mid_Add;
                case "INET":
                    return GbxExchngId.GbxExchngId_Inet;
                // The enum member on the next line is spelled GbxExchngID, with a capital D,
                // unlike its neighbours. The spelling must match the interop library exactly.
                case "INET_HIDE":
                    return GbxExchngId.GbxExchngID_Inet_Hide;
				case "EDGA_ADDONLY":
					return GbxExchngId.GbxExchngId_Edga_Addonly;
				case "EDGA_ROUT":
					return GbxExchngId.GbxExchngId_Edga_Rout;
				case "EDGA_AGGCROSSLOCK_RDOT":
					return GbxExchngId.GbxExchngId_Edga_AggCrossLock_Rdot;
				case "EDGA_ROUX":
					return GbxExchngId.GbxExchngId_Edga_Roux;
				case "EDGA_ROUC":
					return GbxExchngId.GbxExchngId_Edga_Rouc;
				case "EDGA_ROUD":
					return GbxExchngId.GbxExchngId_Edga_Roud;
				case "EDGA_ROUE":
					return GbxExchngId.GbxExchngId_Edga_Roue;
				case "EDGA_ROPA":
					return GbxExchngId.GbxExchngId_Edga_Ropa;
				case "EDGA_ROBA":
					return GbxExchngId.GbxExchngId_Edga_Roba;
				case "EDGA_ROBX":
					return GbxExchngId.GbxExchngId_Edga_Robx;
				case "EDGA_ROIS":
					return GbxExchngId.GbxExchngId_Edga_Rois;
				case "EDGA_ROLF":
					return GbxExchngId.GbxExchngId_Edga_Rolf;
				case "EDGA_ROUQ":
					return GbxExchngId.GbxExchngId_Edga_Rouq;
				case "EDGA_INET":
					return GbxExchngId.GbxExchngId_Edga_Inet;
				case "EDGA_IOCT":
					return GbxExchngId.GbxExchngId_Edga_Ioct;
				case "EDGA_IOCX":
					return GbxExchngId.GbxExchngId_Edga_Iocx;
				case "EDGA_MPM":
					return GbxExchngId.GbxExchngId_Edga_Mpm;
				case "EDGA_ROUZ":
					return GbxExchngId.GbxExchngId_Edga_Rouz;
				case "EDGA_RMPT":
					return GbxExchngId.GbxExchngId_Edga_Rmpt;
				case "EDGA_MPM_ADD":
					return GbxExchngId.GbxExchngId_Edga_Mpm_Add;
				case "EDGA_ONLY":
					return GbxExchngId.GbxExchngId_Edga_Only;
				case "EDGA_MDO":
					return GbxExchngId.GbxExchngId_Edga_Mdo;
				case "EDGX_ADDONLY":
					return GbxExchngId.GbxExchngId_Edgx_Addonly;
				case "EDGX_ROUT":
					return GbxExchngId.GbxExchngId_Edgx_Rout;
				case "EDGX_ROUX":
					return GbxExchngId.GbxExchngId_Edgx_Roux;
				case "EDGX_ROUC":
					return GbxExchngId.GbxExchngId_Edgx_Rouc;
				case "EDGX_ROUD":
					return GbxExchngId.GbxExchngId_Edgx_Roud;
				case "EDGX_ROUE":
					return GbxExchngId.GbxExchngId_Edgx_Roue;
				case "EDGX_ROPA":
					return GbxExchngId.GbxExchngId_Edgx_Ropa;
				case "EDGX_ROBA":
					return GbxExchngId.GbxExchngId_Edgx_Roba;
				case "EDGX_ROBX":
					return GbxExchngId.GbxExchngId_Edgx_Robx;
				case "EDGX_ROIS":
					return GbxExchngId.GbxExchngId_Edgx_Rois;
				case "EDGX_ROLF":
					return GbxExchngId.GbxExchngId_Edgx_Rolf;
				case "EDGX_ROUQ":
					return GbxExchngId.GbxExchngId_Edgx_Rouq;
				case "EDGX_INET":
					return GbxExchngId.GbxExchngId_Edgx_Inet;
				case "EDGX_IOCT":
					return GbxExchngId.GbxExchngId_Edgx_Ioct;
				case "EDGX_IOCX":
					return GbxExchngId.GbxExchngId_Edgx_Iocx;
				case "EDGX_MPM":
					return GbxExchngId.GbxExchngId_Edgx_Mpm;
				case "EDGX_ROUZ":
					return GbxExchngId.GbxExchngId_Edgx_Rouz;
				case "EDGX_RDOT":
					return GbxExchngId.GbxExchngId_Edgx_Rdot;
				case "EDGX_ONLY":
					return GbxExchngId.GbxExchngId_Edgx_Only;
				case "EDGX_MPM_ADD":
					return GbxExchngId.GbxExchngId_Edgx_Mpm_Add;
				case "BATS_ONLY":
					return GbxExchngId.GbxExchngId_Bats_Only;
				case "BATS_POST":
					return GbxExchngId.GbxExchngId_Bats_Post;
				case "BATS_POSTONLYLMT":
					return GbxExchngId.GbxExchngId_Bats_Postonlylmt;
				case "BATS_ROUTE":
					return GbxExchngId.GbxExchngId_Bats_Route;
				case "BATS_MPL_POST_ONLY":
					return GbxExchngId.GbxExchngId_Bats_Mpl_Post_Only;
				case "BATS_MPP":
					return GbxExchngId.GbxExchngId_Bats_Mpp;
				case "BYXX_ONLY":
					return GbxExchngId.GbxExchngId_Byxx_Only;
				case "BYXX_POST":
					return GbxExchngId.GbxExchngId_Byxx_Post;
				case "BYXX_POSTONLYLMT":
					return GbxExchngId.GbxExchngId_Byxx_Postonlylmt;
				case "BYXX_ROUTE":
					return GbxExchngId.GbxExchngId_Byxx_Route;
				case "BYXX_MPP":
					return GbxExchngId.GbxExchngId_Byxx_Mpp;
				case "BYXX_MPL_POST_ONLY":
					return GbxExchngId.GbxExchngId_Byxx_Mpl_Post_Only;
				case "PDQM_ROUTING_SCAN":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Scan;
				case "PDQM_ROUTING_MID":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Mid;
				case "PDQM_ROUTING_BATSR":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Batsr;
				case "PDQM_ROUTING_PPD":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Ppd;
				case "PDQM_ROUTING_DARKVPS":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Darkvps;
				case "PDQM_ROUTING_ADARK":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Adark;
				case "PDQM_ROUTING_MIDVPS":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Midvps;
				case "PDQM_ROUTING_PPOWER":
					return GbxExchngId.GbxExchngId_Pdqm_Routing_Ppower;
				case "PDQM_DP":
					return GbxExchngId.GbxExchngId_Pdqm_Dp;
				case "XBOS_ADD":
					return GbxExchngId.GbxExchngId_Xbos_Add;
				case "XBOS_REMOVE":
					return GbxExchngId.GbxExchngId_Xbos_Remove;
				case "XBOS_MID":
					return GbxExchngId.GbxExchngId_Xbos_Mid;
				case "XBOS_MID_ADD":
					return GbxExchngId.GbxExchngId_Xbos_Mid_Add;
				case "DTTX_ROUTING_NITEFAN":
					return GbxExchngId.GbxExchngId_Dttx_Routing_NiteFan;
				case "DTTX_NITECOVERT":
					return GbxExchngId.GbxExchngId_Dttx_NiteCovert;
				case "DTTX_SMARTMID":
					return GbxExchngId.GbxExchngId_Dttx_SmartMid;
				case "DTTX_PASSIVE":
					return GbxExchngId.GbxExchngId_Dttx_Passive;
				case "DTTX_TRIM":
					return GbxExchngId.GbxExchngId_Dttx_Trim;
				case "EXCHNG_NYSEPLUS":
					return GbxExchngId.GbxExchngId_Exchng_NysePlus;
				case "NYSE_ROUTE_DNS":
					return GbxExchngId.GbxExchngId_Nyse_Route_Dns;
				case "DARK_X":
					return GbxExchngId.GbxExchngId_Darkx;
				case "MID_X":
					return GbxExchngId.GbxExchngId_Midx;
				case "FREE_X":
					return GbxExchngId.GbxExchngId_Freex;
				case "GBDK_PLUS":
					return GbxExchngId.GbxExchngId_Gbdk_Plus;
				case "GBDK_AGRO":
					return GbxExchngId.GbxExchngId_Gbdk_Agro;
				case "GBDK_MEDO":
					return GbxExchngId.GbxExchngId_Gbdk_Medo;
				case "GBDK_LOCO":
					return GbxExchngId.GbxExchngId_Gbdk_Loco;
				case "JPMX_MID":
					return GbxExchngId.GbxExchngId_Jpmx_Mid;
				case "JPMX_BDARK":
					return GbxExchngId.GbxExchngId_Jpmx_Bdark;
				case "JPMX_SMRT":
					return GbxExchngId.GbxExchngId_Jpmx_Smrt;
				case "JPMX_POST":
					return GbxExchngId.GbxExchngId_Jpmx_Post;
				case "EBXL":
					return GbxExchngId.GbxExchngId_Ebxl;
				case "EBXL_MID":
					return GbxExchngId.GbxExchngId_Ebxl_Mid;
				// All nine BBSS names return the single B3 code, so the suffix is dropped at this
				// point.
				case "BBSS_B3":
				case "BBSS_F6":
				case "BBSS_C2":
				case "BBSS_CE":
				case "BBSS_WB":
				case "BBSS_WI":
				case "BBSS_XR":
				case "BBSS_P6":
				case "BBSS_LM":
					return GbxExchngId.GbxExchngId_Bbss_B3;
				// These three NYSE names all return the same code that NYSEPLUS returns.
				case "NYSE_DNS":
				case "NYSE_MID":
				case "NYSE_MID_ALO":
					return GbxExchngId.GbxExchngId_NysePlus;
				case "NQPX_ADD":
					return GbxExchngId.GbxExchngId_Nqpx_Add;
				case "NQPX_REMOVE":
					return GbxExchngId.GbxExchngId_Nqpx_Remove;
				case "NQPX_MID":
					return GbxExchngId.GbxExchngId_Nqpx_Mid;
				case "NYFX_NIX":
					return GbxExchngId.GbxExchngId_Nyfx_Nix;
				case "NYFX_STLT":
					return GbxExchngId.GbxExchngId_Nyfx_Stlt;
				// Both IEXG and IEXG_TAKE return the plain Iexg code. Only IEXG_MPP returns a
				// separate code.
				case "IEXG":
				case "IEXG_TAKE":
					return GbxExchngId.GbxExchngId_Iexg;
				case "IEXG_MPP":
					return GbxExchngId.GbxExchngId_Iexg_Mpp;
				case "CSFB_CROSS":
					return GbxExchngId.GbxExchngId_Csfb_Cross;
				case "CSFB_CROSSPLUS":
					return GbxExchngId.GbxExchngId_Csfb_Crossplus;
				case "CSFB_CROSSDOT":
					return GbxExchngId.GbxExchngId_Csfb_Crossdot;
				case "CSFB_PATHFINDER":
					return GbxExchngId.GbxExchngId_Csfb_Pathfinder;
				case "NSXS_ROUTING_DEFAULT":
					return GbxExchngId.GbxExchngId_Nsxs_Routing_Default;
				default:
				    throw new Exception("Unknown Exchange ID");
			}
			
		}
		/// <summary>
		/// Maps a destination name to GbxDestId. A name can also be valid for GetExchangeID, for
		/// example INET or EBXL, yet return a different enum type there. An unmatched name throws
		/// "Unknown Destination ID".
		/// </summary>
		public static GbxDestId GetDestID(string str)
		{
			switch (str.ToUpper())
			{
				case "ALTX":
					return GbxDestId.GbxDestId_Altx;
				case "ARCA":
					return GbxDestId.GbxDestId_Arca;
				case "BELZ":
					return GbxDestId.GbxDestId_Belz;
				case "HDOT":
					return GbxDestId.GbxDestId_Hdot;
				case "ISLD":
					return GbxDestId.GbxDestId_Isld;
				case "NONE":
					return GbxDestId.GbxDestId_None;
				case "NYSE":
					return GbxDestId.GbxDestId_Nyse;
				case "TRAC":
					return GbxDestId.GbxDestId_Trac;
				case "RASH":
					return GbxDestId.GbxDestId_Rash;
				case "BATS":
					return GbxDestId.GbxDestId_Bats;
				case "EDGA":
					return GbxDestId.GbxDestId_Edga;
				case "EDGX":
					return GbxDestId.GbxDestId_Edgx;
				case "CSFB":
					return GbxDestId.GbxDestId_Csfb;
				case "XBOS":
					return GbxDestId.GbxDestId_Xbos;
				case "NSDQ":
					return GbxDestId.GbxDestId_Nsdq;
				case "PDQM":
					return GbxDestId.GbxDestId_Pdqm;
				case "BRZR":
					return GbxDestId.GbxDestId_Brzr;
                case "GBDK":
                    return GbxDestId.GbxDestId_Gbdk;
                case "EBXL":
                    return GbxDestId.GbxDestId_Ebxl;
                case "JPMX":
                    return GbxDestId.GbxDestId_Jpmx;
                case "BYXX":
                    return GbxDestId.GbxDestId_Byxx;
                case "MILL":
                    return GbxDestId.GbxDestId_Mill;
                case "DTTX":
                    return GbxDestId.GbxDestId_Dttx;
                 case "CBSX":
                    return GbxDestId.GbxDestId_Cbsx;
                    
                case "NYFX":
                    return GbxDestId.GbxDestId_Nyfx;
                case "NQPX":
                    return GbxDestId.GbxDestId_Nqpx;
                case "INET":
                    return GbxDestId.GbxDestId_Inet;
                case "IEXG":
                    return GbxDestId.GbxDestId_Iexg;
                case "NSXS":
                    return GbxDestId.GbxDestId_Nsxs;
                default:
                    throw new Exception("Unknown Destination ID");
			}
			
		}
		/// <summary>
		/// Maps a time-in-force name to GbxOrderTif. An unmatched name throws "Unknown OrderTif".
		/// </summary>
		public static GbxOrderTif GetOrderTif(string str)
		{
			switch (str.ToUpper())
			{
				case "ATTHECLOSE":
					return GbxOrderTif.GbxOrdTif_AtTheClose;
				case "DAY":
					return GbxOrderTif.GbxOrdTif_Day;
				case "FOK":
					return GbxOrderTif.GbxOrdTif_Fok;
				case "GTC":
					return GbxOrderTif.GbxOrdTif_Gtc;
				case "GTX":
					return GbxOrderTif.GbxOrdTif_Gtx;
				case "IOC":
					return GbxOrderTif.GbxOrdTif_Ioc;
				case "NOTIF":
					return GbxOrderTif.GbxOrdTif_NoTif;
				case "OPN":
					return GbxOrderTif.GbxOrdTif_Opn;
				// Only "USE SECS", with a space, reaches this case, and it returns the same NoTif
				// code as NOTIF. The OrderTif.USETIFINSECS constant holds "USETIFINSECS", which
				// matches no case here and throws.
				case "USE SECS":
					return GbxOrderTif.GbxOrdTif_NoTif;
				default:
				    throw new Exception("Unknown OrderTif");
			}
			
		}
	}

	/// <summary>
	/// Holds names that GetOrderSide accepts, so callers need not type the strings themselves.
	/// </summary>
	public struct OrderSide
	{
		public static readonly string BUY = "BUY";
		public static readonly string SELL = "SELL";
		public static readonly string SHORT = "SHORT";
		public static readonly string NOSIDE = "NOSIDE";
	}

	/// <summary>
	/// Holds order type names. Every value matches GetOrderType except STOPLIMIT, whose spelling
	/// differs from the "STOP LIMIT" case.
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
	/// Lists only four of the names that GetExchangeID accepts. The other routes must be passed as
	/// literal text.
	/// </summary>
	public struct ExchngId
	{
		public static readonly string AMEX = "AMEX";
		public static readonly string NONE = "NONE";
		public static readonly string NYSEDOT = "NYSEDOT";
		public static readonly string NYSEPLUS = "NYSEPLUS";
	}

	/// <summary>
	/// Several values here, for example AMRO, ATTN, BRUT and AMEX, match no case in GetDestID, so
	/// passing them throws.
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
		public static readonly string AMEX = "AMEX";
		public static readonly string NYSE = "NYSE";
		public static readonly string SNET = "SNET";
		public static readonly string SOES = "SOES";
		public static readonly string TRAC = "TRAC";
	}

	/// <summary>
	/// Every value except USETIFINSECS matches a case in GetOrderTif.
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
