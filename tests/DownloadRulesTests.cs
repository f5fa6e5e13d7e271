/*
 * Each test sets up one rule's edge case in the HeadOffice data file, then checks both the job's
 * answer and the local rows afterwards. The cases are missing tables and an unreachable server,
 * the order of the state and marker writes, the store's sku and style conditions, retired
 * promotions, staff discount scaling under another culture, and birthday normalisation. Tests that
 * change process-wide state (store conditions, the current culture, the running server) restore it
 * in finally so that later tests are unaffected.
 */
using System.Data;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Threading;
using pos.ClientTransfer.DownData;
using Xunit;

namespace pos.ClientTransfer.Tests
{
    /// <summary>
    /// The rules and error paths the download jobs rest on.
    /// </summary>
    [Collection("HeadOffice")]
    public class DownloadRulesTests
    {
        public DownloadRulesTests()
        {
            // Each test starts on a fresh local database, as in DownloadJobsTests.
            File.Delete(HeadOfficeFixture.DataBase);
        }

        [Theory]
        [MemberData(nameof(DownloadJobsTests.TableJobs), MemberType = typeof(DownloadJobsTests))]
        public void TableJob_HeadOfficeWithoutTableOrUnreachable_FalseAndLocalRowsKept(string job, string table, string key, string column, string local, string localKey, string localColumn)
        {
            new HeadOfficeData(0, 9).Row(table, 1, key, "A", column, "11").Write();
            Assert.True(DownloadJobsTests.Down(false, job));

            // The data file now lacks the table, so the answer holds no table at all; both paths
            // return false, and the row loaded earlier survives.
            new HeadOfficeData(0, 9).Write();
            Assert.False(DownloadJobsTests.Down(false, job));
            Assert.False(DownloadJobsTests.Down(true, job));
            Assert.Equal("A=11", HeadOfficeFixture.Local(local, localKey, localColumn));

            // With the listener closed, the calls fail at the HTTP level, yet the jobs still
            // return false rather than throw.
            HeadOfficeFixture.Stop();
            try
            {
                Assert.False(DownloadJobsTests.Down(false, job));
                Assert.False(DownloadJobsTests.Down(true, job));
                Assert.Equal("A=11", HeadOfficeFixture.Local(local, localKey, localColumn));
            }
            finally
            {
                // The server is restarted so that later tests in the collection find it running.
                HeadOfficeFixture.Start();
            }
        }

        [Fact]
        public void FullReload_MovesMarkersOnlyAfterTheStateWasWritten()
        {
            new HeadOfficeData(2, 6).Write();
            DataSet data = new DataSet();
            data.ReadXml(HeadOfficeFixture.DataFile);
            // Without a TransState column, the server fails the state write.
            data.Tables["TSysTrans"].Columns.Remove("TransState");
            data.WriteXml(HeadOfficeFixture.DataFile);

            Assert.False(new DownAccess("S001", false).MyDownObj.UpdateRowVersAfterDown(true));
            // The after step returns false before the markers move, so they stay at 2 and 6 rather
            // than jumping to the current row.
            Assert.Equal("2/6", HeadOfficeFixture.Markers());
        }

        [Fact]
        public void StoreConditions_FilterItemsAndStyles()
        {
            try
            {
                // The sku condition keeps items of style A, and the style condition drops style B.
                new HeadOfficeData(2, 6, 1, "Style = 'A'", "Style <> 'B'")
                    .Row("TDefSku", 1, "Sku", "A-1", "Style", "A").Row("TDefSku", 5, "Sku", "B-1", "Style", "B")
                    .Row("TDefSku", 6, "Sku", "A-2", "Style", "A")
                    .Row("TDefStyle", 1, "Style", "A", "StyleName", "a").Row("TDefStyle", 5, "Style", "B", "StyleName", "b")
                    .Row("TDefStyle", 6, "Style", "C", "StyleName", "c").Write();
                // The conditions are reloaded here because the helper keeps whatever it loaded
                // first.
                SkuStyleConHelper.GetConditions("S001");

                Assert.True(DownloadJobsTests.Down(true, "GetTDefSku"));
                // Changes-only takes versions 3 to 6: B-1 at 5 fails the sku condition, A-2 at 6
                // passes, and A-1 at 1 lies out of range.
                Assert.Equal("A-2=A", HeadOfficeFixture.Local("tc_sku", "sku", "style"));
                Assert.True(DownloadJobsTests.Down(false, "GetTDefSku"));
                // A full reload takes every version, so A-1 joins, while B-1 stays out because of
                // the condition.
                Assert.Equal("A-1=A A-2=A", HeadOfficeFixture.Local("tc_sku", "sku", "style"));

                Assert.True(DownloadJobsTests.Down(true, "GetTDefStyle"));
                // Within the range, B at 5 fails the style condition and C at 6 passes; A at 1
                // lies out of range.
                Assert.Equal("C=c", HeadOfficeFixture.Local("tc_style", "style", "style_name"));
                Assert.True(DownloadJobsTests.Down(false, "GetTDefStyle"));
                Assert.Equal("A=a C=c", HeadOfficeFixture.Local("tc_style", "style", "style_name"));
            }
            finally
            {
                new HeadOfficeData(0, 9).Write();
                SkuStyleConHelper.GetConditions("S001");
            }
        }

