/*
 * Runs the data layer's insert, select, update and delete calls against the database that
 * TestDatabase rebuilds before each test, and checks what comes back. Each test first writes its
 * own transactions through Insert, always into tambon 2, and only then reads them. Inserts take
 * mooban and home as typed, such as "4" and "12", while most selects look them up padded, as "004"
 * and "00012". Months are passed as "yyyyMM" text, and some counts take a list of quoted months.
 */
using System;
using System.Data;
using CylaLor.DataAccess;
using Xunit;

namespace CylaLor.Tests
{
    /// <summary>
    /// The data layer's public calls through ABCDDB, on entries of tambon 2 (ช้างเผือก, aumphur 1,
    /// province 1) that each test inserts.
    /// </summary>
    public class DataLayerTests : TestDatabase
    {
        /// <summary>
        /// One data layer per test instance, so every call goes to the database that this test's
        /// base constructor has just rebuilt.
        /// </summary>
        private readonly ABCDDB m_db;
        /// <summary>
        /// Shared entry date; the tests compare results for this day against the next day or
        /// against April to show how dates and months filter.
        /// </summary>
        private readonly DateTime m_dtMarch = new DateTime(2026, 3, 15);

        /// <summary>
        /// The base constructor has already rebuilt the database file by the time this body runs.
        /// </summary>
        public DataLayerTests()
        {
            m_db = new ABCDDB();
        }

        /// <summary>
        /// Each transaction goes to province 1, aumphur 1, tambon 2, and every call passes the same
        /// 3 and 1.5.
        /// </summary>
        private void Insert(string strMooban, string strHome, int iTopicid, double dAmount, DateTime dtDate)
        {
            m_db.InsertTransaction(1, 1, 2, strMooban, strHome, 3, 1.5, iTopicid, dAmount, dtDate);
        }

        [Fact]
        public void LookupsListLocationsAndTheEnteredMoobansAndHomes()
        {
            // A single entry is enough to make mooban 004 and home 00012 appear in their lookups.
            Insert("4", "12", 1, 100, m_dtMarch);

            // The province, aumphur and tambon counts come from the SQL script, not from the
            // insert.
            Assert.Equal(2, m_db.SelectProvince().Rows.Count);
            DataTable dtAmphur = m_db.SelectAmphur(2);
            Assert.Equal(2, dtAmphur.Rows.Count);
            Assert.Equal("เมืองขอนแก่น", dtAmphur.Rows[0]["aumphurname"]);
            DataTable dtTambon = m_db.SelectTambon(1);
            Assert.Equal(2, dtTambon.Rows.Count);
            Assert.Equal("ช้างเผือก", dtTambon.Rows[1]["tambonname"]);
            DataTable dtDetail = m_db.SelectTambonDetail(5);
            Assert.Equal(3, Convert.ToInt32(dtDetail.Rows[0]["aumphurid"]));
            Assert.Equal(2, Convert.ToInt32(dtDetail.Rows[0]["provinceid"]));
            // Mooban "4" reads back as "004" and home "12" as "00012", and SelectHome finds the
            // home only through the padded mooban.
            Assert.Equal("004", m_db.SelectMooban(2).Rows[0]["mooban"]);
            Assert.Equal("00012", m_db.SelectHome(2, "004").Rows[0]["homeid"]);
        }

        [Fact]
        public void InsertPadsMoobanAndHomeAndTheListShowsTheEntry()
        {
            Insert("4", "12", 1, 100, m_dtMarch);

            // With an empty filter the only row returned is the single inserted entry.
            DataTable dt = m_db.SelectTransaction("");
            Assert.Equal(1, dt.Rows.Count);
            // The date comes back as text in day/month/year form.
            Assert.Equal("15/03/2026", dt.Rows[0]["valuedate"]);
            Assert.Equal("004", dt.Rows[0]["mooban"]);
            Assert.Equal("00012", dt.Rows[0]["homeid"]);
            Assert.Equal("เชียงใหม่", dt.Rows[0]["provincename"]);
            Assert.Equal("เมืองเชียงใหม่", dt.Rows[0]["aumphurname"]);
            Assert.Equal("ช้างเผือก", dt.Rows[0]["tambonname"]);
        }

        [Fact]
        public void HeadersFindTheEntry()
        {
            Insert("4", "12", 1, 100, m_dtMarch);

            // Sampling reads 10, not the 3 passed by Insert.
            DataTable dtHeader = m_db.SelectHeader(2, "004", "00012", m_dtMarch);
            Assert.Equal(10, Convert.ToInt32(dtHeader.Rows[0]["sampling"]));
            // The next day finds nothing, so the header match is on the exact date.
            Assert.Empty(m_db.SelectHeader(2, "004", "00012", m_dtMarch.AddDays(1)).Rows);
            Assert.Equal("00012", m_db.SelectHeaderReport(2, "004", "00012").Rows[0]["homeid"]);
            Assert.Equal("ช้างเผือก", m_db.SelectHeaderReportMooban(2, "004").Rows[0]["tambonname"]);
            Assert.Equal("เชียงใหม่", m_db.SelectHeaderReportTambon(2).Rows[0]["provincename"]);
        }

