using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using JALNOLIO.DataObject.UserDataType;
using JALNOLIO.DataObject.WebService.COMPASS.Revision2_0_1;
using JALNOLIO.DataObject.WebService.FN.Revision2_0_1;
using JALNOLIO.DataObject.WebService.RC.Revision2_0_1;
using Xunit;
using CP = JALNOLIO.DataObject.UserDataType.COMPASS.Revision2_0_1;
using RC = JALNOLIO.DataObject.UserDataType.RC.Revision2_0_1;

namespace K_BH_SERVER.Tests
{
    public class JalnolioTests
    {
        private static T roundTrip<T>(T data)
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, data);
                stream.Position = 0;
                return (T)serializer.ReadObject(stream);
            }
        }

        [Fact]
        public void TheThreeCollectionsSerializeAsDataContracts()
        {
            WsCPCollection cp = roundTrip(new WsCPCollection { IsCompass = false, BukenInf = new[] { new CP.UdtBukenInf(), new CP.UdtBukenInf() } });
            WsFNCollection fn = roundTrip(new WsFNCollection { Tani = new[] { new CP.UdtTani() }, BuiNm = new[] { new UdtBuiNm(), new UdtBuiNm() } });
            WsRCCollection rc = roundTrip(new WsRCCollection { AccesLog = new[] { new UdtAccessLog() }, BuiKaiShukei = new[] { new RC.UdtBuiKaiShukei() } });

            Assert.False(cp.IsCompass);
            Assert.Equal(2, cp.BukenInf.Count());
            Assert.Null(cp.Tani);
            Assert.Single(fn.Tani);
            Assert.Equal(2, fn.BuiNm.Count());
            Assert.Single(rc.AccesLog);
            Assert.Single(rc.BuiKaiShukei);
        }
    }
}
