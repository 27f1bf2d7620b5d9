// Part of the GalteNor stand-ins (stubs/): the text line that the stand-in control and the
// GalteNor stand-in exchange over TCP. A request is the Order call's 14 arguments; a reply is the
// 15 members of a BbxMsg. Fields are separated by tabs, codes travel as numbers, and numbers are
// written in the invariant culture.
using System;
using System.Globalization;

namespace GBXCTRLLib
{
    internal static class GbxLine
    {
        public static string Write(params object[] fields)
        {
            string[] text = new string[fields.Length];
            for (int i = 0; i < fields.Length; i++)
            {
                object field = fields[i] is Enum ? Convert.ToInt32(fields[i]) : fields[i];
                text[i] = Convert.ToString(field, CultureInfo.InvariantCulture).Replace('\t', ' ');
            }
            return string.Join("\t", text);
        }

        public static string Write(BbxMsg m)
        {
            return Write(m.MsgId, m.BBxId, m.GbxId, m.OrdSide, m.OrdType, m.OrdMode, m.Symbol, m.Quantity, m.DispQty,
                m.Price, m.StopPrice, m.DestId, m.OrdTif, m.TifSec, m.ErrorMessage);
        }

        /// <summary>
        /// A message of the id with the text and nothing else: numbers 0, text fields empty.
        /// </summary>
        public static BbxMsg Message(GbxMsgId id, string text)
        {
            BbxMsg msg = ReadMsg("");
            msg.MsgId = (int)id;
            msg.ErrorMessage = text;
            return msg;
        }

        public static BbxMsg ReadMsg(string line)
        {
            string[] f = line.Split('\t');
            BbxMsg m = new BbxMsg();
            m.MsgId = Int(f, 0);
            m.BBxId = Int(f, 1);
            m.GbxId = Int(f, 2);
            m.OrdSide = (GbxOrderSide)Int(f, 3);
            m.OrdType = (GbxOrderType)Int(f, 4);
            m.OrdMode = (GbxOrderMode)Int(f, 5);
            m.Symbol = Text(f, 6);
            m.Quantity = Int(f, 7);
            m.DispQty = Int(f, 8);
            m.Price = Double(f, 9);
            m.StopPrice = Double(f, 10);
            m.DestId = (GbxDestId)Int(f, 11);
            m.OrdTif = (GbxOrderTif)Int(f, 12);
            m.TifSec = Int(f, 13);
            m.ErrorMessage = Text(f, 14);
            return m;
        }

        public static string Text(string[] f, int i)
        {
            return i < f.Length ? f[i] : "";
        }

        public static int Int(string[] f, int i)
        {
            int value;
            int.TryParse(Text(f, i), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
            return value;
        }

        public static double Double(string[] f, int i)
        {
            double value;
            double.TryParse(Text(f, i), NumberStyles.Float, CultureInfo.InvariantCulture, out value);
            return value;
        }
    }
}
