/*
 * Runs each download job through DownAccess and checks what lands in the local tables, while the
 * HeadOffice server answers from a data file that each test rewrites through HeadOfficeData. Down
 * finds the job by name with reflection, so each TableJobs row drives the same
 * full-then-changes-only scenario for one table. The HeadOffice collection keeps these tests from
 * running alongside DownloadRulesTests, since both share that server, its data file and the local
 * database.
 */
using System.Collections.Generic;
using System.IO;
using pos.ClientTransfer.DownData;
using Xunit;

namespace pos.ClientTransfer.Tests
{
    /// <summary>
    /// One test a job: DownAccess as a caller joins it, the real proxies over HTTP to the
    /// stand-in, and the real local store on a fresh SQLite file.
    /// </summary>
    [Collection("HeadOffice")]
    public class DownloadJobsTests
    {
        public DownloadJobsTests()
        {
            // xUnit builds a new instance for each test, so every test starts on an empty local
            // database; File.Delete does nothing when the file is absent.
            File.Delete(HeadOfficeFixture.DataBase);
        }

        public static bool Down(bool increment, string job)
        {
            _AllIncreBase down = new DownAccess("S001", increment).MyDownObj;
            // GetMethod finds the public parameterless job by name, and the boxed bool is unboxed.
            // An exception inside the job reaches the caller wrapped in TargetInvocationException,
            // which DownloadRulesTests expects for unreadable data.
            return (bool)typeof(_AllIncreBase).GetMethod(job).Invoke(down, null);
        }

        /// <summary>
        /// Job, head-office table, its key and one mapped column, local table, its key and the
        /// column that mapped column lands in.
        /// </summary>
        public static IEnumerable<object[]> TableJobs()
        {
            yield return new object[] { "GetTDefSku", "TDefSku", "Sku", "PName", "tc_sku", "sku", "pname" };
            yield return new object[] { "GetTDefStyle", "TDefStyle", "Style", "StyleName", "tc_style", "style", "style_name" };
            yield return new object[] { "GetTDefVip", "TDefVip", "VipNo", "VipName", "tc_customer", "vipno", "vip_name" };
            yield return new object[] { "GetTDefVipDis", "TDefVipDis", "VipType", "NormalDis", "tc_custlevelbrand", "disc_type", "discount1" };
            yield return new object[] { "GetTDefVipType", "TDefVipType", "VipType", "VipTypeName", "tc_vip", "disc_type", "type_name" };
            yield return new object[] { "GetTDefStore", "TDefStore", "Store", "StoreName", "tc_store", "store", "st_name" };
            yield return new object[] { "GetTDefPosDis", "TDefPosDis", "FlowNo", "PosDisName", "tc_posdiscount", "id", "name" };
            // Both promotion jobs read TDefPosDis and fill tc_posdiscount; the second goes through
            // the newer per-store service.
            yield return new object[] { "GetTDefPosDisNew", "TDefPosDis", "FlowNo", "PosDisName", "tc_posdiscount", "id", "name" };
            yield return new object[] { "GetTDefEmp", "TDefEmp", "EmpId", "EmpName", "tc_stuff", "emp_id", "emp_name" };
            yield return new object[] { "GetTSysUser", "TSysUser", "UserId", "UserName", "sys_user", "user_id", "user_name" };
            yield return new object[] { "GetTDefPayWay", "TDefPayWay", "PayWay", "PayWayName", "tc_payway", "payway", "describ" };
            yield return new object[] { "GetTAccStylePrice", "TAccStylePrice", "Style", "Price", "tc_styleprice", "style", "fprice" };
        }

        [Fact]
        public void DownAccess_IncrementChoosesChangesOnly_OtherwiseFullReload()
        {
            Assert.IsType<DownIncre>(new DownAccess("S001", true).MyDownObj);
            Assert.IsType<DownAll>(new DownAccess("S001", false).MyDownObj);
            // The downloader keeps the store code it was made for in _store.
            Assert.Equal("S001", new DownAccess("S001", true).MyDownObj._store);
        }