        [Fact]
        public void TopicGridsAndMonthSums()
        {
            // Home 12 gets 100 on the 15th, 25 on the 16th and 7 in April, and home 13 gets 50 on
            // the 15th.
            Insert("4", "12", 1, 100, m_dtMarch);
            Insert("4", "12", 1, 25, m_dtMarch.AddDays(1));
            Insert("4", "13", 1, 50, m_dtMarch);
            Insert("4", "12", 1, 7, new DateTime(2026, 4, 1));

            DataTable dtTopic = m_db.SelectTopic("1");
            Assert.Equal(3, dtTopic.Rows.Count);
            Assert.Equal("รายได้จากการเกษตร", dtTopic.Rows[0]["topic"]);
            DataTable dtEdit = m_db.SelectTopicEdit(2, "004", "1", "00012", m_dtMarch);
            // Only the 15th is counted, so the 25 from the 16th is left out.
            Assert.Equal(100.0, Convert.ToDouble(dtEdit.Rows[0]["amount"]));
            // Month 202603 for home 12 gives 100 + 25 = 125, and April's 7 is left out.
            Assert.Equal(125.0, Convert.ToDouble(m_db.SelectTopicEditAll(2, "004", "00012", "202603").Rows[0]["amount"]));
            // Across the whole mooban in March: 100 + 25 + 50 = 175.
            Assert.Equal(175.0, Convert.ToDouble(m_db.SelectTopicSumMooban(2, "004", "202603").Rows[0]["amount"]));
            Assert.Equal(175.0, Convert.ToDouble(m_db.SelectTopicEditTambon(2, "202603").Rows[0]["amount"]));
        }

        [Fact]
        public void CountsAndAverages()
        {
            // Mooban 004 has two homes in March, and mooban 005 has one home in April.
            Insert("4", "12", 1, 100, m_dtMarch);
            Insert("4", "13", 1, 50, m_dtMarch);
            Insert("5", "1", 1, 30, new DateTime(2026, 4, 1));

            Assert.Equal(2, m_db.SelectCountMoobanTambon(2));
            // The month argument is an already-quoted, comma-separated list. March alone sees one
            // mooban, and both months see two.
            Assert.Equal(1, m_db.SelectCountMoobanTambonMonthYear(2, "'202603'"));
            Assert.Equal(2, m_db.SelectCountMoobanTambonMonthYear(2, "'202603','202604'"));
            Assert.Equal(2, Convert.ToInt32(m_db.SelectCountHomeMooban(2, "004", "'202603'").Rows[0][0]));
            Assert.Equal(3, Convert.ToInt32(m_db.SelectCountHomeTambon(2, "", "'202603','202604'").Rows[0][0]));
            // 90 is the 180 entered over both months split across the two moobans, and 75 is
            // March's 150 split across its two homes.
            Assert.Equal(90.0, Convert.ToDouble(m_db.SelectTopicEditAVGMooban(2, "", "'202603','202604'").Rows[0]["amount"]));
            Assert.Equal(75.0, Convert.ToDouble(m_db.SelectTopicEditAVGTambon(2, "202603").Rows[0]["amount"]));
        }

        [Fact]
        public void HistoriesAndTambonTotalReadBack()
        {
            Insert("4", "12", 1, 100, m_dtMarch);
            m_db.InsertHistory(1, 1, 2, "4", "12", 3, 500, 1.5);
            m_db.InsertHistory(1, 1, 2, "4", "13", 4, 600, 2.5);
            m_db.InsertHistoryExport(2, 3, 4);
            m_db.UpdateTotalTambon(2, 1234.5);

            DataTable dtSave = m_db.SelectHistorySave();
            // The first saved history row is the second call, with home "13" padded to "00013".
            Assert.Equal("00013", dtSave.Rows[0]["homeid"]);
            Assert.Equal(600.0, Convert.ToDouble(dtSave.Rows[0]["total"]));
            // The third argument of InsertHistoryExport is the value that reads back as tambonid.
            Assert.Equal(4, Convert.ToInt32(m_db.SelectHistoryExport().Rows[0]["tambonid"]));
            // The tambon total that UpdateTotalTambon writes is read back through the tambon
            // report.
            Assert.Equal(1234.5, Convert.ToDouble(m_db.SelectHeaderReportTambon(2).Rows[0]["total"]));
        }

        [Fact]
        public void DeleteRemovesOnlyThatMoobansHomesEntriesOfThatDate()
        {
            // The same home and date with two topics, plus the same home on another day, another
            // home and another mooban.
            Insert("4", "12", 1, 100, m_dtMarch);
            Insert("4", "12", 2, 20, m_dtMarch);
            Insert("4", "12", 1, 25, m_dtMarch.AddDays(1));
            Insert("4", "13", 1, 50, m_dtMarch);
            Insert("5", "12", 1, 60, m_dtMarch);

            // The delete takes mooban and home unpadded, as Insert does.
            m_db.DeleteTransaction(2, "4", "12", m_dtMarch);

            Assert.Empty(m_db.SelectTopicEdit(2, "004", "1", "00012", m_dtMarch).Rows);
            // Only the first entry of each surviving case is checked, so a different day, home or
            // mooban keeps its row.
            Assert.Single(m_db.SelectTopicEdit(2, "004", "1", "00012", m_dtMarch.AddDays(1)).Rows);
            Assert.Single(m_db.SelectTopicEdit(2, "004", "1", "00013", m_dtMarch).Rows);
            Assert.Single(m_db.SelectTopicEdit(2, "005", "1", "00012", m_dtMarch).Rows);
        }
    }
}
