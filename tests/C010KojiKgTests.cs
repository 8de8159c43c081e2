using System.Collections.Generic;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using Xunit;

namespace K_BH_SERVER.Tests
{
    public class C010KojiKgTests : HostTests
    {
        private const string SVC = "C010_KojiKg.svc/";

        public C010KojiKgTests(HostFixture host) : base(host)
        {
        }

        private (WsKojiKingakuSet Body, string Status) kg(string operation, WsKojiKingakuSet prm)
        {
            return Host.Post<WsKojiKingakuSet>(SVC + operation, prm);
        }

        private static WsKojiKingakuSet selected(int no)
        {
            return new WsKojiKingakuSet { SENTAKU_BUKEN_NO = no };
        }

        private static WsKojiKingakuSet listed(params int[] numbers)
        {
            return new WsKojiKingakuSet { TorikomiBukenInfList = numbers.Select(no => new UdtBukenInf { BUKEN_NO = no }).ToArray() };
        }

        private static UdtKojiKomoku item(string code, decimal kingaku)
        {
            return new UdtKojiKomoku { KOJI_KOMOKU_CD = code, KINGAKU = kingaku };
        }

        private static UdtKojiKomoku_DALRIVO extendedItem(string code, decimal kingaku)
        {
            return new UdtKojiKomoku_DALRIVO { KOJI_KOMOKU_CD = code, KINGAKU = kingaku };
        }

        private void writeItems(int no, UdtKojiKomoku[] items, UdtKojiKomoku_DALRIVO[] extended)
        {
            WsKojiKingakuSet ws = selected(no);
            ws.KojiKomoku = items;
            ws.KojiKomokuBrinetro = extended;
            Assert.Equal("OK", Host.Post(SVC + "WriteKojiKomoku_Brinetro", ws));
        }

        [Fact]
        public void GetKojiKg_ReadsProjectBreakdownDetailsAndItems()
        {
            int no = NewBuken("Amounts");
            Host.Sql("INSERT INTO UchiwakeInf VALUES (@p0, 10); INSERT INTO UchiwakeDetail VALUES (@p0, 20); INSERT INTO KojiKomoku VALUES (@p0, 'K1', 30)", no);

            var result = kg("GetKojiKg", selected(no));

            Assert.Equal("OK", result.Status);
            Assert.Equal("Amounts", result.Body.TorikomiBukenInf.BUKEN_NM);
            Assert.Equal(10m, Assert.Single(result.Body.TorikomiUchiwakeInf).KINGAKU);
            Assert.Equal(20m, Assert.Single(result.Body.TorikomiUchiwakeDetail).KINGAKU);
            Assert.Equal(30m, Assert.Single(result.Body.KojiKomoku).KINGAKU);
        }

        [Fact]
        public void GetKojiKg_Brinetro_ReadsTheExtendedTablesToo()
        {
            int no = NewBuken("Extended amounts");
            Host.Sql("INSERT INTO BukenDALRIVOInfBH VALUES (@p0); INSERT INTO UchiwakeDetail_DALRIVO VALUES (@p0, 5); INSERT INTO KojiKomoku_DALRIVO VALUES (@p0, 'K9', 6)", no);

            var result = kg("GetKojiKg_Brinetro", selected(no));

            Assert.Equal("OK", result.Status);
            Assert.Equal(no, result.Body.TorikomiBukenDALRIVOInf.BUKEN_NO);
            Assert.Equal(5m, Assert.Single(result.Body.TorikomiUchiwakeDetailBrinetro).KINGAKU);
            Assert.Equal(6m, Assert.Single(result.Body.KojiKomokuBrinetro).KINGAKU);
        }

        [Fact]
        public void KojiKgMaster_IsReplacedAndRead()
        {
            WsKojiMaster master = new WsKojiMaster { UdtMstKojiKomoku = new[] { new UdtMstKojiKomoku { KOJI_KOMOKU_CD = "K1", KOJI_KOMOKU_NM = "Earthwork" }, new UdtMstKojiKomoku { KOJI_KOMOKU_CD = "K2", KOJI_KOMOKU_NM = "Frame" } } };

            Assert.Equal("OK", Host.Post(SVC + "WriteKojiKgMaster", master));

            var result = Host.Post<WsKojiMaster>(SVC + "GetKojiKgMaster", new WsKojiMaster());
            Assert.Equal("OK", result.Status);
            Assert.Equal(new[] { "Earthwork", "Frame" }, result.Body.UdtMstKojiKomoku.Select(row => row.KOJI_KOMOKU_NM));
        }

        [Fact]
        public void WriteWithANullList_IsNG()
        {
            Assert.Equal("NG", Host.Post(SVC + "WriteKojiKgMaster", new WsKojiMaster()));
        }

        [Fact]
        public void WriteKojiKomoku_StoresTheProjectsItems()
        {
            int no = NewBuken("Items");
            WsKojiKingakuSet ws = selected(no);
            ws.KojiKomoku = new[] { item("K1", 100m), item("K2", 200m) };

            Assert.Equal("OK", Host.Post(SVC + "WriteKojiKomoku", ws));

            Assert.Equal(new[] { 100m, 200m }, kg("GetKojiKg", selected(no)).Body.KojiKomoku.Select(row => row.KINGAKU.Value).OrderBy(k => k));
        }