        [Fact]
        public void NewerPromotionService_DropsRetiredRowsOnChangesOnlyPathOnly()
        {
            // P1 carries no Abolished value and lands locally as 0.
            new HeadOfficeData(2, 6).Row("TDefPosDis", 1, "FlowNo", "P1").Row("TDefPosDis", 5, "FlowNo", "P2", "Abolished", "1").Write();

            Assert.True(DownloadJobsTests.Down(false, "GetTDefPosDisNew"));
            Assert.Equal("P1=0 P2=1", HeadOfficeFixture.Local("tc_posdiscount", "id", "abolished"));
            Assert.True(DownloadJobsTests.Down(true, "GetTDefPosDisNew"));
            // P2 lies inside (2, 6] and is retired, so the changes-only path removes it; P1 at
            // version 1 is out of range and is kept.
            Assert.Equal("P1=0", HeadOfficeFixture.Local("tc_posdiscount", "id", "abolished"));
        }

        [Fact]
        public void Staff_DiscountScaledBy1000_EmptyDiscountIsZero_UnreadableDiscountKeepsLocalStaff()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // fr-FR writes decimals with a comma, so the expected 850 checks that "0.85" is not
            // read with the thread's culture.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("fr-FR");
            try
            {
                new HeadOfficeData(0, 9).Row("TDefEmp", 1, "EmpId", "E1", "PosDis", "0.85").Row("TDefEmp", 2, "EmpId", "E2").Write();
                Assert.True(DownloadJobsTests.Down(false, "GetTDefEmp"));
                // 0.85 × 1000 gives 850; E2 has no discount and gets 0.
                Assert.Equal("E1=850 E2=0", HeadOfficeFixture.Local("tc_stuff", "emp_id", "posdis"));

                new HeadOfficeData(0, 9).Row("TDefEmp", 1, "EmpId", "E1", "PosDis", "none").Write();
                // An unreadable discount throws inside the job on both paths, wrapped by
                // reflection, and the local staff rows stay as they were.
                Assert.Throws<TargetInvocationException>(() => DownloadJobsTests.Down(false, "GetTDefEmp"));
                Assert.Throws<TargetInvocationException>(() => DownloadJobsTests.Down(true, "GetTDefEmp"));
                Assert.Equal("E1=850 E2=0", HeadOfficeFixture.Local("tc_stuff", "emp_id", "posdis"));
            }
            finally
            {
                // The culture belongs to the test thread, which other tests may reuse.
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void Member_BirthdayNormalisedToYearMonthDay_UnparsedOrBlankKept()
        {
            new HeadOfficeData(0, 9).Row("TDefVip", 1, "VipNo", "V1", "BirthDay", "1990/3/7")
                .Row("TDefVip", 2, "VipNo", "V2", "BirthDay", "someday").Row("TDefVip", 3, "VipNo", "V3").Write();

            Assert.True(DownloadJobsTests.Down(false, "GetTDefVip"));
            // 1990/3/7 becomes 1990-03-07; text that does not parse as a date is kept as it is,
            // and a missing birthday gives an empty value.
            Assert.Equal("V1=1990-03-07 V2=someday V3=", HeadOfficeFixture.Local("tc_customer", "vipno", "birthday"));
        }
    }
}
