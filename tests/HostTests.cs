using System;
using System.IO;
using System.Text.RegularExpressions;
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

        /// <summary>Has a procedure report failure through RETURN_VALUE (-1) while the action runs, then restores it from kbh.sql.</summary>
        protected void WithFailingProcedure(string procedure, Action action)
        {
            string create = Regex.Match(File.ReadAllText(Path.Combine(Host.Site, "..", "stubs", "db", "kbh.sql")),
                $@"CREATE PROCEDURE {procedure}\(.*?\nEND", RegexOptions.Singleline).Value;
            Host.Sql("CREATE OR REPLACE" + create.Substring(6, create.IndexOf("\nBEGIN") - 6) + " SET RETURN_VALUE = -1");
            try
            {
                action();
            }
            finally
            {
                Host.Sql("CREATE OR REPLACE" + create.Substring(6));
            }
        }
    }
}
