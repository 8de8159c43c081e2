using System.Data;
using System.Linq;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using SYMETEC_COMMON_LIB.Utility;
using SYMETEC_SERVER_LIB.Constant;
using SYMETEC_SERVER_LIB.DataBase;
using Xunit;

namespace K_BH_SERVER.Tests
{
    public class DataBaseAccessTests : HostTests
    {
        public DataBaseAccessTests(HostFixture host) : base(host)
        {
        }

        [Fact]
        public void ParameterNamesWithOrWithoutAtAreOneParameterAndTheLastValueCounts()
        {
            int no = NewBuken("Named");
            using (DataBaseAccess dba = new DataBaseAccess("ReadBukenInf", Host.ConnectionString))
            {
                dba.SetParam("BUKEN_NO", SqlDbType.Int, -1);
                dba.SetParam("@BUKEN_NO", SqlDbType.Int, no);

                UdtBukenInf row = dba.ExecProcedure<UdtBukenInf>().Single();

                Assert.Equal("Named", row.BUKEN_NM);
                Assert.Equal(SqlServerConstant.RETURN_VALUE.SUCCESS, dba.ReturnValue);
            }
        }

        [Fact]
        public void TableParameterArrivesAsRows()
        {
            int no = NewBuken("Table");
            using (DataBaseAccess dba = new DataBaseAccess("WriteKaiBuiBetsu", Host.ConnectionString))
            {
                dba.SetParam("UdtKaiBuiBetsuInf", SqlDbType.Structured, DataObjectUtility.List2DataTable(new[]
                {
                    new UdtKaiBuiBetsuInf { BUKEN_NO = no, SURYO = 1.25m },
                    new UdtKaiBuiBetsuInf { BUKEN_NO = no, SURYO = null },
                }));
                dba.ExecProcedure();
            }
            using (DataBaseAccess dba = new DataBaseAccess("ReadKaiBuiBetsu", Host.ConnectionString))
            {
                dba.SetParam("BUKEN_NO", SqlDbType.Int, no);

                Assert.Equal(new decimal?[] { null, 1.25m }, dba.ExecProcedure<UdtKaiBuiBetsuInf>().Select(row => row.SURYO).OrderBy(s => s.HasValue));
            }
        }
    }
}
