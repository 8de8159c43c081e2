using System;
using K_BH_COMMON_LIB.DataObject.UserDataType;
using K_BH_COMMON_LIB.DataObject.WebService;
using Xunit;

namespace K_BH_SERVER.Tests
{
    [Collection("host")]
    public abstract class HostTests
    {
        protected HostFixture Host { get; }

        protected HostTests(HostFixture host)
        {
            Host = host;
        }

        protected static string NewLogin()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>Creates a project through B010 WriteBukenGaiyoData and returns its number.</summary>
        protected int NewBuken(string name)
        {
            WsBukenGaiyo inf = new WsBukenGaiyo
            {
                BukenInf = new UdtBukenInf { BUKEN_NM = name, UPDATE_CD = "I" },
                KaiKijun = new UdtKaiKijunInf[0],
            };
            return Host.Post<int?>("B010_BukenGaiyo.svc/WriteBukenGaiyoData", inf).Body.Value;
        }

        /// <summary>Takes a table out of the database while the action runs, so that procedures reading it fail.</summary>
        protected void WithoutTable(string table, Action action)
        {
            Host.Sql($"RENAME TABLE {table} TO {table}_off");
            try
            {
                action();
            }
            finally
            {
                Host.Sql($"RENAME TABLE {table}_off TO {table}");
            }
        }
    }
}
