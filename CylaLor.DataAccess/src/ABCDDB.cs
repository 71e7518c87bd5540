/*
 * Runs every database read and write over one OLE DB connection, which the constructor opens from
 * DAContants.ConnectionString and every method reuses. Lookup queries feed a cascading choice of
 * province, aumphur, tambon, mooban and homeid. Header, topic and report queries return rows and
 * sums from transaction_home for one home, one mooban or one tambon, matched on a valuedate text
 * in yyyyMMdd form. Insert, update and delete commands write transaction_home, the two history
 * tables and tambon totals. On write, mooban and homeid are zero-padded to 3 and 5 characters, so
 * reads must be given the padded form.
 */
using System;
using System.Data;
using System.Data.OleDb;

using GRM.UTL;

namespace CylaLor.DataAccess
{
    public class ABCDDB
    {
        /// <summary>
        /// The single connection that every query and command in this class runs on; it is opened
        /// in the constructor and stays open for the life of the instance, so each method assumes
        /// it is usable.
        /// </summary>
        private OleDbConnection m_oleCon;
        /// <summary>
        /// Because the connection opens here, a missing app setting or an unreachable database
        /// makes construction itself throw, before any query is tried.
        /// </summary>
        public ABCDDB()
        {
            m_oleCon = new OleDbConnection(DAContants.ConnectionString);
            OpenConnection();
        }

        protected void OpenConnection()
        {
            // The state check lets this be called again without error, since OleDbConnection.Open
            // throws InvalidOperationException on a connection that is already open.
            if (m_oleCon.State != ConnectionState.Open) m_oleCon.Open();
        }

        #region OtherFunction
        /// <summary>
        /// Shared runner for queries without parameters: the adapter fills a new DataSet on the
        /// open connection and the first table is returned. A query that matches nothing yields an
        /// empty table, not null.
        /// </summary>
        private DataTable SelectNoParameter(string strSQL)
        {
            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        #region Select Combobox จังหวัด อำเภอ ตำบล หมู่บ้าน บ้านเลขที่

        public DataTable SelectTransaction(string strCondition)
        {
            // Joins each transaction_home row to its province, aumphur and tambon names. It turns
            // the stored yyyyMMdd valuedate into dd/MM/yyyy by taking the last two characters as
            // the day, characters five and six as the month and the first four as the year.
            // strCondition is appended as-is after the joins, so it must be a whole clause such as
            // WHERE or ORDER BY, or empty for all rows. DISTINCT merges rows that differ only in
            // columns not selected here, such as topicid and amount.
            string strQuery =
            @"SELECT DISTINCT 
                right(t.valuedate,2)+'/'+right( left(t.valuedate,6),2) +'/'+ left(t.valuedate,4) as valuedate
                ,t.homeid
                ,t.mooban 
                ,a.aumphurname
                ,p.provincename
                ,tb.tambonname
                ,tb.tambonid
            FROM (((transaction_home t 
            INNER JOIN province p ON t.provinceid = p.provinceid)
            INNER JOIN aumphur a ON t.aumphurid = a.aumphurid)
            INNER JOIN tambon tb ON t.tambonid = tb.tambonid) " + strCondition;
            // The nested parentheses around the joins are the form Access SQL needs when a query
            // has more than one INNER JOIN.
            OleDbDataAdapter oleDA = new OleDbDataAdapter(strQuery, m_oleCon);
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);
            return oleDS.Tables[0];
        }

        public DataTable SelectProvince()
        {
            // Full province list, all columns, for the first level of the cascading selection.
            string strSQL = "SELECT * FROM province";
            return SelectNoParameter(strSQL);
        }

