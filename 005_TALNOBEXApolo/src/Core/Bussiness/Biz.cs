/*
 * Runs create, read, update and delete operations for a model through a data-access object of type
 * TDataAccess, using either Dapper over an IDbConnection or a LINQ to SQL DataContext. Each public
 * operation wraps its call in a lambda and passes it to DBCommand, which picks the path from
 * AccessType. If no open connection or context is held, that path opens one from ApoloApp's
 * connection string, starts a transaction, builds TDataAccess by reflection, runs the lambda,
 * commits and clears the state. If one is already held, it reuses it and neither commits nor rolls
 * back, leaving that to the caller.
 */
namespace TALNOBEX.Apolo.Core.Bussiness
{
  using System;
  using System.Collections.Generic;
  using System.Data;
  using System.Data.Linq;
  using System.Data.OleDb;
  using Dapper;
  using System.Linq;
  using System.Data.SqlClient;
  using TALNOBEX.Apolo.Core.Data;
  using TALNOBEX.Apolo.Core.Biz;
  using EnumBussiness = TALNOBEX.Apolo.Core.Biz.EnumBussiness;

  public class Biz<TModel, TDataAccess>
    where TModel : class
    where TDataAccess : TALNOBEX.Apolo.Core.Data.IDataAccess<TModel>
  {
    internal IDbConnection Connection { get; private set; }
    internal IDbTransaction Transaction { get; private set; }
    /// <summary>
    /// Rebuilt before every command, so it always wraps the connection, transaction or context in
    /// use for that call.
    /// </summary>
    internal TDataAccess DataAccess { get; private set; }
    internal DataContext DataContext { get; private set; }
    internal EnumBussiness.eAccessType AccessType { get; private set; }

    /// <summary>
    /// Connection and DataContext stay null here, so every command opens, commits and closes its
    /// own connection.
    /// </summary>
    public Biz(EnumBussiness.eAccessType accessType)
    {
      AccessType = accessType;
    }

    /// <summary>
    /// A connection passed here in the Closed state is treated like no connection: the command
    /// opens a new one and sets the property to null afterwards.
    /// </summary>
    public Biz(IDbConnection connection, IDbTransaction transaction)
    {
      AccessType = EnumBussiness.eAccessType.Dapper;
      Connection = connection;
      Transaction = transaction;
    }

    public Biz(DataContext dataContext)
    {
      AccessType = EnumBussiness.eAccessType.LinqToSql;
      DataContext = dataContext;
    }

    public virtual void Add(TModel entity)
    {
      DBCommand(() => DataAccess.Add(entity));
    }

    public virtual TModel Find(int key)
    {
      // Starts as a new TModel, which needs a public parameterless constructor. If AccessType
      // matches neither case, DBCommand runs nothing and this blank instance is returned.
      TModel entity = Activator.CreateInstance<TModel>();
      DBCommand(() => entity = DataAccess.Find(key));
      return entity;
    }

    public IEnumerable<TModel> GetAll()
    {
      // Stays empty when AccessType matches neither case, since the lambda never runs.
      IEnumerable<TModel> entity = Enumerable.Empty<TModel>();
      DBCommand(() => entity = DataAccess.GetAll());
      return entity;
    }

    public virtual void Update(TModel entity)
    {
      DBCommand(() => DataAccess.Update(entity));
    }

    public virtual void Delete(int key)
    {
      DBCommand(() => DataAccess.Delete(key));
    }

    private SqlConnection NewConnection()
    {
      return new System.Data.SqlClient.SqlConnection(ApoloApp.GetConnection());
    }

    private void CommandDapper(Action action)
    {
      try
      {
        if (this.Connection == null || this.Connection.State == ConnectionState.Closed)
        {
          using (this.Connection = NewConnection())
          {
            this.Connection.Open();
            // The transaction is stored in the property before construction because TDataAccess
            // must have a constructor taking (IDbConnection, IDbTransaction); otherwise Activator
            // throws.
            using (IDbTransaction trans = this.Transaction = this.Connection.BeginTransaction())
            {
              DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), this.Connection, this.Transaction);
              try
              {
                action();
                this.Transaction.Commit();
              }
              catch (Exception ex)
              {
                // Clearing both properties on failure returns the instance to the no-connection
                // state, so a later command opens a fresh connection.
                this.Transaction.Rollback();
                this.Transaction.Dispose();
                this.Transaction = null;
                this.Connection.Close();
                this.Connection.Dispose();
                this.Connection = null;
                throw ex;
              }
            }
            // Resetting here means the next command on this instance opens a new connection and
            // transaction rather than reusing this closed one.
            this.Transaction = null;
            this.Connection.Close();
          }
          this.Connection = null;
        }
        else
        {
          // Joins the caller's open connection and transaction. Commit and rollback stay with
          // whoever opened them.
          DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), this.Connection, this.Transaction);
          action();
        }
      }
      catch (Exception e)
      {
        throw e;
      }
    }

    /// <summary>
    /// Same flow as the overload above, but the active transaction is handed to the action as its
    /// argument.
    /// </summary>
    private void CommandDapper(Action<IDbTransaction> action)
    {
      if (this.Connection == null || this.Connection.State == ConnectionState.Closed)
      {
        using (this.Connection = NewConnection())
        {
          this.Connection.Open();
          using (IDbTransaction trans = this.Transaction = this.Connection.BeginTransaction())
          {
            DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), this.Connection, this.Transaction);
            try
            {
              action(this.Transaction);
              this.Transaction.Commit();
            }
            catch (Exception ex)
            {
              this.Transaction.Rollback();
              this.Transaction.Dispose();
              this.Transaction = null;
              this.Connection.Close();
              this.Connection.Dispose();
              this.Connection = null;
              throw ex;
            }
          }
          this.Transaction = null;
          this.Connection.Close();
        }
        this.Connection = null;
      }
      else
      {
        DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), this.Connection, this.Transaction);
        action(this.Transaction);
      }
    }

    private void CommandLinqToSql(Action action)
    {
      if (DataContext == null)
      {
        using (DataContext = new SQLMandadosDataContext(NewConnection()))
        {
          DataContext.Connection.Open();
          // The transaction is assigned to both this instance and the DataContext, so queries and
          // SubmitChanges run inside it.
          using (Transaction = DataContext.Transaction = DataContext.Connection.BeginTransaction())
          {
            DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), DataContext);
            try
            {
              action();
              // Pending LINQ to SQL changes are flushed before Commit; if flushing fails, the
              // catch rolls them back.
              DataContext.SubmitChanges();
              DataContext.Transaction.Commit();
            }
            catch (Exception ex)
            {
              DataContext.Transaction.Rollback();
              DataContext.Transaction.Dispose();
              DataContext.Transaction = null;
              DataContext.Connection.Close();
              DataContext.Connection.Dispose();
              DataContext = null;
              throw ex;
            }
          }
          DataContext.Connection.Close();
          DataContext.Connection.Dispose();
        }
        DataContext = null;
      }
      else
      {
        // With a caller-supplied context, neither SubmitChanges nor Commit runs, so changes stay
        // pending until the caller submits them.
        DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), DataContext);
        action();
      }
    }

    public void DBCommand(Action action)
    {
      switch (this.AccessType)
      {
        case EnumBussiness.eAccessType.Dapper:
          CommandDapper(action);
          break;

        case EnumBussiness.eAccessType.LinqToSql:
          CommandLinqToSql(action);
          break;

        // Any other access type runs nothing and raises no error.
        default:
          break;
      }
    }
  }

}
