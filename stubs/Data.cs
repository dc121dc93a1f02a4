// Stand-in for the GeneXus runtime's data layer (GeneXus.Data, GeneXus.Data.NTier). The program's
// database is SQL Server; here the generated cursors run on SQLite through Microsoft.Data.Sqlite.
// The SQL is run as written, less SQL Server's " WITH (NOLOCK)" hint.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Configuration;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data
{
   public enum GXType { Int16, Int64, Decimal, Date, DateTime, VarChar, NVarChar }

   public interface IGxDataStore
   {
      SqliteCommand CreateCommand( string sql );
      void Commit( );
      void Rollback( );
      void Close( );
   }

   // One connection with one open transaction, as the program's data store has on the server: the
   // transaction takes its write lock at its first write, and in WAL mode a reader holds back no commit.
   public class GxDataStore : IGxDataStore
   {
      private SqliteConnection connection;
      private SqliteTransaction transaction;

      public GxDataStore( string name )
      {
         Config.GetValueOf("Connection-" + name + "-Datasource", out string file);
         connection = new SqliteConnection("Data Source=" + file + ";Mode=ReadWrite;Pooling=False");
         connection.Open();
         using ( SqliteCommand wal = connection.CreateCommand() )
         {
            wal.CommandText = "PRAGMA journal_mode=WAL";
            wal.ExecuteNonQuery();
         }
         transaction = connection.BeginTransaction(deferred: true);
      }

      public SqliteCommand CreateCommand( string sql )
      {
         SqliteCommand cmd = connection.CreateCommand();
         cmd.CommandText = sql.Replace(" WITH (NOLOCK)", "");
         cmd.Transaction = transaction;
         return cmd;
      }

      public void Commit( )
      {
         transaction.Commit();
         transaction = connection.BeginTransaction(deferred: true);
      }

      public void Rollback( )
      {
         transaction.Rollback();
         transaction = connection.BeginTransaction(deferred: true);
      }

      public void Close( )
      {
         transaction.Rollback();
         connection.Close();
      }
   }

   public static class DataStoreUtil
   {
      public static void LoadDataStores( IGxContext context )
      {
         context.GetDataStore("Default");
      }
   }
}

namespace GeneXus.Data.NTier
{
   [Flags]
   public enum GxErrorMask { GX_NOMASK = 0, GX_MASKLOOPLOCK = 1 }

   public enum GxCacheFrequency { OFF }

   public interface IFieldGetter
   {
      string getVarchar( int i );
      string getString( int i, int len );
      short getShort( int i );
      long getLong( int i );
      decimal getDecimal( int i );
      DateTime getGXDate( int i );
      DateTime getGXDateTime( int i );
      bool wasNull( int i );
   }

   public interface IFieldSetter
   {
      void SetParameter( int i, object value );
   }

   public interface IDataStoreHelper
   {
      ICursor[] getCursors( );
      void getResults( int cursor, IFieldGetter rslt, Object[] buf );
      void setParameters( int cursor, IFieldSetter stmt, Object[] parms );
   }

   public abstract class DataStoreHelperBase
   {
      public virtual void getResults( int cursor, IFieldGetter rslt, Object[] buf )
      {
      }

      // Binds the values in the order of the cursor's parameters.
      public virtual void setParameters( int cursor, IFieldSetter stmt, Object[] parms )
      {
         for ( int i = 0 ; i < parms.Length ; i++ ) stmt.SetParameter(i + 1, parms[i]);
      }
   }

   public class ParDef
   {
      public string Name;

      /// <summary>
      /// The stub keeps only the name; type, length and scale are dropped, and
      /// Microsoft.Data.Sqlite's AddWithValue infers each parameter's type from the value it is
      /// given.
      /// </summary>
      public ParDef( string name, GXType type, int length, int scale )
      {
         Name = name;
      }
   }

   public class CursorDef
   {
      public string Name;
      public string Stmt;
      public IDataStoreHelper Helper;
      public string[] ParmNames;

      // Parameters come as ParDef or as {"@name", SqlDbType, length, scale}.
      public CursorDef( string name, string stmt, bool forUpdate, GxErrorMask errMask, bool hasNested, IDataStoreHelper helper, Object[] parmDefs, int fetchSize, GxCacheFrequency cacheFrequency, bool isForFirst, bool hasNext )
      {
         Name = name;
         Stmt = stmt;
         Helper = helper;
         // A definition that is neither a ParDef nor an object array whose first item is the name
         // string throws InvalidCastException here.
         ParmNames = Array.ConvertAll(parmDefs, p => p is ParDef d ? d.Name : (string)((Object[])p)[0]);
      }
   }

   public interface ICursor
   {
      int Status { get; }
      void Execute( IGxDataStore ds, int cursor, Object[] parms, Object[] buf );
      void ReadNext( int cursor, Object[] buf );
      void Close( );
   }

