/*
 * Wraps one ADO.NET connection and one reused command, both made by a DbProviderFactory that is
 * picked from a provider value. Every query method writes its SQL and command type into that
 * shared command, opens the connection if it is closed, runs the query, and then clears the
 * parameters. It closes the connection afterwards only when asked to with CloseOnExit and no
 * transaction is active. Parameters from AddParameter therefore belong to the next execute or load
 * call only. A transaction runs from BeginTransaction until CommitTransaction or
 * RollbackTransaction, and both of those close the connection.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.Odbc;
using System.Data.OleDb;

namespace TPV
{
    public class DataBase : IDisposable
    {
        /// <summary>
        /// Jet OLE DB connection string pointing at a relative .mdb file name; the parameterless
        /// and key-based constructors both use it in place of any caller-supplied string.
        /// </summary>
        private string cadenaConexion
        {
            get { return "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+ @"portalempleado.mdb" + ""; }
        }
        private string connectionString;
        private DbConnection connection;
        /// <summary>
        /// A single command object is reused by every query method, so its text, type, parameters
        /// and transaction carry over between calls until they are overwritten or cleared.
        /// </summary>
        private DbCommand command;
        private DbProviderFactory factory;
        private Provider provider;
        /// <summary>
        /// Checked by the execute and load methods so that they leave the connection open while a
        /// transaction is pending.
        /// </summary>
        private bool isInTransaction;
        /// <summary>
        /// Kept here so that the adapter commands built in UpdateDataSet can be enlisted in the
        /// same transaction as the shared command.
        /// </summary>
        private DbTransaction transaction;
        private string keyConfigConnectionString = string.Empty;

        /// <summary>
        /// The provider value selects the factory. The connection and command it creates are bound
        /// together, so later calls only need to set CommandText and CommandType.
        /// </summary>
        public DataBase(string connectionString, Provider provider)
        {
            this.provider = provider;
            this.connectionString = connectionString;
            switch (provider)
            {
                case Provider.SqlServer:
                    factory = SqlClientFactory.Instance;
                    break;
                case Provider.OleDb:
                    factory = OleDbFactory.Instance;
                    break;
                case Provider.ODBC:
                    factory = OdbcFactory.Instance;
                    break;
            }

            connection = factory.CreateConnection();
            command = factory.CreateCommand();

            connection.ConnectionString = connectionString;
            command.Connection = connection;
        }

        /// <summary>
        /// Always uses the OLE DB factory with the built-in Jet string. Any failure while building
        /// the connection is rethrown as an ArgumentException carrying a configuration-error
        /// message.
        /// </summary>
        public DataBase()
        {
            try
            {
                this.provider = Provider.OleDb; ;
                this.connectionString = cadenaConexion;
                switch (provider)
                {
                    case Provider.SqlServer:
                        factory = SqlClientFactory.Instance;
                        break;
                    case Provider.OleDb:
                        factory = OleDbFactory.Instance;
                        break;
                    case Provider.ODBC:
                        factory = OdbcFactory.Instance;
                        break;
                }

                connection = factory.CreateConnection();
                command = factory.CreateCommand();

                connection.ConnectionString = connectionString;
                command.Connection = connection;
            }
            catch
            {
                throw new ArgumentException("Los valores del fichero de configuración no son válidos");
            }
        }

        public DataBase(string keyConfigConnectionString)
        {
            try
            {
                // The key is stored, but the connection string comes from the fixed Jet string
                // read on the next line.
                this.KeyConfigConnectionString = keyConfigConnectionString;
                string cadenaConexion = this.cadenaConexion;
                

                // The Jet connection string above is always opened through OLE DB.
                string providerName = "System.Data.OleDb";
                // With providerName fixed, only the System.Data.OleDb branch runs, setting the OLE
                // DB factory and Provider.OleDb.
                switch (providerName)
                {
                    case "System.Data.SqlClient":
                        factory = SqlClientFactory.Instance;
                        provider = Provider.SqlServer;
                        break;
                    case "System.Data.OleDb":
                        factory = OleDbFactory.Instance;
                        provider = Provider.OleDb;
                        break;
                    case "System.Data.Odbc":
                        factory = OdbcFactory.Instance;
                        provider = Provider.ODBC;
                        break;
                }

                connection = factory.CreateConnection();
                command = factory.CreateCommand();

                connection.ConnectionString = cadenaConexion;
                // The string is read back from the connection, so ConnectionString reports it as
                // the provider holds it after assignment.
                connectionString = connection.ConnectionString;
                command.Connection = connection;
            }
            catch
            {
                throw new ArgumentException("Los valores del fichero de configuración no son válidos");
            }
        }


        #region IDisposable Members

        /// <summary>
        /// Closes the connection before disposing it, then disposes the shared command.
        /// </summary>
        public void Dispose()
        {
            connection.Close();
            connection.Dispose();
            command.Dispose();
        }

        #endregion

        #region Propiedades

        public string ConnectionString
        {
            get { return connectionString; }
        }

        private string KeyConfigConnectionString 
        { 
            get { return keyConfigConnectionString; }
            set { keyConfigConnectionString = value; }
        }

        /// <summary>
        /// Returns the text of the most recent query, because every method overwrites the shared
        /// command's CommandText.
        /// </summary>
        public string Command
        {
            get { return command.CommandText; }
        }

        public Provider Provider
        {
            get { return provider; }
        }

        public bool IsInTransaction
        {
            get { return isInTransaction; }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the index the parameter gets in the command's collection. The next execute or
        /// load call clears the collection, so add parameters right before each call. With the OLE
        /// DB provider, Text commands bind parameters by the order they were added rather than by
        /// name.
        /// </summary>
        public int AddParameter(string name, object value, DbType type)
        {
            DbParameter parameter = factory.CreateParameter();
            parameter.ParameterName = name;
            parameter.Value = value;
            parameter.DbType = type;

            return command.Parameters.Add(parameter);
        }

        public int AddParameter(DbParameter parameter)
        {
            return command.Parameters.Add(parameter);
        }

        /// <summary>
        /// A transaction can only start on an open connection, hence the Open. Setting
        /// isInTransaction stops the execute methods from closing the connection between
        /// statements.
        /// </summary>
        public void BeginTransaction()
        {
            if (connection.State == ConnectionState.Closed)
                connection.Open();
            transaction = connection.BeginTransaction();
            command.Transaction = transaction;
            isInTransaction = true;
        }

        public void CommitTransaction()
        {
            // Commits through the transaction attached to the shared command by BeginTransaction,
            // then closes the connection and clears the flag so later calls close normally again.
            command.Transaction.Commit();
            connection.Close();
            isInTransaction = false;
        }

        public void RollbackTransaction()
        {
            // Mirrors CommitTransaction: undoes the pending work, closes the connection and resets
            // the flag.
            command.Transaction.Rollback();
            connection.Close();
            isInTransaction = false;
        }

        #region ExecuteScalar

        public object ExecuteScalar(string query)
        {
            return ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
        }

        public Int16? ExecuteScalarInt16(string query)
        {
            // The cast is an unbox, so the value must already be a boxed Int16; a boxed Int32
            // throws InvalidCastException instead of converting. The other typed variants below
            // follow the same rule, and a null or DBNull result becomes null.
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (Int16?)result;
            }
        }

        public int? ExecuteScalarInt32(string query)
        {
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (int?)result;
            }
        }

        public Int64? ExecuteScalarInt64(string query)
        {
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (Int64?)result;
            }
        }

        public float? ExecuteScalarFloat(string query)
        {
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (float?)result;
            }
        }

        public double? ExecuteScalarDouble(string query)
        {
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (double?)result;
            }
        }

        public decimal? ExecuteScalarDecimal(string query)
        {
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (decimal?)result;
            }
        }

        public DateTime? ExecuteScalarDateTime(string query)
        {
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return null;
            }
            else
            {
                return (DateTime?)result;
            }
        }

        public string ExecuteScalarString(string query)
        {
            // Unlike the numeric variants, a null or DBNull result gives string.Empty, and any
            // other value goes through ToString, so a scalar 5 returns "5".
            object result = ExecuteScalar(query, CommandType.Text, ConnectionEndState.CloseOnExit);
            if (result == null || result == System.DBNull.Value)
            {
                return string.Empty;
            }
            else
            {
                return (string)result.ToString();
            }
        }

        public object ExecuteScalar(string query, CommandType commandType)
        {
            return ExecuteScalar(query, commandType, ConnectionEndState.CloseOnExit);
        }

        /// <summary>
        /// Opens the connection only if it is closed, so a connection that an earlier call left
        /// open is reused. The finally block runs on both success and error: it closes the
        /// connection only for CloseOnExit outside a transaction and always clears the parameters.
        /// </summary>
        public object ExecuteScalar(string query, CommandType commandType, ConnectionEndState connectionState)
        {
            command.CommandText = query;
            command.CommandType = commandType;
            object result = null;

            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                
                result = command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (connectionState == ConnectionEndState.CloseOnExit && !IsInTransaction)
                    if (connection.State == ConnectionState.Open)
                        connection.Close();

                command.Parameters.Clear();
            }

            return result;
        }

        #endregion

        #region ExecuteDataSet

        public DataSet ExecuteDataSet(string query)
        {
            return ExecuteDataSet(query, CommandType.Text, ConnectionEndState.CloseOnExit);
        }

        public DataSet ExecuteDataSet(string query, CommandType commandType)
        {
            return ExecuteDataSet(query, commandType, ConnectionEndState.CloseOnExit);
        }

        public DataSet ExecuteDataSet(string query, ConnectionEndState connectionState)
        {
            return ExecuteDataSet(query, CommandType.Text, connectionState);
        }

        /// <summary>
        /// A new adapter is created per call, and its SelectCommand is the shared command. Fill
        /// opens a closed connection itself and closes it again afterwards, but leaves an already
        /// open one open, which the finally block then closes when CloseOnExit applies outside a
        /// transaction.
        /// </summary>
        public DataSet ExecuteDataSet(string query, CommandType commandType, ConnectionEndState connectionState)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            
            command.CommandText = query;
            command.CommandType = commandType;
            adapter.SelectCommand = command;

            DataSet dataSet = new DataSet();
            try
            {
                adapter.Fill(dataSet);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                command.Parameters.Clear();
                if (connectionState == ConnectionEndState.CloseOnExit)
                    if (connection.State == ConnectionState.Open && !IsInTransaction)
                        connection.Close();
            }

            return dataSet;
        }

        public void LoadDataSet(string query, DataSet dataSet, string tableName)
        {
            LoadDataSet(query, CommandType.Text, dataSet, tableName, ConnectionEndState.CloseOnExit);
        }

        public void LoadDataSet(string query, CommandType commandType, DataSet dataSet, string tableName)
        {
            LoadDataSet(query, commandType, dataSet, tableName, ConnectionEndState.CloseOnExit);
        }

        /// <summary>
        /// Fills the caller's DataSet under tableName, adding that table if it is missing. Cleanup
        /// is the same as in ExecuteDataSet: parameters are cleared, and the connection is closed
        /// only for CloseOnExit outside a transaction.
        /// </summary>
        public void LoadDataSet(string query, CommandType commandType, DataSet dataSet, string tableName, ConnectionEndState connectionState)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            command.CommandText = query;
            command.CommandType = commandType;
            adapter.SelectCommand = command;

            try
            {
                adapter.Fill(dataSet, tableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                command.Parameters.Clear();
                if (connectionState == ConnectionEndState.CloseOnExit)
                    if (connection.State == ConnectionState.Open && !IsInTransaction)
                    connection.Close();
            }


        }

        #endregion

        #region UpdateDataSet

        /// <summary>
        /// The command builder derives insert, update and delete statements from the schema of the
        /// SELECT in query. The update and delete commands need key or unique column information in
        /// that result, otherwise GetUpdateCommand and GetDeleteCommand throw. Passing true to
        /// GetInsertCommand names its parameters after the columns.
        /// </summary>
        public int UpdateDataSet(DataSet dataSet, string tableName, string query, bool ContinueUpdateOnError)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            
            command.CommandText = query;
            command.CommandType = CommandType.Text;
            adapter.SelectCommand = command;

            DbCommandBuilder builder = factory.CreateCommandBuilder();
            builder.DataAdapter = adapter;

            // When true, rows that fail get a RowError and the update goes on with the rest. The
            // returned count then covers only the rows that were written.
            adapter.ContinueUpdateOnError = ContinueUpdateOnError;

            adapter.InsertCommand = builder.GetInsertCommand(true);
            // Commands on a connection with a pending transaction must carry that transaction, so
            // each generated command is enlisted while a transaction is open.
            if (IsInTransaction)
                adapter.InsertCommand.Transaction = transaction;

            adapter.UpdateCommand = builder.GetUpdateCommand();
            if (IsInTransaction)
                adapter.UpdateCommand.Transaction = transaction;

            adapter.DeleteCommand = builder.GetDeleteCommand();
            if (IsInTransaction)
                adapter.DeleteCommand.Transaction = transaction;

            try
            {
                // Update opens the connection if it is closed and closes it again afterwards.
                // Unlike the other methods, this path neither clears parameters nor closes a
                // connection it did not open.
                return adapter.Update(dataSet.Tables[tableName]);
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Uses the caller's three commands as they are and rebinds each one to this connection.
        /// None of them may be null, because their Connection property is set directly.
        /// </summary>
        public int UpdateDataSet(DataSet dataSet, string tableName, DbCommand insertCommand, DbCommand updateCommand, DbCommand deleteCommand, bool ContinueUpdateOnError)
        {
            DbDataAdapter adapter = factory.CreateDataAdapter();
            DbCommandBuilder builder = factory.CreateCommandBuilder();
            
            builder.DataAdapter = adapter;

            adapter.ContinueUpdateOnError = ContinueUpdateOnError;

            adapter.InsertCommand = insertCommand;
            adapter.InsertCommand.Connection = this.connection;
            if (IsInTransaction)
                adapter.InsertCommand.Transaction = transaction;

            adapter.UpdateCommand = updateCommand;
            adapter.UpdateCommand.Connection = this.connection;
            if (IsInTransaction)
                adapter.UpdateCommand.Transaction = transaction;

            adapter.DeleteCommand = deleteCommand;
            adapter.DeleteCommand.Connection = this.connection;
            if (IsInTransaction)
                adapter.DeleteCommand.Transaction = transaction;

            try
            {
                int value = adapter.Update(dataSet.Tables[tableName]);
                string lastCommand = adapter.UpdateCommand.CommandText;
                return value;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        #endregion

        #region ExecuteReader

        public DbDataReader ExecuteReader(string query)
        {
            return ExecuteReader(query, CommandType.Text, ConnectionEndState.CloseOnExit);
        }

        public DbDataReader ExecuteReader(string query, CommandType commandType)
        {
            return ExecuteReader(query, commandType, ConnectionEndState.CloseOnExit);
        }

        public DbDataReader ExecuteReader(string query, ConnectionEndState connectionState)
        {
            return ExecuteReader(query, CommandType.Text, connectionState);
        }

        /// <summary>
        /// The reader needs the connection to stay open while it is read, so nothing closes the
        /// connection here. With CloseOnExit outside a transaction, CommandBehavior.CloseConnection
        /// makes closing the reader close the connection too. In every other case the connection
        /// stays open after the reader is closed. Parameters are cleared once the reader has been
        /// created.
        /// </summary>
        public DbDataReader ExecuteReader(string query, CommandType commandType, ConnectionEndState connectionState)
        {
            command.CommandText = query;
            command.CommandType = commandType;
            DbDataReader reader = null;
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();

                if (connectionState == ConnectionEndState.CloseOnExit && !IsInTransaction)
                    reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                else
                    reader = command.ExecuteReader();
            }
            catch (Exception ex)
            {
                // This branch only runs if creating the reader threw, and it closes a reader that
                // was already assigned before the exception is rethrown.
                if (reader != null)
                    reader.Close();
                throw ex;
            }
            finally
            {
                command.Parameters.Clear();
            }

            return reader;
        }
        #endregion

        #region ExecuteNonQuery

        public int ExecuteNonQuery(string query)
        {
            return ExecuteNonQuery(query, CommandType.Text, ConnectionEndState.CloseOnExit);
        }

        public int ExecuteNonQuery(string query, CommandType commandType)
        {
            return ExecuteNonQuery(query, commandType, ConnectionEndState.CloseOnExit);
        }

        public int ExecuteNonQuery(string query, ConnectionEndState connectionState)
        {
            return ExecuteNonQuery(query, CommandType.Text, connectionState);
        }

        /// <summary>
        /// Returns the number of rows affected as the provider reports it. result starts at -1, but
        /// an exception is rethrown, so -1 is never returned because of a failure. Cleanup follows
        /// the same CloseOnExit and transaction rule as ExecuteScalar.
        /// </summary>
        public int ExecuteNonQuery(string query, CommandType commandType, ConnectionEndState connectionState)
        {
            command.CommandText = query;
            command.CommandType = commandType;
            int result = -1;
            try
            {
                if (connection.State == ConnectionState.Closed)
                    connection.Open();
                result = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                command.Parameters.Clear();
                if (connectionState == ConnectionEndState.CloseOnExit && !IsInTransaction)
                    if (connection.State == ConnectionState.Open)
                        connection.Close();

            }

            return result;
        }
        #endregion
        #endregion
    }
}