        public DataTable SelectAmphur(int iProvinceid)
        {
            string strSQL = "SELECT * FROM aumphur where provinceid = @provinceid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            // OleDbCommand binds parameters by position, not by name, so throughout this class the
            // order of the Parameters.Add calls must follow the order of the placeholders in the
            // SQL.
            oleDA.SelectCommand.Parameters.Add("@provinceid", OleDbType.Integer).Value = iProvinceid;
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTambonDetail(int iTambonid)
        {
            // Walks up from a tambon to its aumphur and province ids, so a caller can preset all
            // three levels. The id is an int, so formatting it into the SQL cannot change the
            // shape of the statement. An unknown tambonid gives an empty table.
            string strSQL = string.Format("SELECT top 1 tb.tambonid,a.aumphurid,a.provinceid FROM tambon tb inner join aumphur a on a.aumphurid = tb.aumphurid where tambonid = {0}", iTambonid);
            return SelectNoParameter(strSQL);
        }

        //การเลือกจากอำเภอ
        public DataTable SelectAmphurAll()
        {
            // Unfiltered counterpart of SelectAmphur, returning every aumphur of every province.
            string strSQL = "SELECT * FROM aumphur";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTambon(int iAumphurid)
        {
            string strSQL = "SELECT * FROM tambon where aumphurid=@aumphurid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@aumphurid", OleDbType.Integer).Value = iAumphurid;
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTambonAll()
        {
            // Unfiltered counterpart of SelectTambon.
            string strSQL = "SELECT * FROM tambon";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        //การเลือกจากหมู่บ้าน
        public DataTable SelectMooban(int iTambon)
        {
            // Moobans are read from transaction_home, not from a master table, so only moobans
            // that already have saved transactions in the tambon are listed, each once.
            string strSQL = "SELECT DISTINCT mooban FROM transaction_home where tambonid=@tambonid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambon;
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        //การเลือกจากบ้านเลขที่
        public DataTable SelectHome(int iTambon, string strMooban)
        {
            // Lists each homeid already saved under the tambon and mooban. strMooban must be in
            // the stored three-character padded form, such as "007", to match.
            string strSQL = "SELECT DISTINCT homeid FROM transaction_home where tambonid=@tambonid and mooban=@mooban";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambon;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;
            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectHistorySave()
        {
            // The highest id is taken as the latest save. The table is empty when nothing has been
            // saved, so callers must check Rows.Count before reading row 0.
            string strSQL = "SELECT top 1 * FROM history_save order by id desc";

            return SelectNoParameter(strSQL);
        }

        public DataTable SelectHistoryExport()
        {
            // Latest export by highest id; the same empty-table rule as SelectHistorySave applies.
            string strSQL = "SELECT top 1 * FROM history_export order by id desc";

            return SelectNoParameter(strSQL);
        }

        #endregion

        #region Select Header

        public DataTable SelectHeader(int iTambon, string strMooban, string strHome, DateTime dtDateInput)
        {
            // Fetches one transaction row for a home on a date together with the tambon's sampling
            // and total columns. When several rows match, TOP 1 without ORDER BY returns any one
            // of them.
            string strSQL =
                @"SELECT TOP 1 t.*,tb.sampling,tb.total FROM  
transaction_home t inner join tambon tb on tb.tambonid = t.tambonid 
where t.tambonid = @tambonid
and t.mooban = @mooban
and t.homeid = @homeid 
and valuedate=@valuedate";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambon;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;
            oleDA.SelectCommand.Parameters.Add("@homeid", OleDbType.VarChar).Value = strHome;
            // Formatting with yyyyMMdd produces the same text that InsertTransaction stores, so
            // the equality compares like with like.
            oleDA.SelectCommand.Parameters.Add("@valuedate", OleDbType.VarChar).Value = dtDateInput.ToString("yyyyMMdd");

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectHeaderReport(int iTambon, string strMooban, string strHome)
        {
            // Name columns for the report heading of one home, taken across all dates. TOP 1
            // without ORDER BY picks an arbitrary matching row, so people comes from whichever
            // record is returned first.
            string strSQL =
            @"
select top 1 p.provincename,a.aumphurname,tb.tambonname,t.mooban,t.homeid,t.people
from ((transaction_home t
inner join province p 
on p.provinceid = t.provinceid)
inner join aumphur a
on a.aumphurid = t.aumphurid)
inner join tambon tb
on tb.tambonid = t.tambonid
where t.tambonid = @tambonid
and t.mooban = @mooban
and t.homeid = @homeid ";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambon;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;
            oleDA.SelectCommand.Parameters.Add("@homeid", OleDbType.VarChar).Value = strHome;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectHeaderReportMooban(int iTambon, string strMooban)
        {
            // The same heading query widened to a whole mooban; homeid and people come from an
            // arbitrary home in it.
            string strSQL =
            @"
select top 1 p.provincename,a.aumphurname,tb.tambonname,t.mooban,t.homeid,t.people
from ((transaction_home t
inner join province p 
on p.provinceid = t.provinceid)
inner join aumphur a
on a.aumphurid = t.aumphurid)
inner join tambon tb
on tb.tambonid = t.tambonid
where t.tambonid = @tambonid
and t.mooban = @mooban";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambon;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectHeaderReportTambon(int iTambon)
        {
            // Tambon-wide heading that also returns the tambon total; mooban, homeid and people
            // come from an arbitrary row of the tambon.
            string strSQL =
            @"
select top 1 p.provincename,a.aumphurname,tb.tambonname,t.mooban,t.homeid,t.people,tb.total
from ((transaction_home t
inner join province p 
on p.provinceid = t.provinceid)
inner join aumphur a
on a.aumphurid = t.aumphurid)
inner join tambon tb
on tb.tambonid = t.tambonid
where t.tambonid = @tambonid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambon;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }
        #endregion

        #region Select DataGrid
        #region SelectTopic By Grid Insert

        public DataTable SelectTopic(string strTopicType)
        {
            // Returns the topics of one topictype in topicorder, led by two constant columns: No
            // set to 0 and amount set to an empty string. Each topic thus gives one grid row with
            // a blank amount to fill in.
            string strSQL =
                @"SELECT 0 AS [No],'' AS [amount],* FROM topic where topictype = @topictype order by topicorder";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@topictype", OleDbType.VarChar).Value = strTopicType;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }
        #endregion

        #region SelectTopicEdit By Grid Edit

        public DataTable SelectTopicEdit(int iTambonid, string strMooban, string strTopicType, string strHome, DateTime dtDateInput)
        {
            // Loads the saved amounts of one home on one date for a single topictype, one row per
            // topic with all topic columns plus the stored amount, in topicorder, for editing an
            // existing entry.
            string strSQL =
@"
SELECT DISTINCT 0 AS [No]
,tp.* ,t.amount
FROM  transaction_home t 
inner join topic tp
on tp.topicid = t.topicid
where t.tambonid = @tambonid
and topictype = @topictype 
and t.mooban = @mooban
and t.homeid = @homeid
and t.valuedate = @valuedate
order by tp.topicorder";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            oleDA.SelectCommand.Parameters.Add("@topictype", OleDbType.VarChar).Value = strTopicType;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;
            oleDA.SelectCommand.Parameters.Add("@homeid", OleDbType.VarChar).Value = strHome;
            oleDA.SelectCommand.Parameters.Add("@valuedate", OleDbType.VarChar).Value = dtDateInput.ToString("yyyyMMdd");

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTopicEditAll(int iTambonid, string strMooban, string strHome, string strMonthYear)
        {
            // Monthly summary for one home. strMonthYear must be yyyyMM, because it is compared
            // with the first six characters of valuedate, so every day of that month is summed per
            // topic. Grouping also by land gives a topic separate rows when different days stored
            // different land values. For example, amounts 10 and 15 on two days with the same land
            // give one row with amount 25.
            string strSQL =
@"
SELECT t.topicid,tp.topictype,tp.topicorder,tp.topic,t.land,sum(t.amount) as amount
FROM  transaction_home t 
inner join topic tp
on tp.topicid = t.topicid
where t.tambonid = @tambonid
and t.mooban = @mooban
and t.homeid = @homeid
and left(t.valuedate,6) = @valuedate
group by t.topicid,tp.topictype,tp.topicorder,tp.topic,t.land
order by t.topicid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;
            oleDA.SelectCommand.Parameters.Add("@homeid", OleDbType.VarChar).Value = strHome;
            oleDA.SelectCommand.Parameters.Add("@valuedate", OleDbType.VarChar).Value = strMonthYear;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTopicSumMooban(int iTambonid, string strMooban, string strMonthYear)
        {
            // The same monthly sum per topic, but over every home in the mooban; land is left out,
            // so each topic gives a single row.
            string strSQL =
@"
SELECT t.topicid,tp.topictype,tp.topicorder,tp.topic,sum(t.amount) as amount
FROM  transaction_home t 
inner join topic tp
on tp.topicid = t.topicid
where t.tambonid = @tambonid
and t.mooban = @mooban
and left(t.valuedate,6) = @valuedate
group by t.topicid,tp.topictype,tp.topicorder,tp.topic
order by t.topicid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;
            oleDA.SelectCommand.Parameters.Add("@valuedate", OleDbType.VarChar).Value = strMonthYear;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTopicEditTambon(int iTambonid, string strMonthYear)
        {
            // Monthly sum per topic over every mooban and home in the tambon; strMonthYear is
            // again yyyyMM.
            string strSQL =
@"
SELECT t.topicid,tp.topictype,tp.topicorder,tp.topic,sum(t.amount) as amount
FROM  transaction_home t 
inner join topic tp
on tp.topicid = t.topicid
where t.tambonid = @tambonid
and left(t.valuedate,6) = @valuedate
group by t.topicid,tp.topictype,tp.topicorder,tp.topic
order by t.topicid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            oleDA.SelectCommand.Parameters.Add("@valuedate", OleDbType.VarChar).Value = strMonthYear;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }
        #endregion

        #endregion

        #region Select ค่าเฉลี่ย
        public DataTable SelectCountHomeMooban(int iTambonid, string strMooban,string strAllMonthYear)
        {
            // Counts the distinct homeids in the mooban that have rows in any of the listed
            // months, as a one-row table with a counthomeid column. strAllMonthYear goes into IN
            // (...) as SQL text, so it must already be a comma-separated list of quoted
            // six-character values in the form 'yyyyMM','yyyyMM'.
            string strSQL =
                string.Format(@"
SELECT COUNT(1) as counthomeid 
FROM (
    SELECT distinct homeid 
    FROM  transaction_home  
    WHERE tambonid = @tambonid
    and mooban = @mooban
    and left(valuedate,6) IN ({0})
) res", strAllMonthYear);

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            oleDA.SelectCommand.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectCountHomeTambon(int iTambonid,string strMooban, string strAllMonthYear)
        {
            // Counts distinct pairs of mooban and homeid, so the same homeid under two moobans
            // counts twice. For example, homes 00001 and 00002 in mooban 001 plus 00001 in mooban
            // 002 give 3. The month list is inlined in the same way as in SelectCountHomeMooban.
            string strSQL =
                string.Format(@"
SELECT COUNT(1) as counthomeid 
FROM (
    SELECT distinct mooban,homeid 
    FROM  transaction_home  
    WHERE tambonid = @tambonid
    and left(valuedate,6) IN ({0})
) res", strAllMonthYear);

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public int SelectCountMoobanTambon(int iTambonid)
        {
            // COUNT over the distinct-mooban subquery always yields exactly one row, so Rows[0][0]
            // always exists; it is 0 for a tambon with no transactions.
            string strSQL =
                @"
SELECT COUNT(1) as counthomeid 
FROM (
    SELECT distinct mooban 
    FROM  transaction_home  
    WHERE tambonid = @tambonid  
) res";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return Convert.ToInt32(oleDS.Tables[0].Rows[0][0]);
        }

        public int SelectCountMoobanTambonMonthYear(int iTambonid, string strMonthYear)
        {
            // The same mooban count, limited to the months in the inlined list, which needs the
            // same quoted yyyyMM format as SelectCountHomeMooban.
            string strSQL =
                string.Format(@"
SELECT COUNT(1) as counthomeid 
FROM (
    SELECT distinct mooban 
    FROM  transaction_home  
    WHERE tambonid = @tambonid  
        and left(valuedate,6) IN ({0})
) res", strMonthYear);

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return Convert.ToInt32(oleDS.Tables[0].Rows[0][0]);
        }

        public DataTable SelectTopicEditAVGMooban(int iTambonid, string strMooban, string strAllMonthYear)
        {
            // Per-topic mooban average across the tambon. The disMoo query keeps each distinct
            // pair of topic and mooban in the months, and cMooban counts the moobans per topic.
            // The outer query then sums every amount of that topic in the tambon and months and
            // divides by that count. For example, amounts totalling 300 for a topic recorded in 3
            // moobans give 100. The month list is inlined into both filters.
            string strSQL =
                string.Format(@"
select t.topicid,sum(t.amount)/countMooban as amount
from
( select topicid,count(mooban) as countMooban from (select distinct topicid,mooban from transaction_home where tambonid = @tambonid and left(valuedate,6) IN ({0})) as disMoo group by topicid ) as cMooban
inner join transaction_home as t
on cMooban.topicid = t.topicid
where t.tambonid = @tambonid
and left(t.valuedate,6) IN ({0})
group by t.topicid,countMooban
", strAllMonthYear);

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            // The SQL names @tambonid twice and binding is positional, so this second parameter
            // feeds the second occurrence; both carry the same value.
            oleDA.SelectCommand.Parameters.Add("@tambonid2", OleDbType.VarChar).Value = iTambonid;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }

        public DataTable SelectTopicEditAVGTambon(int iTambonid, string strMonthYear)
        {
            // Plain AVG over all rows of each topic in the tambon for month yyyyMM, so each stored
            // row counts equally, whatever home or day it belongs to. For example, rows of 10, 20
            // and 30 give 20.
            string strSQL =
@"
SELECT t.topicid,avg(t.amount) as amount
FROM  transaction_home t 
inner join topic tp
on tp.topicid = t.topicid
where t.tambonid = @tambonid
and left(t.valuedate,6) = @valuedate
group by t.topicid
order by t.topicid";

            OleDbDataAdapter oleDA = new OleDbDataAdapter(strSQL, m_oleCon);
            oleDA.SelectCommand.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;
            oleDA.SelectCommand.Parameters.Add("@valuedate", OleDbType.VarChar).Value = strMonthYear;

            DataSet oleDS = new DataSet();
            oleDA.Fill(oleDS);

            return oleDS.Tables[0];
        }
        #endregion

        #region Update

        public void UpdateTotalTambon(int iTambonid, double dTotal)
        {
            // Overwrites the tambon's total. There is no exception handling here, so a failure
            // reaches the caller, unlike the insert methods. No rows change when tambonid is
            // unknown.
            string strSQL = "UPDATE tambon set total = @total where tambonid = @tambonid";

            OleDbCommand cmdDB = new OleDbCommand(strSQL, m_oleCon);
            cmdDB.Parameters.Add("@total", OleDbType.Double).Value = dTotal;
            cmdDB.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;
            cmdDB.ExecuteNonQuery();
        }
        #endregion

        #region Insert
        public void InsertTransaction(int iProvinceid, int iAumphurid, int iTambonid, string strMooban, string strHome, int iPeople, double dLand, int topicid, double dAmount, DateTime dtDateInput)
        {
            try
            {
                // Writes one transaction_home row: a single topic amount for a home on a date,
                // with valuedate stored as yyyyMMdd text.
                string strSQL =
                @"INSERT INTO transaction_home(provinceid,aumphurid,tambonid,mooban,homeid,people,land,topicid,amount,valuedate,createdate) 
                                  VALUES(@provinceid,@aumphurid,@tambonid,@mooban,@home,@people,@land,@topicid,@amount,@valuedate,@createdate)";
                OleDbCommand cmdDB = new OleDbCommand(strSQL, m_oleCon);
                cmdDB.Parameters.Add("@provinceid", OleDbType.Integer).Value = iProvinceid;
                cmdDB.Parameters.Add("@aumphurid", OleDbType.Integer).Value = iAumphurid;
                cmdDB.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;

                // Prefixing five zeros and keeping the last three characters pads short input and
                // trims long input. "7" becomes "007", "1234" becomes "234", and null becomes
                // "000", because concatenating null adds nothing.
                strMooban = "00000" + strMooban;
                cmdDB.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban.Substring(strMooban.Length - 3, 3);
                // The same scheme at width five: "12" becomes "0000012", and its last five
                // characters are "00012".
                strHome = "00000" + strHome;
                cmdDB.Parameters.Add("@home", OleDbType.VarChar).Value = strHome.Substring(strHome.Length - 5, 5);

                cmdDB.Parameters.Add("@people", OleDbType.Integer).Value = iPeople;
                cmdDB.Parameters.Add("@land", OleDbType.Double).Value = dLand;
                cmdDB.Parameters.Add("@topicid", OleDbType.Integer).Value = topicid;
                cmdDB.Parameters.Add("@amount", OleDbType.Double).Value = dAmount;
                cmdDB.Parameters.Add("@valuedate", OleDbType.VarChar).Value = dtDateInput.ToString("yyyyMMdd");
                // createdate is the local clock time at the moment of insert, separate from the
                // chosen valuedate.
                cmdDB.Parameters.Add("@createdate", OleDbType.Date).Value = System.DateTime.Now;
                cmdDB.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any failure is shown through GMessage.MessageError and not rethrown, so the
                // caller carries on without knowing whether the row was written.
                GMessage.MessageError(ex);
            }
        }

        public void InsertHistory(int iProvinceid, int iAumphurid, int iTambonid, string strMooban, string strHome, int iPeople, double dTotal, double dLand)
        {
            // Insert ประวัติการ Save ข้อมูล
            try
            {
                // Uses the same padding as InsertTransaction, so history keys match transaction
                // keys. No date column is written, so ordering by id is what lets
                // SelectHistorySave find the latest save.
                string strSQL =
                @"INSERT INTO history_save(provinceid,aumphurid,tambonid,mooban,homeid,people,land,total) 
                                  VALUES(@provinceid,@aumphurid,@tambonid,@mooban,@home,@people,@land,@total)";
                OleDbCommand cmdDB = new OleDbCommand(strSQL, m_oleCon);
                cmdDB.Parameters.Add("@provinceid", OleDbType.Integer).Value = iProvinceid;
                cmdDB.Parameters.Add("@aumphurid", OleDbType.Integer).Value = iAumphurid;
                cmdDB.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;

                strMooban = "00000" + strMooban;
                cmdDB.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban.Substring(strMooban.Length - 3, 3);
                strHome = "00000" + strHome;
                cmdDB.Parameters.Add("@home", OleDbType.VarChar).Value = strHome.Substring(strHome.Length - 5, 5);

                cmdDB.Parameters.Add("@people", OleDbType.Integer).Value = iPeople;
                cmdDB.Parameters.Add("@land", OleDbType.Double).Value = dLand;
                cmdDB.Parameters.Add("@total", OleDbType.Double).Value = dTotal;
                cmdDB.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GMessage.MessageError(ex);
            }
        }

        public void InsertHistoryExport(int iProvinceid, int iAumphurid, int iTambonid)
        {
            // Insert ประวัติการ Export ข้อมูล
            try
            {
                // Records one export for the tambon; errors are shown and swallowed, as in the
                // other inserts.
                string strSQL =
                @"INSERT INTO history_export(provinceid,aumphurid,tambonid) 
                                  VALUES(@provinceid,@aumphurid,@tambonid)";
                OleDbCommand cmdDB = new OleDbCommand(strSQL, m_oleCon);
                cmdDB.Parameters.Add("@provinceid", OleDbType.Integer).Value = iProvinceid;
                cmdDB.Parameters.Add("@aumphurid", OleDbType.Integer).Value = iAumphurid;
                cmdDB.Parameters.Add("@tambonid", OleDbType.Integer).Value = iTambonid;

                cmdDB.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                GMessage.MessageError(ex);
            }
        }
        #endregion

        #region Delete
        public void DeleteTransaction(int iTambonid, string strMooban, string strHome, DateTime dtDateInput)
        {
            // Removes every row of one home on one date, all topics at once. Mooban and homeid are
            // padded as on insert, so callers may pass either the raw or the padded value: "7" and
            // "007" both become "007". Errors propagate to the caller.
            string strDelete = "DELETE FROM transaction_home where tambonid = @tambonid and mooban = @mooban and homeid = @homeid and valuedate = @valuedate";

            OleDbCommand cmdDB = new OleDbCommand(strDelete, m_oleCon);
            cmdDB.Parameters.Add("@tambonid", OleDbType.VarChar).Value = iTambonid;
            strMooban = "00000" + strMooban;
            cmdDB.Parameters.Add("@mooban", OleDbType.VarChar).Value = strMooban.Substring(strMooban.Length - 3, 3);
            strHome = "00000" + strHome;
            cmdDB.Parameters.Add("@homeid", OleDbType.VarChar).Value = strHome.Substring(strHome.Length - 5, 5);
            cmdDB.Parameters.Add("@valuedate", OleDbType.VarChar).Value = dtDateInput.ToString("yyyyMMdd");

            cmdDB.ExecuteNonQuery();
        }
        #endregion

        #endregion

    }
}
