using System.Collections.Generic;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using SYMETEC_COMMON_LIB.DataObject.UserDataType;
using Xunit;

namespace K_BH_SERVER.Tests
{
    /// <summary>J010, K010, L010 and P010: a project's quantities and the comparison lists.</summary>
    public class QuantityTests : HostTests
    {
        public QuantityTests(HostFixture host) : base(host)
        {
        }

        [Fact]
        public void ShiageSuryo_IsWrittenAndRead()
        {
            int no = NewBuken("Finishing");
            WsShiageSuryo write = new WsShiageSuryo
            {
                ShiageSuryo = new[] { new UdtShiageSuryoInf { BUKEN_NO = no, SURYO = 1.5m } },
                TateguSuryo = new[] { new UdtTateguSuryoInf { BUKEN_NO = no, SURYO = 3m }, new UdtTateguSuryoInf { BUKEN_NO = no, SURYO = 4m } },
            };

            Assert.Equal("SUCCESS", Host.Post("J010_ShiageSuryo.svc/WriteShiageSuryo", write));

            var result = Host.Post<WsShiageSuryo>("J010_ShiageSuryo.svc/GetShiageSuryo", new WsShiageSuryo { BUKEN_NO = no });
            Assert.Equal("SUCCESS", result.Status);
            Assert.Equal(1.5m, Assert.Single(result.Body.ShiageSuryo).SURYO);
            Assert.Equal(2, result.Body.TateguSuryo.Count());
        }

        [Fact]
        public void GetKutaiSuryoData_ReadsByFloorPartAndDiameter()
        {
            int no = NewBuken("Structure");
            Host.Sql("INSERT INTO KutaiKaiBetsuSuryoInf VALUES (@p0, 1); INSERT INTO BuiBetsuSuryoInf VALUES (@p0, 2); INSERT INTO KeiBetsuSuryoInf VALUES (@p0, 3)", no);

            var result = Host.Post<WsKutaiSuryo>("K010_KutaiSuryo.svc/getKutaiSuryoData", new WsKutaiSuryo { BUKEN_NO = no });

            Assert.Equal("SUCCESS", result.Status);
            Assert.Equal(1m, Assert.Single(result.Body.KaiBetsuSuryo).SURYO);
            Assert.Equal(2m, Assert.Single(result.Body.BuiBetsuSuryo).SURYO);
            Assert.Equal(3m, Assert.Single(result.Body.KeiBetsuSuryo).SURYO);
            WithFailingProcedure("ReadKutaiKaibetsuSuryo", () => Assert.Equal("SYORI_SIPPAI", Host.Post("K010_KutaiSuryo.svc/getKutaiSuryoData", new WsKutaiSuryo { BUKEN_NO = no })));
        }

        [Fact]
        public void KaiBuiBetsuSuryo_IsWrittenAndRead()
        {
            int no = NewBuken("Floor by part");

            Assert.Equal("SUCCESS", Host.Post("K010_KutaiSuryo.svc/WriteKaiBuiBetsuSuryoData", new WsKutaiSuryo { KaiBuiBetsuSuryo = new[] { new UdtKaiBuiBetsuInf { BUKEN_NO = no, SURYO = 8m } } }));

            var result = Host.Post<WsKutaiSuryo>("K010_KutaiSuryo.svc/getKaiBuiBetsuSuryoData", new WsKutaiSuryo { BUKEN_NO = no });
            Assert.Equal("SUCCESS", result.Status);
            Assert.Equal(8m, Assert.Single(result.Body.KaiBuiBetsuSuryo).SURYO);
        }

        [Fact]
        public void TekotsuBuiBetsuSuryo_IsWrittenAndRead()
        {
            int no = NewBuken("Steel");

            Assert.Equal("SUCCESS", Host.Post("K010_KutaiSuryo.svc/WriteTekotsuBuiBetsuSuryoData", new WsKutaiSuryo { TekotsuKaiBuiBetsuSuryo = new[] { new UdtTekotsuKaiBuiBetsuInf { BUKEN_NO = no, SURYO = 9m } } }));

            var result = Host.Post<WsKutaiSuryo>("K010_KutaiSuryo.svc/getTekotsuBuiBetsuSuryoData", new WsKutaiSuryo { BUKEN_NO = no });
            Assert.Equal("SUCCESS", result.Status);
            Assert.Equal(9m, Assert.Single(result.Body.TekotsuKaiBuiBetsuSuryo).SURYO);
        }

        private static WsBukenHikakuListData hikakuList(params int[] numbers)
        {
            return new WsBukenHikakuListData { BukenHikakuListPrm = numbers.Select(no => new UdtBukenHikakuListPrm { BUKEN_NO = no }).ToArray() };
        }

