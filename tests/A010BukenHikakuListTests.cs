using System.Collections.Generic;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using Xunit;

namespace K_BH_SERVER.Tests
{
    public class A010BukenHikakuListTests : HostTests
    {
        private const string SVC = "A010_BukenHikakuList.svc/";

        public A010BukenHikakuListTests(HostFixture host) : base(host)
        {
        }

        private List<UdtBukenInf> list(string operation, string system, string login, out string status)
        {
            var result = Host.Post<List<UdtBukenInf>>(SVC + operation, new WsBukenHikakuList { SYSTEM_KBN = system, LOGIN_ID = login });
            status = result.Status;
            return result.Body;
        }

        [Fact]
        public void GetBukenHikakuListData_ReturnsTheUsersListForTheSystem()
        {
            string login = NewLogin();
            int no = NewBuken("Listed");
            Host.Sql("INSERT INTO BukenHikakuList VALUES (2, @p0, @p1)", login, no);

            List<UdtBukenInf> result = list("GetBukenHikakuListData", "FN", login, out string status);

            Assert.Equal("OK_DATA", status);
            Assert.Equal("Listed", Assert.Single(result).BUKEN_NM);
        }

        [Fact]
        public void GetBukenHikakuListData_EmptyListIsNoData()
        {
            List<UdtBukenInf> result = list("GetBukenHikakuListData", "FN", NewLogin(), out string status);

            Assert.Equal("ERROR_NO_DATA", status);
            Assert.Empty(result);
        }

        [Fact]
        public void SystemNameMapsToKbnCaseSensitively()
        {
            string login = NewLogin();
            for (int kbn = 1; kbn <= 4; kbn++)
            {
                Host.Sql("INSERT INTO BukenHikakuList VALUES (@p0, @p1, @p2)", kbn, login, NewBuken("KBN" + kbn));
            }

            string status;
            Assert.Equal("KBN1", Assert.Single(list("GetBukenHikakuListData", "COMPASS", login, out status)).BUKEN_NM);
            Assert.Equal("KBN2", Assert.Single(list("GetBukenHikakuListData", "FN", login, out status)).BUKEN_NM);
            Assert.Equal("KBN3", Assert.Single(list("GetBukenHikakuListData", "RC", login, out status)).BUKEN_NM);
            Assert.Equal("KBN4", Assert.Single(list("GetBukenHikakuListData", "fn", login, out status)).BUKEN_NM);
            Assert.Equal("KBN4", Assert.Single(list("GetBukenHikakuListData", "OTHER", login, out status)).BUKEN_NM);
        }

        [Fact]
        public void GetBukenHikakuListData_Brinetro_ReturnsOnlyExtendedProjects()
        {
            string login = NewLogin();
            int plain = NewBuken("Plain");
            int extended = NewBuken("Extended");
            Host.Sql("INSERT INTO BukenHikakuList VALUES (3, @p0, @p1), (3, @p0, @p2)", login, plain, extended);
            Host.Sql("INSERT INTO BukenDALRIVOInfBH VALUES (@p0)", extended);

            List<UdtBukenInf> result = list("GetBukenHikakuListData_Brinetro", "RC", login, out string status);

            Assert.Equal("OK_DATA", status);
            Assert.Equal(extended, Assert.Single(result).BUKEN_NO);
        }

        [Fact]
        public void WriteBukenDelete_RemovesProjectsAndReturnsTheRest()
        {
            string login = NewLogin();
            int kept = NewBuken("Kept");
            int removed = NewBuken("Removed");
            Host.Sql("INSERT INTO BukenHikakuList VALUES (1, @p0, @p1), (1, @p0, @p2)", login, kept, removed);

            var result = Host.Post<List<UdtBukenInfDisp>>(SVC + "WriteBukenDelete", new WsBukenDelete
            {
                SYSTEM_KBN = "COMPASS",
                LOGIN_ID = login,
                BukenList = new[] { new UdtBukenHikakuListPrm { BUKEN_NO = removed } },
            });

            Assert.Equal("OK_DATA", result.Status);
            Assert.Equal(kept, Assert.Single(result.Body).BUKEN_NO);
        }

