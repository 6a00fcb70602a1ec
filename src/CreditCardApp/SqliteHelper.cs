/*
 * Runs SQL against CreditCard.db in the program folder. Each public method opens its own
 * connection through OpenConnection, builds a parameterized command and disposes both before
 * returning, so no connection or transaction lasts between calls. When the database file is
 * missing, opening runs CreditCard.sql to create it. The static constructor registers
 * ReplaceFunction, so queries can call Replace(text, n) to mask all but the last n characters.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;

/// <summary>
/// 数据库操作类 - SqliteHelper.cs
/// 功能：对程序目录下的 CreditCard.db 执行 SQL（每次调用一个连接）
/// </summary>
namespace CreditCardApp
{
    /// <summary>
    /// SQLite 数据库操作
    /// </summary>
    public static class SqliteHelper
    {
        /// <summary>
        /// 程序所在目录：CreditCard.db 与建库脚本 CreditCard.sql 都在这里
        /// </summary>
        private static readonly string programFolder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>
        /// 注册自定义 SQL 函数，此后打开的每个连接都可使用
        /// </summary>
        static SqliteHelper()
        {
            SQLiteFunction.RegisterFunction(typeof(ReplaceFunction));
        }

        /// <summary>
        /// 打开数据库连接；数据库文件不存在时用 CreditCard.sql 建立
        /// </summary>
        private static SQLiteConnection OpenConnection()
        {
            string dbFile = Path.Combine(programFolder, "CreditCard.db");
            // Existence is checked before Open because opening a SQLite file that does not exist
            // creates an empty one.
            bool isNew = !File.Exists(dbFile);
            SQLiteConnection connection = new SQLiteConnection("Data Source=" + dbFile);
            connection.Open();
            if (isNew)
            {
                using (SQLiteCommand command = new SQLiteCommand(File.ReadAllText(Path.Combine(programFolder, "CreditCard.sql")), connection))
                {
                    // The whole script runs as one command, so it may hold several statements,
                    // such as table creation and seed rows.
                    command.ExecuteNonQuery();
                }
            }
            return connection;
        }

        /// <summary>
        /// 建立带参数的命令
        /// </summary>
        private static SQLiteCommand CreateCommand(SQLiteConnection connection, string sql, SQLiteParameter[] parameters)
        {
            SQLiteCommand command = new SQLiteCommand(sql, connection);
            // An empty parameter array adds nothing, which lets callers pass only SQL.
            command.Parameters.AddRange(parameters);
            return command;
        }

        /// <summary>
        /// 执行增删改，返回影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = OpenConnection())
            using (SQLiteCommand command = CreateCommand(connection, sql, parameters))
            {
                // Returns the rows changed; for example, an update whose ID matches nothing
                // returns 0.
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行查询，返回结果集
        /// </summary>
        public static DataSet ExecuteDataset(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = OpenConnection())
            using (SQLiteCommand command = CreateCommand(connection, sql, parameters))
            using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(command))
            {
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                // 调用者都读取 Tables[0]：没有结果集的语句也给出一个空表
                if (dataSet.Tables.Count == 0)
                {
                    dataSet.Tables.Add();
                }
                return dataSet;
            }
        }

        /// <summary>
        /// 执行查询，返回第一行第一列
        /// </summary>
        public static object ExecuteScalar(string sql, params SQLiteParameter[] parameters)
        {
            using (SQLiteConnection connection = OpenConnection())
            using (SQLiteCommand command = CreateCommand(connection, sql, parameters))
            {
                return command.ExecuteScalar();
            }
        }
    }

    /// <summary>
    /// SQL 函数 Replace(文字, n)：保留最后 n 个字符，之前的每个字符换成 *（隐藏卡号）
    /// </summary>
    [SQLiteFunction(Name = "Replace", Arguments = 2, FuncType = FunctionType.Scalar)]
    public class ReplaceFunction : SQLiteFunction
    {
        public override object Invoke(object[] args)
        {
            string text = Convert.ToString(args[0]);
            int keep = Convert.ToInt32(args[1]);
            if (text.Length <= keep)
            {
                return text;
            }
            // Example: Replace('ABCDEFGH', 4) gives "****EFGH", while Replace('ABC', 4) returns
            // "ABC" unchanged. A NULL value arrives as DBNull, which Convert.ToString turns into
            // an empty string and returns when n is 0 or more.
            return new string('*', text.Length - keep) + text.Substring(text.Length - keep);
        }
    }
}
