/*
 * Tests the Access helper of ACCESSUtil against a SQLite file made for each test. The constructor
 * builds a table T with rows 1 'A' and 2 'B', and the tests point Access at the file through
 * ConnectString. They then check scalar reads, data sets, readers and transactional writes against
 * those two rows. xUnit makes a new instance for every test, so each test starts from the same two
 * rows, and Dispose removes the file afterwards.
 */
using System;
using System.Data;
using System.IO;
using ACCESSUtil;
using Mono.Data.Sqlite;
using Xunit;

namespace Tests
{
    public class AccessTests : IDisposable
    {
        /// <summary>
        /// A random name for each instance keeps the tests from sharing one file in the temp
        /// folder.
        /// </summary>
        private readonly string m_File = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".db");
        private readonly Access m_Access = new Access();

        public AccessTests()
        {
            using (SqliteConnection cn = new SqliteConnection("Data Source=" + m_File))
            {
                cn.Open();
                using (SqliteCommand cmd = cn.CreateCommand())
                {
                    // Row 1's DT value '20241214093000' is the one the FORMAT test splits into a
                    // date and a time. The primary key on ID is what makes a second insert of ID 1
                    // fail in the rollback test.
                    cmd.CommandText = "CREATE TABLE T (ID INTEGER PRIMARY KEY, NAME TEXT, DT TEXT);" +
                                      "INSERT INTO T VALUES (1, 'A', '20241214093000'); INSERT INTO T VALUES (2, 'B', '20230101000000');";
                    cmd.ExecuteNonQuery();
                }
            }
        }

        public void Dispose()
        {
            ((IDisposable)m_Access).Dispose();
            // The file is deleted only after Access has been disposed on the line above.
            File.Delete(m_File);
        }

        private string Connect()
        {
            // Until ConnectString has been called, ExecuteScalar and DataReader give null, so
            // every test that reads data calls this helper first. The password appears in the
            // returned string as 'Jet OLEDB:Database Password =pw'.
            return m_Access.ConnectString(new T_ACCESSINFO { SERVER = m_File, PASSWORD = "pw" });
        }

        private long Count()
        {
            return Convert.ToInt64(m_Access.ExecuteScalar("SELECT COUNT(*) FROM T"));
        }

        [Fact]
        public void ConnectString_returns_the_Jet_string_for_the_file()
        {
            // Besides checking the exact string, the row count confirms that the connection built
            // from it reaches the SQLite file.
            Assert.Equal("Provider=Microsoft.Jet.OLEDB.4.0;Data Source =" + m_File + ";Jet OLEDB:Database Password =pw;", Connect());
            Assert.Equal(2L, Count());
        }

        [Fact]
        public void ExecuteScalar_gives_null_before_ConnectString()
        {
            Assert.Null(m_Access.ExecuteScalar("SELECT COUNT(*) FROM T"));
            Assert.Null(m_Access.DataReader("SELECT * FROM T"));
        }

        [Fact]
        public void A_missing_database_file_is_an_error()
        {
            // SERVER names a file that does not exist, so the query fails. The File.Exists check
            // below confirms that the failed call did not create the file.
            m_Access.ConnectString(new T_ACCESSINFO { SERVER = m_File + ".missing" });
            Assert.ThrowsAny<Exception>(() => m_Access.ExecuteScalar("SELECT 1"));
            Assert.False(File.Exists(m_File + ".missing"));
        }

        [Fact]
        public void GetDataSet_gives_the_rows_and_runs_the_Jet_functions()
        {
            Connect();
            // Worked case for row 1: MID(DT,1,8) gives '20241214', and the mask turns it into
            // '2024-12-14'. All 14 digits through '0000-00-00 00:00:00' give '2024-12-14
            // 09:30:00'.
            DataSet ds = m_Access.GetDataSet("SELECT NAME, FORMAT(MID(DT,1,8),'0000-00-00') AS D, FORMAT(DT,'0000-00-00 00:00:00') AS T FROM T ORDER BY ID");
            Assert.Equal(2, ds.Tables[0].Rows.Count);
            Assert.Equal("A", ds.Tables[0].Rows[0]["NAME"]);
            Assert.Equal("2024-12-14", ds.Tables[0].Rows[0]["D"]);
            Assert.Equal("2024-12-14 09:30:00", ds.Tables[0].Rows[0]["T"]);
        }