        [Fact]
        public void WriteKojiKomoku_Brinetro_StoresBothItemLists()
        {
            int no = NewBuken("Both items");

            writeItems(no, new[] { item("K1", 1m) }, new[] { extendedItem("K1", 2m) });

            WsKojiKingakuSet result = kg("GetKojiKg_Brinetro", selected(no)).Body;
            Assert.Equal(1m, Assert.Single(result.KojiKomoku).KINGAKU);
            Assert.Equal(2m, Assert.Single(result.KojiKomokuBrinetro).KINGAKU);
        }

        [Fact]
        public void GetBukenHikaku_ReturnsItemsOfSeveralProjectsWithAverages()
        {
            int first = NewBuken("First");
            int second = NewBuken("Second");
            writeItems(first, new[] { item("K1", 100m) }, new UdtKojiKomoku_DALRIVO[0]);
            writeItems(second, new[] { item("K1", 300m) }, new UdtKojiKomoku_DALRIVO[0]);

            var result = kg("GetBukenHikaku", listed(first, second));

            Assert.Equal("OK", result.Status);
            Assert.Equal(2, result.Body.KojiKomoku.Count(row => row.BUKEN_NO != null));
            Assert.Equal(200m, Assert.Single(result.Body.KojiKomoku, row => row.BUKEN_NO == null).KINGAKU);
            Assert.Equal(2, result.Body.TorikomiBukenInfList.Count());
        }

        [Fact]
        public void GetBukenHikaku_Dalrivo_ReturnsBothItemListsOfTheSelectedProjectWithoutAverages()
        {
            int no = NewBuken("Selected");
            writeItems(no, new[] { item("K1", 7m) }, new[] { extendedItem("K1", 8m), extendedItem("K2", 9m) });

            var result = kg("GetBukenHikaku_Dalrivo", selected(no));

            Assert.Equal("OK", result.Status);
            Assert.Equal(7m, Assert.Single(result.Body.KojiKomoku).KINGAKU);
            Assert.Equal(2, result.Body.KojiKomokuBrinetro.Count(row => row.BUKEN_NO == no));
        }

        [Fact]
        public void Getkojikamoku_dalrivo_ReturnsExtendedItemsWithAverages()
        {
            int first = NewBuken("First");
            int second = NewBuken("Second");
            writeItems(first, new UdtKojiKomoku[0], new[] { extendedItem("X1", 10m) });
            writeItems(second, new UdtKojiKomoku[0], new[] { extendedItem("X1", 20m) });

            var result = kg("Getkojikamoku_dalrivo", listed(first, second));

            Assert.Equal("OK", result.Status);
            Assert.Equal(15m, Assert.Single(result.Body.KojiKomokuBrinetro, row => row.BUKEN_NO == null).KINGAKU);
        }

        [Fact]
        public void SeteiIkatsuKg_AddsTheMissingMasterItemsWithZero()
        {
            Host.Post(SVC + "WriteKojiKgMaster", new WsKojiMaster { UdtMstKojiKomoku = new[] { new UdtMstKojiKomoku { KOJI_KOMOKU_CD = "K1" }, new UdtMstKojiKomoku { KOJI_KOMOKU_CD = "K2" } } });
            int no = NewBuken("Bulk");
            writeItems(no, new[] { item("K1", 50m) }, new UdtKojiKomoku_DALRIVO[0]);

            var result = kg("SeteiIkatsuKg", selected(no));

            Assert.Equal("OK", result.Status);
            Assert.Equal(new decimal?[] { 50m, 0m }, result.Body.KojiKomoku.Select(row => row.KINGAKU));
            Assert.Equal(new decimal?[] { 0m, 0m }, result.Body.KojiKomokuBrinetro.Select(row => row.KINGAKU));
        }

        [Fact]
        public void WriteCpRendoKg_ReplacesTheSelectedProjectsBreakdown()
        {
            int no = NewBuken("Linked");
            Host.Sql("INSERT INTO UchiwakeInf VALUES (@p0, 1)", no);

            WsCompassBuken linked = new WsCompassBuken
            {
                SENTAKU_BUKEN_NO = no,
                torikomiUchiwakeInf = new[] { new UdtUchiwakeInf { KINGAKU = 11m } },
                torikomiUchiwakeDetail = new[] { new UdtUchiwakeDetail { KINGAKU = 12m } },
                torikomiUchiwakeDetailDALRIVO = new[] { new UdtUchiwakeDetail_DALRIVO { KINGAKU = 13m } },
            };

            Assert.Equal("OK", Host.Post(SVC + "WriteCpRendoKg", linked));

            WsKojiKingakuSet result = kg("GetKojiKg_Brinetro", selected(no)).Body;
            Assert.Equal(11m, Assert.Single(result.TorikomiUchiwakeInf).KINGAKU);
            Assert.Equal(12m, Assert.Single(result.TorikomiUchiwakeDetail).KINGAKU);
            Assert.Equal(13m, Assert.Single(result.TorikomiUchiwakeDetailBrinetro).KINGAKU);
            WithFailingProcedure("WriteCpRendoKg", () => Assert.Equal("NG", Host.Post(SVC + "WriteCpRendoKg", linked)));
        }
    }
}
