using System.Collections.Generic;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using Xunit;

namespace K_BH_SERVER.Tests
{
    public class B010BukenGaiyoTests : HostTests
    {
        private const string SVC = "B010_BukenGaiyo.svc/";

        public B010BukenGaiyoTests(HostFixture host) : base(host)
        {
        }

        private (int? Body, string Status) write(string operation, UdtBukenInf buken, params UdtKaiKijunInf[] kaiKijun)
        {
            return Host.Post<int?>(SVC + operation, new WsBukenGaiyo { BukenInf = buken, BukenDALRIVOInf = new UdtBukenDALRIVOInfBH(), KaiKijun = kaiKijun });
        }

        [Fact]
        public void WriteBukenGaiyoData_NumbersANewProjectAndItsCriteria()
        {
            var result = write("WriteBukenGaiyoData", new UdtBukenInf { BUKEN_NM = "New", UPDATE_CD = "I" }, new UdtKaiKijunInf(), new UdtKaiKijunInf());

            Assert.Equal("OK", result.Status);
            Assert.NotNull(result.Body);
            WsBukenGaiyo read = Host.Post<WsBukenGaiyo>(SVC + "GetBukenGaiyoData", result.Body.Value).Body;
            Assert.Equal(2, read.KaiKijun.Count(row => row.BUKEN_NO == result.Body));
        }

        [Fact]
        public void WriteBukenGaiyoData_ChangeReturnsNoNumber()
        {
            int no = NewBuken("Old name");

            var result = write("WriteBukenGaiyoData", new UdtBukenInf { BUKEN_NO = no, BUKEN_NM = "New name", UPDATE_CD = "U" });

            Assert.Equal("OK", result.Status);
            Assert.Null(result.Body);
            Assert.Equal("New name", Host.Post<WsBukenGaiyo>(SVC + "GetBukenGaiyoData", no).Body.BukenInf.BUKEN_NM);
        }

        [Fact]
        public void GetBukenGaiyoData_ReadsTheOutlineAndItsCriteria()
        {
            int no = write("WriteBukenGaiyoData", new UdtBukenInf { BUKEN_NM = "Outline", UPDATE_CD = "I" }, new UdtKaiKijunInf()).Body.Value;

            var result = Host.Post<WsBukenGaiyo>(SVC + "GetBukenGaiyoData", no);

            Assert.Equal("OK", result.Status);
            Assert.Equal("Outline", result.Body.BukenInf.BUKEN_NM);
            Assert.Single(result.Body.KaiKijun);
        }

        [Fact]
        public void GetBukenGaiyoData_UnknownProjectIsNG()
        {
            Assert.Equal("NG", Host.Post<WsBukenGaiyo>(SVC + "GetBukenGaiyoData", -1).Status);
            Assert.Equal("NG", Host.Post<WsBukenGaiyo>(SVC + "GetBukenGaiyoData_Brinetro", -1).Status);
        }

        [Fact]
        public void GetBukenGaiyoData_Brinetro_GivesAnEmptyExtendedRowWhenNoneIsStored()
        {
            int no = NewBuken("No extension");

            var result = Host.Post<WsBukenGaiyo>(SVC + "GetBukenGaiyoData_Brinetro", no);

            Assert.Equal("OK", result.Status);
            Assert.Equal(no, result.Body.BukenDALRIVOInf.BUKEN_NO);
        }

        [Fact]
        public void WriteBukenGaiyoData_Brinetro_StoresTheExtendedRowUnderTheNewNumber()
        {
            var result = write("WriteBukenGaiyoData_Brinetro", new UdtBukenInf { BUKEN_NM = "Extended", UPDATE_CD = "I" });

            Assert.Equal("OK", result.Status);
            string login = NewLogin();
            Host.Sql("INSERT INTO BukenHikakuList VALUES (4, @p0, @p1)", login, result.Body);
            var listed = Host.Post<List<UdtBukenInf>>("A010_BukenHikakuList.svc/GetBukenHikakuListData_Brinetro",
                new WsBukenHikakuList { SYSTEM_KBN = "", LOGIN_ID = login });
            Assert.Equal("Extended", Assert.Single(listed.Body).BUKEN_NM);
        }
    }
}
