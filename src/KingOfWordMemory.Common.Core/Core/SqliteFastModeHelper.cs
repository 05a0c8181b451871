/*
 * Runs SQL against one SQLite connection that the constructor creates and every method then
 * shares, reopening it when it is not open. ExecuteSql runs one statement with copies of its
 * parameters. Batches are queued with AddSQLiteTransactionItem and then run together by
 * ExecuteSqlTran in one transaction, which commits and empties the queue only when every statement
 * succeeds. Close disposes the connection, so it is meant as the last call.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data;
using System.Runtime.Remoting.Messaging;
using System.Data.OleDb;
namespace KingOfWordMemory.Common.Core
{
   public class SqliteFastModeHelper
{
	private SQLiteConnection conn = null;
	
	/// <summary>
	/// Pending batch for ExecuteSqlTran; it is emptied after a commit or by
	/// ClearSQLiteTransactionItems.
	/// </summary>
	private  List<SQLiteTransactionItem> _SQLiteTransactionItems;
	private string _ConnectionString;
	/// <summary>
	/// The setter changes only the stored string, and the connection built in the constructor keeps
	/// the original one.
	/// </summary>
	public string connectionString
	{
		get { return _ConnectionString; }
		set { _ConnectionString = value; }
	}

    public SqliteFastModeHelper(string connectionString)
    {
        _SQLiteTransactionItems = new List<SQLiteTransactionItem>();

        _ConnectionString = connectionString;
        conn = new SQLiteConnection(connectionString);
    }

	/// <summary>
	/// 打开数据库
	/// </summary>
    public void Open()
	{
        conn.Open();
	}

    /// <summary>
    /// 阻塞关闭
    /// </summary>
    public void Close()
	{
		if ((conn.State == System.Data.ConnectionState.Open) )
		{
			conn.Close();
		}
        // Dispose runs whatever the connection state is, even when it was never opened.
        conn.Dispose();
	}

    private List<SQLiteTransactionItem> SQLiteTransactionItems
    {
        get
        {
            return _SQLiteTransactionItems;
        }        
    }
    public void ClearSQLiteTransactionItems()
    {
        _SQLiteTransactionItems.Clear();
    }
    public void AddSQLiteTransactionItem(SQLiteTransactionItem item)
    {
        _SQLiteTransactionItems.Add(item);
    }
	/// <summary>
   	/// 执行SQL语句
   	/// </summary>
   	/// <param name="SQLString">SQL语句</param>
   	/// <returns>操作的记录数</returns>
	public int ExecuteSql(string SQLString,params SQLiteParameter[] cmdParms)
	{		
		using (SQLiteCommand cmd= new SQLiteCommand())
		{
            try
            {
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                PrepareCommand(cmd, conn, null, SQLString, cmdParms);
                return cmd.ExecuteNonQuery();
            }
            catch(Exception e)
            {
                LogHelper.AddLog(e.Message);
                // A failure is logged and reaches the caller, so it is not taken for no rows.
                throw;
            }
		}
	}

    /// <summary>
    /// If any statement throws, Commit and the clear are skipped and the transaction is disposed
    /// uncommitted. The items stay queued, so a later call runs the whole batch again.
    /// </summary>
    public void ExecuteSqlTran()
    {
        using (SQLiteCommand cmd = new SQLiteCommand())
        {
            try
            {             
                if (conn.State != ConnectionState.Open)
                    conn.Open();
                using (SQLiteTransaction trans = conn.BeginTransaction())
                {
                    cmd.Transaction = trans;
                    for (int n = 0; n < SQLiteTransactionItems.Count; n++)
                    {
                        string strsql = SQLiteTransactionItems[n].Sql;
                        // Blank or one-character text is skipped, so for example ";" is never
                        // executed.
                        if (strsql.Trim().Length > 1)
                        {
                            cmd.CommandText = strsql;
                            // The one command is reused for every item, so without this an item
                            // would keep the previous item's parameters.
                            cmd.Parameters.Clear();
                            if (SQLiteTransactionItems[n].SQLiteParameters != null)
                                cmd.Parameters.AddRange(SQLiteTransactionItems[n].SQLiteParameters);

                            cmd.ExecuteNonQuery();
                        }
                    }
                    trans.Commit();  
                    ClearSQLiteTransactionItems();     
                }
            }
            catch
            {
                throw;
            }
        }
    }
  

	/// <summary>
	/// 预处理
	/// </summary>
	/// <param name="cmd">SQLiteCommmand</param>
	/// <param name="conn">SQLiteConnection</param>
	/// <param name="trans">SQLiteTransaction</param>
	/// <param name="cmdText">执行语句</param>
	/// <param name="cmdParms">参数</param>
	private void PrepareCommand(SQLiteCommand cmd, SQLiteConnection conn, SQLiteTransaction trans, string cmdText, SQLiteParameter[] cmdParms)
	{
		if (conn.State !=ConnectionState.Open)
		    conn.Open();

		cmd.Connection = conn;
		cmd.CommandText = cmdText;
		cmd.CommandType = CommandType.Text;

		if (trans != null)
		cmd.Transaction = trans;
		
		if (cmdParms != null)
		{		

			foreach (SQLiteParameter parm in cmdParms)
			{

			// Only the name and value are copied into a new parameter, so other settings on the
			// caller's parameter, such as its type, are not carried over.
			cmd.Parameters.Add( new SQLiteParameter(parm.ParameterName,parm.Value));

			}
		}
	}	
}


    /// <summary>
    /// One queued statement; a null parameter array means the statement runs without parameters.
    /// </summary>
    public class SQLiteTransactionItem
    {
        public string Sql
        { get; set; }
        public SQLiteParameter[] SQLiteParameters
        { get; set; }
    }
}
