using System.Collections.Generic;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using SYMETEC_COMMON_LIB.DataObject.UserDataType;
using Xunit;

namespace K_BH_SERVER.Tests
{
    /// <summary>F010, G010, M010 and Z010_HanyoName: a user's settings and the masters.</summary>
    public class MasterTests : HostTests
    {
        public MasterTests(HostFixture host) : base(host)
        {
        }

        [Fact]
        public void HyojiHenshu_IsWrittenAndReadForTheUser()
        {
            string login = NewLogin();
            WsHyojiHenshu write = new WsHyojiHenshu { MstHyojiHenshuInfList = new[] { new UdtMstHyojiHenshuInf { SYSTEM_KBN = 3, LOGIN_ID = login, HYOJI_RETSU = "A,B,C" } } };

            Assert.Equal("OK", Host.Post("F010_HyojiretsuPattern.svc/WriteHyojiHenshuMstData", write));

            var result = Host.Post<List<UdtMstHyojiHenshuInf>>("F010_HyojiretsuPattern.svc/GetHyojiHenshuMst", new WsHyojiHenshu { SYSTEM_KBN = "RC", LOGIN_ID = login });
            Assert.Equal("OK", result.Status);
            Assert.Equal("A,B,C", Assert.Single(result.Body).HYOJI_RETSU);
        }

        [Fact]
        public void KensakuJoken_IsWrittenAndReadForTheUser()
        {
            string login = NewLogin();
            const string SVC = "G010_KensakuJouken.svc/";

            Assert.Equal("NG", Host.Post<UdtMstKensakuJokenInf>(SVC + "GetKensakuJokenMstData", new WsKensakuJoken { SYSTEM_KBN = "FN", LOGIN_ID = login }).Status);
            Assert.Equal("OK", Host.Post(SVC + "WriteKensakuJokenMstData", new WsKensakuJoken { SYSTEM_KBN = "FN", LOGIN_ID = login, MstKensakuJokenInf = new UdtMstKensakuJokenInf { KENSAKU_JOKEN = "area>100" } }));

            var result = Host.Post<UdtMstKensakuJokenInf>(SVC + "GetKensakuJokenMstData", new WsKensakuJoken { SYSTEM_KBN = "FN", LOGIN_ID = login });
            Assert.Equal("OK", result.Status);
            Assert.Equal("area>100", result.Body.KENSAKU_JOKEN);
        }

        [Fact]
        public void KensakuJoken_Brinetro_IsWrittenAndReadForTheUser()
        {
            string login = NewLogin();
            const string SVC = "G010_KensakuJouken.svc/";
            WsKensakuJoken write = new WsKensakuJoken { SYSTEM_KBN = "COMPASS", LOGIN_ID = login, MstKensakuJokenInf_DALRIVO = new UdtMstKensakuJokenInf_DALRIVO { KENSAKU_JOKEN = "floors=3" } };

            Assert.Equal("OK", Host.Post(SVC + "WriteKensakuJokenMstData_Brinetro", write));

            var result = Host.Post<UdtMstKensakuJokenInf_DALRIVO>(SVC + "GetKensakuJokenMstData_Brinetro", new WsKensakuJoken { SYSTEM_KBN = "COMPASS", LOGIN_ID = login });
            Assert.Equal("OK", result.Status);
            Assert.Equal("floors=3", result.Body.KENSAKU_JOKEN);
        }

        [Fact]
        public void HanyoMaster_ReplacesTheGivenCategoriesAndReadsTheWholeMaster()
        {
            const string SVC = "M010_HanyoMaster.svc/";
            WsHanyoMeishoData write = new WsHanyoMeishoData
            {
                SystemName = "FN",
                UserID = "tester",
                HanyoMeishoList = new[] { new UdtMstHanyoMeishoInf { CATEGORY_NO = 901, MEISHO = "Tokyo" }, new UdtMstHanyoMeishoInf { CATEGORY_NO = 902, MEISHO = "Osaka" } },
            };
            Host.Post(SVC + "WriteHanyoNameList", write);
            write.HanyoMeishoList = new[] { new UdtMstHanyoMeishoInf { CATEGORY_NO = 901, MEISHO = "Nagoya" } };

            var written = Host.Post<List<UdtMstHanyoMeishoInf>>(SVC + "WriteHanyoNameList", write);
            var read = Host.Post<List<UdtMstHanyoMeishoInf>>(SVC + "GetHanyoNameList", new WsHanyoMeishoData());

            Assert.Equal("SUCCESS", written.Status);
            Assert.Equal("SUCCESS", read.Status);
            Assert.Equal(new[] { "Nagoya", "Osaka" }, read.Body.Where(row => row.CATEGORY_NO > 900).Select(row => row.MEISHO));
            Assert.Equal(read.Body.Count, written.Body.Count);
        }

        [Fact]
        public void HanyoName_ReturnsTheNamesOfTheRequestedCategories()
        {
            Host.Post("M010_HanyoMaster.svc/WriteHanyoNameList", new WsHanyoMeishoData
            {
                HanyoMeishoList = new[] { new UdtMstHanyoMeishoInf { CATEGORY_NO = 801, MEISHO = "Steel" }, new UdtMstHanyoMeishoInf { CATEGORY_NO = 802, MEISHO = "Wood" } },
            });

            var result = Host.Post<List<UdtHanyoNameRet>>("Z010_HanyoName.svc/GetHanyoNameList", new WsHanyoMeisho { HanyoMeishoList = new[] { new UdtHanyoNamePrm { CATEGORY_NO = 802 } } });

            Assert.Equal("OK", result.Status);
            Assert.Equal("Wood", Assert.Single(result.Body).MEISHO);
        }

        [Fact]
        public void ShukeiBuiCdMaster_IsReplacedAndRead()
        {
            const string SVC = "M010_ShukeiBuiCdMaster.svc/";
            WsBuiShukeiCd write = new WsBuiShukeiCd { MstBuiShukeiInf = new[] { new UdtMstBuiShukeiInf { SHUKEI_BUI_CD = "B1", SHUKEI_BUI_NM = "Column" }, new UdtMstBuiShukeiInf { SHUKEI_BUI_CD = "B2", SHUKEI_BUI_NM = "Beam" } } };

            var written = Host.Post<List<UdtMstBuiShukeiInf>>(SVC + "WriteShukeiBuiCdList", write);
            var read = Host.Post<List<UdtMstBuiShukeiInf>>(SVC + "GetShukeiBuiCdList", new UdtMstBuiShukeiInf());

            Assert.Equal("OK", written.Status);
            Assert.Equal(2, written.Body.Count);
            Assert.Equal("OK", read.Status);
            Assert.Equal(new[] { "Column", "Beam" }, read.Body.Select(row => row.SHUKEI_BUI_NM));
        }
    }
}