        private static WsImportBuken importData(string login)
        {
            return new WsImportBuken
            {
                SystemName = "FN",
                UserID = login,
                BukenInf = new[] { new UdtBukenInf { BUKEN_NO = 1, BUKEN_NM = "Imported" } },
                KaiKijun = new[] { new UdtKaiKijunInf { BUKEN_NO = 1 } },
                ShiageSuryo = new[] { new UdtShiageSuryoInf { BUKEN_NO = 1, SURYO = 12.5m } },
                TateguSuryo = new UdtTateguSuryoInf[0],
                KaiBuiBetsu = new UdtKaiBuiBetsuInf[0],
                TekotsuKaiBuiBetsu = new UdtTekotsuKaiBuiBetsuInf[0],
                UchiwakeInf = new[] { new UdtUchiwakeInf { BUKEN_NO = 1, KINGAKU = 300m } },
                UchiwakeDetail = new UdtUchiwakeDetail[0],
            };
        }

        [Fact]
        public void ImportBuken_StoresProjectsWithTheirTablesInTheUsersList()
        {
            string login = NewLogin();

            Assert.Equal("OK_DATA", Host.Post(SVC + "ImportBuken", importData(login)));

            UdtBukenInf imported = Assert.Single(list("GetBukenHikakuListData", "FN", login, out string status));
            Assert.Equal("Imported", imported.BUKEN_NM);
            var shiage = Host.Post<WsShiageSuryo>("J010_ShiageSuryo.svc/GetShiageSuryo", new WsShiageSuryo { BUKEN_NO = imported.BUKEN_NO });
            Assert.Equal(12.5m, Assert.Single(shiage.Body.ShiageSuryo).SURYO);
        }

        [Fact]
        public void CopyBuken_StoresCopiesUnderNewNumbers()
        {
            string login = NewLogin();
            int source = NewBuken("Source");
            WsImportBuken copy = importData(login);
            copy.BukenInf = new[] { new UdtBukenInf { BUKEN_NO = source, BUKEN_NM = "Copy" } };
            copy.UchiwakeInf = new[] { new UdtUchiwakeInf { BUKEN_NO = source, KINGAKU = 70m } };

            Assert.Equal("OK_DATA", Host.Post(SVC + "CopyBuken", copy));

            UdtBukenInf copied = Assert.Single(list("GetBukenHikakuListData", "FN", login, out string status));
            Assert.NotEqual(source, copied.BUKEN_NO);
            var kg = Host.Post<WsKojiKingakuSet>("C010_KojiKg.svc/GetKojiKg", new WsKojiKingakuSet { SENTAKU_BUKEN_NO = copied.BUKEN_NO });
            Assert.Equal(70m, Assert.Single(kg.Body.TorikomiUchiwakeInf).KINGAKU);
        }

        private WsExportBuken export(int no, bool bukenInfOnly, out string status)
        {
            var result = Host.Post<WsExportBuken>(SVC + "ExportBuken", new WsExportBuken
            {
                BukenList = new[] { new UdtBukenInfListPrm { BUKEN_NO = no } },
                BukenInfOnlyFlg = bukenInfOnly,
            });
            status = result.Status;
            return result.Body;
        }

