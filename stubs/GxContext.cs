// Stand-in for the GeneXus runtime's application context (GeneXus.Application): the data stores of
// one execution, its transaction calls, its local formats and its physical path.
using System;
using System.Collections.Generic;
using GeneXus.Data;

namespace GeneXus.Application
{
   /// <summary>
   /// A context that opens one data store per name on first request and keeps it until
   /// CloseConnections closes and forgets them all; commit and rollback reach every open store and
   /// ignore the caller name, and the physical path is the current directory.
   /// </summary>
   public interface IGxContext
   {
      short Gx_err { get; set; }
      LocalUtil localUtil { get; }
      IGxDataStore GetDataStore( string name );
      void CommitDataStores( string callerName );
      void RollbackDataStores( string callerName );
      void CloseConnections( );
      void SetSubmitInitialConfig( IGxContext context );
      void SetDefaultTheme( string theme );
      string GetTheme( );
      string GetPhysicalPath( );
   }

   public class GxContext : IGxContext
   {
      private readonly Dictionary<string, IGxDataStore> dataStores = new Dictionary<string, IGxDataStore>();
      private string theme = "";
      public short Gx_err { get; set; }
      public LocalUtil localUtil { get; } = new LocalUtil();

      public IGxDataStore GetDataStore( string name )
      {
         if ( ! dataStores.TryGetValue(name, out IGxDataStore ds) )
         {
            ds = new GxDataStore(name);
            dataStores[name] = ds;
         }
         return ds;
      }

      public void CommitDataStores( string callerName )
      {
         foreach ( IGxDataStore ds in dataStores.Values ) ds.Commit();
      }

      public void RollbackDataStores( string callerName )
      {
         foreach ( IGxDataStore ds in dataStores.Values ) ds.Rollback();
      }

      // Like the server, closing drops what was not committed.
      public void CloseConnections( )
      {
         foreach ( IGxDataStore ds in dataStores.Values ) ds.Close();
         dataStores.Clear();
      }

      public void SetSubmitInitialConfig( IGxContext context )
      {
         theme = context.GetTheme();
      }

      public void SetDefaultTheme( string theme )
      {
         this.theme = theme;
      }

      public string GetTheme( )
      {
         return theme;
      }

      public string GetPhysicalPath( )
      {
         return System.IO.Directory.GetCurrentDirectory();
      }
   }

   public class LocalUtil
   {
      // Date format 3 is year, month, day; the digits arguments are those of the given calls.
      public string TToC( DateTime value, int dateDigits, int timeDigits, int ampm, int dateFormat, string dateSep, string timeSep, string sep )
      {
         if ( value == DateTime.MinValue ) return "";
         return value.ToString("yyyy'" + dateSep + "'MM'" + dateSep + "'dd'" + sep + "'HH'" + timeSep + "'mm");
      }

      public DateTime YMDToD( int year, int month, int day )
      {
         try
         {
            return new DateTime(year, month, day);
         }
         catch ( ArgumentOutOfRangeException )
         {
            return DateTime.MinValue;
         }
      }
   }
}