   public abstract class Cursor : ICursor, IFieldSetter
   {
      protected CursorDef def;
      protected SqliteCommand cmd;
      public int Status { get; protected set; }

      protected Cursor( CursorDef def )
      {
         this.def = def;
      }

      public void SetParameter( int i, object value )
      {
         // A date is written as yyyy-MM-dd, a date with a time as yyyy-MM-dd HH:mm:ss.
         if ( value is DateTime d ) value = d.ToString(d.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
         cmd.Parameters.AddWithValue(def.ParmNames[i - 1], value ?? DBNull.Value);
      }

      public void Execute( IGxDataStore ds, int cursor, Object[] parms, Object[] buf )
      {
         cmd = ds.CreateCommand(def.Stmt);
         if ( parms != null ) def.Helper.setParameters(cursor, this, parms);
         Run(cursor, buf);
      }

      protected abstract void Run( int cursor, Object[] buf );

      public virtual void ReadNext( int cursor, Object[] buf )
      {
      }

      public virtual void Close( )
      {
         cmd = null;
      }
   }

   // Reads its rows at execute, so no reader stays open across the program's later statements.
   public class ForEachCursor : Cursor, IFieldGetter
   {
      private List<Object[]> rows;
      private int row;

      public ForEachCursor( CursorDef def ) : base(def)
      {
      }

      protected override void Run( int cursor, Object[] buf )
      {
         rows = new List<Object[]>();
         using ( SqliteDataReader reader = cmd.ExecuteReader() )
         {
            while ( reader.Read() )
            {
               Object[] values = new Object[reader.FieldCount];
               reader.GetValues(values);
               rows.Add(values);
            }
         }
         row = -1;
         ReadNext(cursor, buf);
      }

      public override void ReadNext( int cursor, Object[] buf )
      {
         row++;
         Status = row < rows.Count ? 0 : 101;
         if ( Status == 0 ) def.Helper.getResults(cursor, this, buf);
      }

      public override void Close( )
      {
         base.Close();
         rows = null;
      }

      private object Value( int i )
      {
         return rows[row][i - 1];
      }

      public bool wasNull( int i )
      {
         return Value(i) is DBNull;
      }

      public string getVarchar( int i )
      {
         return wasNull(i) ? "" : Convert.ToString(Value(i), CultureInfo.InvariantCulture);
      }

      public string getString( int i, int len )
      {
         return getVarchar(i);
      }

      public short getShort( int i )
      {
         return wasNull(i) ? (short)0 : Convert.ToInt16(Value(i), CultureInfo.InvariantCulture);
      }

      public long getLong( int i )
      {
         return wasNull(i) ? 0 : Convert.ToInt64(Value(i), CultureInfo.InvariantCulture);
      }

      public decimal getDecimal( int i )
      {
         return wasNull(i) ? 0 : Convert.ToDecimal(Value(i), CultureInfo.InvariantCulture);
      }

      public DateTime getGXDateTime( int i )
      {
         return wasNull(i) ? DateTime.MinValue : Convert.ToDateTime(Value(i), CultureInfo.InvariantCulture);
      }

      public DateTime getGXDate( int i )
      {
         return getGXDateTime(i).Date;
      }
   }

   // An insert, update or delete; a constraint that the row breaks gives status 1.
   public class UpdateCursor : Cursor
   {
      public UpdateCursor( CursorDef def ) : base(def)
      {
      }

      protected override void Run( int cursor, Object[] buf )
      {
         try
         {
            cmd.ExecuteNonQuery();
            Status = 0;
         }
         catch ( SqliteException e ) when ( e.SqliteErrorCode == 19 )
         {
            Status = 1;
         }
      }
   }

   public interface IDataStoreProvider
   {
      void execute( int cursor, Object[] parms = null );
      void readNext( int cursor );
      int getStatus( int cursor );
      void close( int cursor );
   }

   public class DataStoreProvider : IDataStoreProvider
   {
      private IGxContext context;
      private ICursor[] cursors;
      private Object[][] buffers;

      public DataStoreProvider( IGxContext context, IDataStoreHelper helper, Object[][] buffers )
      {
         this.context = context;
         this.cursors = helper.getCursors();
         this.buffers = buffers;
      }

      public void execute( int cursor, Object[] parms = null )
      {
         cursors[cursor].Execute(context.GetDataStore("Default"), cursor, parms, buffers[cursor]);
      }

      public void readNext( int cursor )
      {
         cursors[cursor].ReadNext(cursor, buffers[cursor]);
      }

      public int getStatus( int cursor )
      {
         return cursors[cursor].Status;
      }

      public void close( int cursor )
      {
         cursors[cursor].Close();
      }
   }
}
