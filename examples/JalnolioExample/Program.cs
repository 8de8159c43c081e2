// Example of the JALNOLIO data-object library: fills each of the three collections with a couple of
// elements in a few lists, writes it with DataContractSerializer, reads it back and prints what it read.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using JALNOLIO.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1;
using JALNOLIO.DataObject.WebService.FN.Revision2_0_1;
using JALNOLIO.DataObject.WebService.RC.Revision2_0_1;
using CP = JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1;
using RC = JALNOLIO.DataObject.UserDataType.RC.Revision2_0_1;

namespace JalnolioExample
{
    public static class Program
    {
        public static void Main()
        {
            WsCPCollection cp = RoundTrip(new WsCPCollection
            {
                IsCompass = true,
                AccesLog = new[] { new UdtAccessLog(), new UdtAccessLog() },
                BukenInf = new[] { new CP.UdtBukenInf() },
                Tani = new[] { new CP.UdtTani(), new CP.UdtTani() },
            });
            Console.WriteLine($"WsCPCollection: IsCompass {cp.IsCompass}, AccesLog {Count(cp.AccesLog)}, BukenInf {Count(cp.BukenInf)}, Tani {Count(cp.Tani)}");

            WsFNCollection fn = RoundTrip(new WsFNCollection
            {
                AccessLog = new[] { new UdtAccessLog() },
                BukenInf = new[] { new CP.UdtBukenInf(), new CP.UdtBukenInf() },
                BuiNm = new[] { new UdtBuiNm(), new UdtBuiNm(), new UdtBuiNm() },
            });
            Console.WriteLine($"WsFNCollection: AccessLog {Count(fn.AccessLog)}, BukenInf {Count(fn.BukenInf)}, BuiNm {Count(fn.BuiNm)}");

            WsRCCollection rc = RoundTrip(new WsRCCollection
            {
                AccesLog = new[] { new UdtAccessLog(), new UdtAccessLog() },
                BuiNm = new[] { new UdtBuiNm() },
                BuiKaiShukei = new[] { new RC.UdtBuiKaiShukei(), new RC.UdtBuiKaiShukei() },
            });
            Console.WriteLine($"WsRCCollection: AccesLog {Count(rc.AccesLog)}, BuiNm {Count(rc.BuiNm)}, BuiKaiShukei {Count(rc.BuiKaiShukei)}");
        }

        /// <summary>Writes the data set as a data contract and reads it back.</summary>
        private static T RoundTrip<T>(T data)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, data);
                Console.WriteLine($"{typeof(T).Name}: {stream.Length} bytes written");
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        private static string Count<T>(IEnumerable<T> list)
        {
            return list == null ? "null" : list.Count().ToString();
        }
    }
}
