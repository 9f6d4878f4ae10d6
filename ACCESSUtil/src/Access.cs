/*
 * Wraps one OleDbConnection to a Jet database file for scalar queries, dataset fills, data readers
 * and transactional writes. ConnectString must be called first, since Open returns false while the
 * connection string is empty. Each method closes the shared connection when it finishes, except
 * DataReader, which leaves closing to the returned reader.
 */
using System;
using System.Data;
using System.Data.OleDb;

namespace ACCESSUtil
{
    public struct T_ACCESSINFO
    {
		public string SERVER;
		public string PASSWORD;
    }
    public class Access : IDisposable
    {
		/// <summary>
		/// Every method shares this connection, so one instance runs one operation at a time. Only
		/// ConnectString sets its connection string.
		/// </summary>
		OleDbConnection cn = new OleDbConnection();
		public Access()
		{

        }
		// Implement IDisposable.
        void IDisposable.Dispose()
        {
			Close();
        }
		private void Close()
        {
            cn.Close();
		}
		private bool Open()
		{
			// With no connection string set, ExecuteScalar and DataReader return null instead of
			// querying.
			if (cn.ConnectionString.Length == 0)
				return false;
			// Closing first lets a connection left open by an earlier call be opened again without
			// error.
			Close();
			try
			{
				cn.Open();
                return true;
             }
			catch (Exception ex)
			{
                throw ex;
			}			
		}

		public string ConnectString(T_ACCESSINFO Info)
		{
			// Builds a Jet 4.0 provider string. For example, SERVER "a.mdb" and PASSWORD "p" yield
			// "Data Source =a.mdb" and "Jet OLEDB:Database Password =p".
			string strConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source ="+Info.SERVER+";Jet OLEDB:Database Password ="+Info.PASSWORD+";";
			cn.ConnectionString = strConn;
			return(strConn);
		}


		public object ExecuteScalar(string strQry)
		{
			try 
			{
				if(!Open())
					return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			OleDbCommand Comnd = new OleDbCommand();
			Comnd.CommandText = strQry;
			Comnd.Connection = cn;
			Comnd.CommandTimeout = 120;
			try 
			{
				return Comnd.ExecuteScalar();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally 
			{
				Close();
			};
		}


		public DataSet GetDataSet(string strQry)
		{
			OleDbCommand Comnd = new OleDbCommand();
			Comnd.CommandText = strQry;
			Comnd.Connection = cn;
			Comnd.CommandTimeout = 300;
			OleDbDataAdapter da = new OleDbDataAdapter();
			da.SelectCommand = Comnd;
			try 
			{
				DataSet ds = new DataSet();
				// Fill opens the closed connection itself and closes it afterward, so no Open call
				// is needed here.
				da.Fill(ds);
				return(ds);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally 
			{
				Close();
			}		
		}

		public DataSet GetDataSet(string[] strQry)
		{
			OleDbCommand Comnd = new OleDbCommand();
			Comnd.Connection = cn;
			Comnd.CommandTimeout = 300;
			OleDbDataAdapter da = new OleDbDataAdapter();
			try 
			{
				DataSet ds = new DataSet();
				for(int i=0;i<strQry.Length;i++)
				{
					Comnd.CommandText = strQry[i].Trim();
					da.SelectCommand = Comnd;
					// Adds one table per query, so table i holds the result of query i. An empty
					// array returns an empty dataset.
					ds.Tables.Add();
					da.Fill(ds.Tables[i]);
				}
				return(ds);
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally 
			{
				Close();
			}		
		}

		public int PutSql(string strQry)
		{
			try 
			{
				Open();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			OleDbTransaction Trans = cn.BeginTransaction();
			try
			{
				OleDbCommand Comnd = new OleDbCommand();
				Comnd.CommandText = strQry;
				Comnd.Connection = cn;
				Comnd.Transaction = Trans;
				Comnd.CommandTimeout = 120;
				int count = Comnd.ExecuteNonQuery();
				Trans.Commit();
				return(count);
			}
			catch (Exception ex)
			{
				Trans.Rollback();
				throw ex;
			}
			finally 
			{
				Close();
			}
		}

		public bool PutSql(string[] strQry)
		{
			try 
			{
				Open();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			OleDbTransaction Trans = cn.BeginTransaction();
			try 
			{
				try 
				{
					OleDbCommand Comnd = new OleDbCommand();
					Comnd.Connection = cn;
					Comnd.Transaction = Trans;
					foreach (string sqlstring in strQry)
					{
						// Blank or whitespace-only entries are skipped. An empty array still
						// commits an empty transaction and returns true.
						if(sqlstring.Trim().Length>0)
						{	
							Comnd.CommandText = sqlstring;
							Comnd.ExecuteNonQuery();
						}
					}
					// All statements commit together, and any failure rolls back every one of
					// them.
					Trans.Commit();
				}
				catch (Exception ex)
				{ 
					Trans.Rollback();
					throw ex;
				}
			}
			finally 
			{	
				Close();
			}
			return(true);
		}
		
        public OleDbDataReader DataReader(string strQry)
		{
			try 
			{
				if(!Open())
					return null;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			OleDbCommand Command = new OleDbCommand();
			Command.CommandText = strQry;
			Command.Connection = cn;
			try 
			{
				// CloseConnection ties the connection's lifetime to the reader. The caller must
				// close the reader, and the shared connection stays busy until then.
				return Command.ExecuteReader(CommandBehavior.CloseConnection);
			}
			catch (Exception ex)
			{
                throw ex;
			}			
		}
	}
}