        [Theory]
        [MemberData(nameof(TableJobs))]
        public void TableJob_FullReloadReplacesAllRows_ChangesOnlyReplacesRowsInMarkerRange(string job, string table, string key, string column, string local, string localKey, string localColumn)
        {
            // The markers are 2 and 6. This first load leaves a local row X that the next full
            // reload must remove, which shows that a full reload replaces rows rather than merging
            // them.
            new HeadOfficeData(2, 6).Row(table, 1, key, "X", column, "10").Write();
            Assert.True(Down(false, job));
            new HeadOfficeData(2, 6).Row(table, 1, key, "A", column, "11").Row(table, 5, key, "B", column, "12").Write();

            Assert.True(Down(false, job));
            // A full reload ignores the markers: rows at versions 1 and 5 both arrive, and X is
            // gone.
            Assert.Equal("A=11 B=12", HeadOfficeFixture.Local(local, localKey, localColumn));

            new HeadOfficeData(2, 6).Row(table, 1, key, "A", column, "21").Row(table, 5, key, "B", column, "22")
                .Row(table, 6, key, "C", column, "23").Row(table, 7, key, "D", column, "24").Write();
            Assert.True(Down(true, job));
            // Traced through the range (2, 6]: A at version 1 lies below it and keeps its old 11;
            // B at 5 and C at 6 arrive, since the upper bound counts; D at 7 lies above it and
            // stays out.
            Assert.Equal("A=11 B=22 C=23", HeadOfficeFixture.Local(local, localKey, localColumn));
        }

        [Fact]
        public void SyncMarkers_MoveByLastSyncAndOutcome()
        {
            _AllIncreBase incre = new DownAccess("S001", true).MyDownObj;
            _AllIncreBase all = new DownAccess("S001", false).MyDownObj;

            // After a successful sync the range moves on: MinRow takes the old MaxRow, MaxRow the
            // current (highest) row.
            new HeadOfficeData(2, 6, 1, "", "").Row("TDefPayWay", 9, "PayWay", "01").Write();
            // The markers read as MinRow/MaxRow/TransState; the before step leaves the state at 1.
            Assert.True(incre.UpdateRowVersBeforeDown());
            Assert.Equal("6/9/1", HeadOfficeFixture.Markers());

            // After a failed one MinRow stays, so the range still covers it.
            new HeadOfficeData(2, 6, 0, "", "").Row("TDefPayWay", 9, "PayWay", "01").Write();
            Assert.True(incre.UpdateRowVersBeforeDown());
            // Version 9 is still the highest, so MaxRow moves to 9 while MinRow keeps 2.
            Assert.Equal("2/9/0", HeadOfficeFixture.Markers());
            Assert.True(incre.UpdateRowVersAfterDown(true));
            // The changes-only after step records only the outcome, and both markers stay where
            // they are.
            Assert.Equal("2/9/1", HeadOfficeFixture.Markers());

            // A full reload writes the outcome, then moves both markers to the current row.
            Assert.True(all.UpdateRowVersAfterDown(false));
            // The current row 9 gives 9/9, and false is written as state 0.
            Assert.Equal("9/9/0", HeadOfficeFixture.Markers());
        }

        [Fact]
        public void SkuStyleConHelper_LoadsTheStoresConditionsOncePerProcess()
        {
            try
            {
                // The fourth argument is the sku condition and the fifth the style condition, as
                // the assertions below show.
                new HeadOfficeData(0, 9, 1, "Style = 'A'", "Style <> 'B'").Write();
                SkuStyleConHelper.GetConditions("S001");
                Assert.True(SkuStyleConHelper.IsLoaded);
                Assert.Equal("Style = 'A'", SkuStyleConHelper.SkuCon);
                Assert.Equal("Style <> 'B'", SkuStyleConHelper.StyleCon);

                new HeadOfficeData(0, 9, 1, "Style = 'Z'", "Style = 'Z'").Write();
                // Building the sku and style jobs again does not reload the conditions: the helper
                // keeps its first answer for the rest of the process.
                new DownTDefSku("S001");
                new DownTDefStyle("S001");
                Assert.Equal("Style = 'A'", SkuStyleConHelper.SkuCon);
                Assert.Equal("Style <> 'B'", SkuStyleConHelper.StyleCon);
            }
            finally
            {
                // The helper's state outlives this test, so empty conditions are written and
                // reloaded for the tests that follow.
                new HeadOfficeData(0, 9).Write();
                SkuStyleConHelper.GetConditions("S001");
            }
        }
    }
}