        [Fact]
        public void FORMAT_leaves_a_value_without_digits_and_pads_a_short_one()
        {
            Connect();
            // An empty string stays empty, and '1214' is padded on the left with zeros to
            // '0000-12-14'. A NULL input comes back as DBNull, not as null.
            Assert.Equal("", m_Access.ExecuteScalar("SELECT FORMAT('', '0000-00-00')"));
            Assert.Equal("0000-12-14", m_Access.ExecuteScalar("SELECT FORMAT('1214', '0000-00-00')"));
            Assert.Equal(DBNull.Value, m_Access.ExecuteScalar("SELECT FORMAT(NULL, '0000-00-00')"));
        }

        [Fact]
        public void GetDataSet_of_several_queries_keeps_their_order()
        {
            Connect();
            // The spaces around the second query do not stop it from running. Tables come back in
            // the same order as the queries, so table 0 holds B alone and table 1 holds both rows.
            DataSet ds = m_Access.GetDataSet(new[] { "SELECT NAME FROM T WHERE ID = 2", " SELECT ID, NAME FROM T " });
            Assert.Equal(2, ds.Tables.Count);
            Assert.Equal("B", ds.Tables[0].Rows[0][0]);
            Assert.Equal(2, ds.Tables[1].Rows.Count);
        }

        [Fact]
        public void PutSql_commits_and_counts_rows()
        {
            Connect();
            // PutSql returns the number of affected rows, which is 2 here because the update
            // touches every row of T.
            Assert.Equal(2, m_Access.PutSql("UPDATE T SET NAME = 'X'"));
            Assert.Equal("X", m_Access.ExecuteScalar("SELECT NAME FROM T WHERE ID = 1"));
        }

        [Fact]
        public void PutSql_rolls_back_a_failing_statement()
        {
            Connect();
            // Row 3 inserts without trouble, but the second statement repeats key 1 and fails. The
            // count staying at 2 shows that row 3 was rolled back with it.
            Assert.ThrowsAny<Exception>(() => m_Access.PutSql("INSERT INTO T VALUES (3, 'C', ''); INSERT INTO T VALUES (1, 'D', '')"));
            Assert.Equal(2L, Count());
        }

        [Fact]
        public void PutSql_of_several_commits_all_and_skips_blanks()
        {
            Connect();
            // The blank entry is skipped rather than run, and the call returns true. One row added
            // and one deleted leaves the count at 2.
            Assert.True(m_Access.PutSql(new[] { "INSERT INTO T VALUES (3, 'C', '')", "  ", "DELETE FROM T WHERE ID = 1" }));
            Assert.Equal(2L, Count());
            Assert.Null(m_Access.ExecuteScalar("SELECT NAME FROM T WHERE ID = 1"));
        }

        [Fact]
        public void PutSql_of_several_rolls_every_one_back_on_failure()
        {
            Connect();
            // The second statement names a table that does not exist, and the first insert is
            // undone along with it.
            Assert.ThrowsAny<Exception>(() => m_Access.PutSql(new[] { "INSERT INTO T VALUES (3, 'C', '')", "INSERT INTO NOPE VALUES (1)" }));
            Assert.Equal(2L, Count());
        }

        [Fact]
        public void DataReader_reads_the_rows_and_closing_it_closes_the_connection()
        {
            Connect();
            // The reader is read to the end: two rows, then Read returns false, and only after
            // that is it closed.
            var reader = m_Access.DataReader("SELECT NAME FROM T ORDER BY ID");
            Assert.True(reader.Read());
            Assert.Equal("A", reader.GetString(0));
            Assert.True(reader.Read());
            Assert.False(reader.Read());
            reader.Close();
            Assert.True(reader.IsClosed);
            // The shared connection is free again for the next call.
            Assert.Equal(2L, Count());
        }
    }
}
