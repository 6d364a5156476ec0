/*
 * DbSqlite holds one SQLite connection to the result database. open connects to the given file or
 * the default file and runs the schema script; execute and select then run SQL on that connection.
 * Failures are logged through Common and returned as -1 or null.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;

namespace evvivo
{
    /// <summary>
    /// 試験結果を記録するSQLiteデータベース
    /// </summary>
    public class DbSqlite
    {
        /// <summary>
        /// 既定のデータベースファイル名(exeと同じフォルダ)
        /// </summary>
        private const string DEFAULT_FNAME = "RpTester.db";

        /// <summary>
        /// 記録テーブルの定義ファイル(exeと同じフォルダ)
        /// </summary>
        private const string SCHEMA_FILE = "sql/createTable.sql";

        private SqliteConnection mConn = null;
        private Common co = Common.getInstance();

        /// <summary>
        /// データベースを開く。記録テーブルが無ければ作る。
        /// </summary>
        /// <param name="fname">ファイル名。nullの場合は既定のファイル。</param>
        /// <returns>0:成功 -1:失敗</returns>
        public int open(string fname)
        {
            int ret = 0;
            try
            {
                if (fname == null)
                {
                    // A null name selects the default file beside the executable. The schema file
                    // is read from that folder whatever fname is.
                    fname = Path.Combine(Application.StartupPath, DEFAULT_FNAME);
                }
                mConn = new SqliteConnection("Data Source=" + fname);
                mConn.Open();
                // open returns what execute returns for the schema. An unreadable schema file or
                // failing SQL therefore also gives -1.
                ret = execute(File.ReadAllText(Path.Combine(Application.StartupPath, SCHEMA_FILE)));
            }
            catch (Exception ex)
            {
                co.setLogException(ex);
                ret = -1;
            }
            return ret;
        }

        /// <summary>
        /// SQLの実行
        /// </summary>
        /// <returns>0以上:変更行数 -1:失敗</returns>
        public int execute(string sql)
        {
            try
            {
                // This uses mConn as open left it, so open must run first.
                using (SqliteCommand cmd = new SqliteCommand(sql, mConn))
                {
                    return cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                co.setLogException(ex, sql);
                return -1;
            }
        }

        /// <summary>
        /// 検索結果をDataTableで返す
        /// </summary>
        /// <returns>検索結果。失敗時はnull。</returns>
        public DataTable select(string sql)
        {
            try
            {
                DataTable dt = new DataTable();
                using (SqliteDataAdapter da = new SqliteDataAdapter(sql, mConn))
                {
                    da.Fill(dt);
                }
                // A query that matches no rows returns an empty table; null means only failure.
                return dt;
            }
            catch (Exception ex)
            {
                co.setLogException(ex, sql);
                return null;
            }
        }
    }
}