        [Fact]
        public void RCKutaiSuryoHikaku_ComparesTheListedProjects()
        {
            int first = NewBuken("First");
            int second = NewBuken("Second");
            Host.Sql("INSERT INTO KutaiSuryoHikakuInf VALUES (@p0, 10), (@p1, 20)", first, second);

            var result = Host.Post<List<UdtKutaiSuryoHikakuInf>>("L010_RCKutaiSuryoHikaku.svc/GetOutPutHikakuList", hikakuList(first, second));

            Assert.Equal("SUCCESS", result.Status);
            Assert.Equal(new decimal?[] { 10m, 20m }, result.Body.Select(row => row.SURYO));
        }

        [Fact]
        public void OutPutHikakuList_ReturnsTheListedProjectsRows()
        {
            int first = NewBuken("Output 1");
            int second = NewBuken("Output 2");

            var result = Host.Post<List<UdtIOBukenInfDisp>>("P010_OutPutHikakuList.svc/GetOutPutHikakuList", hikakuList(first, second));

            Assert.Equal("RUN_SUCCESS", result.Status);
            Assert.Equal(new[] { "Output 1", "Output 2" }, result.Body.Select(row => row.BUKEN_NM));
        }

        [Fact]
        public void DatabaseFailure_ReportsTheFailureStatus()
        {
            int no = NewBuken("Failing");

            WithoutTable("ShiageSuryoInf", () =>
            {
                Assert.Equal("SYORI_SIPPAI", Host.Post("J010_ShiageSuryo.svc/GetShiageSuryo", new WsShiageSuryo { BUKEN_NO = no }));
                Assert.Equal("SYORI_SIPPAI", Host.Post("J010_ShiageSuryo.svc/WriteShiageSuryo", new WsShiageSuryo { ShiageSuryo = new UdtShiageSuryoInf[0], TateguSuryo = new UdtTateguSuryoInf[0] }));
            });
            WithoutTable("KutaiKaiBetsuSuryoInf", () => Assert.Equal("SYORI_SIPPAI", Host.Post("K010_KutaiSuryo.svc/getKutaiSuryoData", new WsKutaiSuryo { BUKEN_NO = no })));
            WithoutTable("KaiBuiBetsuInf", () =>
            {
                Assert.Equal("SYORI_SIPPAI", Host.Post("K010_KutaiSuryo.svc/getKaiBuiBetsuSuryoData", new WsKutaiSuryo { BUKEN_NO = no }));
                Assert.Equal("SYORI_SIPPAI", Host.Post("K010_KutaiSuryo.svc/WriteKaiBuiBetsuSuryoData", new WsKutaiSuryo { KaiBuiBetsuSuryo = new UdtKaiBuiBetsuInf[0] }));
                Assert.Equal("NG", Host.Post("A010_BukenHikakuList.svc/ExportBuken", new WsExportBuken { BukenList = new[] { new UdtBukenInfListPrm { BUKEN_NO = no } } }));
            });
            WithoutTable("TekotsuKaiBuiBetsuInf", () =>
            {
                Assert.Equal("SYORI_SIPPAI", Host.Post("K010_KutaiSuryo.svc/getTekotsuBuiBetsuSuryoData", new WsKutaiSuryo { BUKEN_NO = no }));
                Assert.Equal("SYORI_SIPPAI", Host.Post("K010_KutaiSuryo.svc/WriteTekotsuBuiBetsuSuryoData", new WsKutaiSuryo { TekotsuKaiBuiBetsuSuryo = new UdtTekotsuKaiBuiBetsuInf[0] }));
            });
            WithoutTable("KutaiSuryoHikakuInf", () => Assert.Equal("SYORI_SIPPAI", Host.Post("L010_RCKutaiSuryoHikaku.svc/GetOutPutHikakuList", hikakuList(no))));
            WithoutTable("BukenInf", () => Assert.Equal("RUN_FALSE", Host.Post("P010_OutPutHikakuList.svc/GetOutPutHikakuList", hikakuList(no))));
            WithoutTable("MstHanyoMeishoInf", () =>
            {
                Assert.Equal("SYORI_SIPPAI", Host.Post("M010_HanyoMaster.svc/GetHanyoNameList", new WsHanyoMeishoData()));
                Assert.Equal("SYORI_SIPPAI", Host.Post("M010_HanyoMaster.svc/WriteHanyoNameList", new WsHanyoMeishoData { HanyoMeishoList = new UdtMstHanyoMeishoInf[0] }));
                Assert.Equal("NG", Host.Post("Z010_HanyoName.svc/GetHanyoNameList", new WsHanyoMeisho { HanyoMeishoList = new UdtHanyoNamePrm[0] }));
            });
            WithoutTable("MstBuiShukeiInf", () => Assert.Equal("NG", Host.Post("M010_ShukeiBuiCdMaster.svc/GetShukeiBuiCdList", new UdtMstBuiShukeiInf())));
        }
    }
}