        [Fact]
        public void ExportBuken_ReturnsTheListedProjectsWithTheirTables()
        {
            int no = NewBuken("Exported");
            Host.Post("J010_ShiageSuryo.svc/WriteShiageSuryo", new WsShiageSuryo
            {
                ShiageSuryo = new[] { new UdtShiageSuryoInf { BUKEN_NO = no, SURYO = 4m } },
                TateguSuryo = new[] { new UdtTateguSuryoInf { BUKEN_NO = no, SURYO = 2m } },
            });

            WsExportBuken result = export(no, false, out string status);

            Assert.Equal("OK", status);
            Assert.Equal("Exported", Assert.Single(result.BukenInf).BUKEN_NM);
            Assert.Equal(4m, Assert.Single(result.ShiageSuryo).SURYO);
            Assert.Equal(2m, Assert.Single(result.TateguSuryo).SURYO);
            Assert.Empty(result.UchiwakeInf);
        }

        [Fact]
        public void ExportBuken_WithBukenInfOnlyFlg_ReturnsOnlyTheProjectRows()
        {
            int no = NewBuken("OnlyProject");

            WsExportBuken result = export(no, true, out string status);

            Assert.Equal("OK", status);
            Assert.Single(result.BukenInf);
            Assert.Null(result.KaiKijun);
            Assert.Null(result.ShiageSuryo);
        }

        private static WsCompassBuken compass(int no)
        {
            return new WsCompassBuken
            {
                SENTAKU_BUKEN_NO = no,
                GAIYO_TORIKOMI_FLG = true,
                torikomiBukenInf = new UdtBukenInf { BUKEN_NM = "From COMPASS" },
                torikomiBukenDALRIVOInf = new UdtBukenDALRIVOInfBH(),
                torikomiUchiwakeInf = new[] { new UdtUchiwakeInf { KINGAKU = 100m } },
                torikomiUchiwakeDetail = new[] { new UdtUchiwakeDetail { KINGAKU = 40m }, new UdtUchiwakeDetail { KINGAKU = 60m } },
                torikomiUchiwakeDetailDALRIVO = new[] { new UdtUchiwakeDetail_DALRIVO { KINGAKU = 5m } },
            };
        }

        [Fact]
        public void WriteCompassGaiyo_StoresTheOutlineInTheSelectedProject()
        {
            int no = NewBuken("Before");

            Assert.Equal("OK", Host.Post(SVC + "WriteCompassGaiyo", compass(no)));

            WsKojiKingakuSet kg = Host.Post<WsKojiKingakuSet>("C010_KojiKg.svc/GetKojiKg", new WsKojiKingakuSet { SENTAKU_BUKEN_NO = no }).Body;
            Assert.Equal("From COMPASS", kg.TorikomiBukenInf.BUKEN_NM);
            Assert.Equal(100m, Assert.Single(kg.TorikomiUchiwakeInf).KINGAKU);
            Assert.Equal(new[] { 40m, 60m }, kg.TorikomiUchiwakeDetail.Select(row => row.KINGAKU.Value).OrderBy(k => k));
            WithFailingProcedure("WriteCpGaiyo", () => Assert.Equal("NG", Host.Post(SVC + "WriteCompassGaiyo", compass(no))));
        }

        [Fact]
        public void WriteCompassGaiyo_Brinetro_StoresTheExtendedRowsToo()
        {
            int no = NewBuken("Before");

            Assert.Equal("OK", Host.Post(SVC + "WriteCompassGaiyo_Brinetro", compass(no)));

            WsKojiKingakuSet kg = Host.Post<WsKojiKingakuSet>("C010_KojiKg.svc/GetKojiKg_Brinetro", new WsKojiKingakuSet { SENTAKU_BUKEN_NO = no }).Body;
            Assert.Equal("From COMPASS", kg.TorikomiBukenInf.BUKEN_NM);
            Assert.Equal(no, kg.TorikomiBukenDALRIVOInf.BUKEN_NO);
            Assert.Equal(5m, Assert.Single(kg.TorikomiUchiwakeDetailBrinetro).KINGAKU);
            WithFailingProcedure("WriteCpGaiyo_Brinetro", () => Assert.Equal("NG", Host.Post(SVC + "WriteCompassGaiyo_Brinetro", compass(no))));
        }
    }
}
