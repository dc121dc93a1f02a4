/*
 * Watches the folder named by the PROCESAR_FILE_PELLAVEL_PATH parameter for .txt files. Each file
 * is registered as an electronic invoice unless FEFactura already holds its unique id, then it is
 * signed, printed and moved to a Procesados or Error subfolder. executePrivate polls the folder
 * until a listing returns files, handles that whole listing, then leaves the loop and calls
 * cleanup. The file name without ".TXT" is the key for the three cursors defined by the __default
 * helper. Their buffers are bound in initialize, which must run before executePrivate; execute and
 * executeSubmit both call it first.
 */
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Data;
using System.Threading;
using GeneXus.Metadata;
/*
               File: AProcesoPellavelLeerArchivoV2
        Description: AProceso Pellavel Leer Archivo V2
       Generated on: 7/24/2023 22:10:57.86
       Program type: Callable routine
          Main DBMS: SQL Server
*/
namespace GeneXus.Programs
{
   public class aprocesopellavelleerarchivov2 : GXProcedure
   {
      /// <summary>
      /// Command-line entry point. An argument starting with "\config:" sets the configuration file
      /// to the text after those 8 characters; other arguments are collected but not passed on.
      /// Returns 0 on success, or 1 after logging and printing the exception.
      /// </summary>
      public static int Main( string[] args )
      {
         try
         {
            System.Collections.ArrayList argList = new System.Collections.ArrayList();
            foreach ( string s in args )
            {
               if ( s.StartsWith("\\config:") ) Config.ConfigFileName = s.Substring(8);
               else argList.Add( s );
            }
            args = (string[])argList.ToArray(typeof(string));
            new aprocesopellavelleerarchivov2().execute();
            return 0;
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Design", ex);
            Console.WriteLine(ex.ToString());
            return 1;
         }
      }

      public void executeCmdLine( string[] args)
      {
         execute();
      }

      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores. It sets IsMain
      /// so that cleanup closes the connections this instance opened.
      /// </summary>
      public aprocesopellavelleerarchivov2( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true ;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Constructor for calls from another program: reuses the caller's context and leaves IsMain
      /// false, so cleanup leaves the caller's connections open.
      /// </summary>
      public aprocesopellavelleerarchivov2( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the procedure on a thread-pool thread using a separate instance that copies this
      /// context's submit configuration. initialize runs before queuing so the worker's cursors and
      /// file objects already exist.
      /// </summary>
      public void executeSubmit( )
      {
         aprocesopellavelleerarchivov2 objaprocesopellavelleerarchivov2;
         objaprocesopellavelleerarchivov2 = new aprocesopellavelleerarchivov2();
         objaprocesopellavelleerarchivov2.context.SetSubmitInitialConfig(context);
         objaprocesopellavelleerarchivov2.initialize();
         ThreadPool.QueueUserWorkItem(executePrivateCatch,objaprocesopellavelleerarchivov2);
      }

      /// <summary>
      /// Thread-pool callback: an exception on the worker is logged and printed instead of escaping
      /// the thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((aprocesopellavelleerarchivov2)stateInfo).executePrivate();
         }
         catch ( Exception ex )
         {
            GXUtil.SaveToEventLog("Design", ex);
            Console.WriteLine(ex.ToString());
         }
      }

      /// <summary>
      /// Polling loop; cursors 0, 1 and 2 are each opened, read to status 101 (no more rows) and
      /// closed before the next is used.
      /// </summary>
      void executePrivate( )
      {
         new prcdebugfile(context ).execute(  AV49Pgmname, "prueba") ;
         AV22fecabId = 0;
         AV9FEFechaAlta = DateTime.MinValue;
         AV14BmpQRFileName = "";
         AV10AbsolutePath = "";
         // The input folder comes from parameter PROCESAR_FILE_PELLAVEL_PATH.
         new prcgetparm(context ).execute(  "PROCESAR_FILE_PELLAVEL_PATH", out  AV24FILEPATH) ;
         AV25filter = "*.txt";
         AV33extension = ".TXT";
         AV41FacturacionElectronica = new SdtFacturaElectronica(context);
         AV42Sobre = new SdtSobre(context);
         AV28i = 0;
         new prcdebug(context ).execute(  AV24FILEPATH) ;
         // Each pass waits briefly, lists the folder and processes every match. The counter only
         // grows on passes that found nothing, and the loop exits through the break below once a
         // listing holds at least one file.
         while ( AV28i < 30000000000000000L )
         {
            AV46encontro = false;
            // A new watcher per pass waits up to 1000 ms for a created file and is disposed at
            // once. The listing below runs whether or not a creation was seen, so this wait paces
            // the passes.
            System.IO.FileSystemWatcher objFileSystemWatcher = new System.IO.FileSystemWatcher();
            objFileSystemWatcher.Path = AV24FILEPATH;
            objFileSystemWatcher.Filter = AV25filter;
            objFileSystemWatcher.InternalBufferSize = 64;
            objFileSystemWatcher.IncludeSubdirectories = false;
            System.IO.WaitForChangedResult objChangeInfo = objFileSystemWatcher.WaitForChanged(System.IO.WatcherChangeTypes.Created, 1000);
            objFileSystemWatcher.Dispose();
            new prcdebug(context ).execute(  "EN CICLO") ;
            AV16directory.Source = AV24FILEPATH;
            // The collection is read from index 1 through ItemCount inclusive.
            AV51fileIndex = 1;
            AV50files = AV16directory.GetFiles(AV25filter);
            while ( AV51fileIndex <= AV50files.ItemCount )
            {
               AV23file = ((GxFile)AV50files.Item(AV51fileIndex));
               // Each file starts unregistered, without error and without a header id.
               AV43existe = false;
               AV20error = false;
               AV22fecabId = 0;
               new prcdebug(context ).execute(  "ENCUENTRA ARCHIVO") ;
               new prcdebug(context ).execute(  AV23file.GetAbsoluteName()) ;
               try
               {
                  AV26fileName = AV23file.GetName();
                  // Example: "abc123.txt" is uppercased to "ABC123.TXT", giving the key "ABC123",
                  // the file name "ABC123.txt" and "ABC123.OUT".
                  AV45adenda = StringUtil.StringReplace( StringUtil.Upper( AV26fileName), AV33extension, "");
                  AV37xmlFileName = StringUtil.StringReplace( StringUtil.Upper( AV26fileName), AV33extension, ".txt");
                  AV29outFileName = StringUtil.StringReplace( StringUtil.Upper( AV26fileName), AV33extension, ".OUT");
                  // With input folder C:\in, the file is read from C:\in\ABC123.txt and later
                  // copied to C:\in\Procesados\ABC123.txt or C:\in\Error\ABC123.txt.
                  AV38xmlFullFileName = AV24FILEPATH + "\\" + AV37xmlFileName;
                  AV30outFullFileName = AV24FILEPATH + "\\out\\" + AV29outFileName;
                  AV39xmlProcesadoFullFileName = AV24FILEPATH + "\\Procesados\\" + AV37xmlFileName;
                  AV36xmlErrorFullFileName = AV24FILEPATH + "\\Error\\" + AV37xmlFileName;
               }
               catch ( Exception e )
               {
                  // A failure while deriving names stores code 2 and the exception text;
                  // processing of the file continues.
                  AV18Errcode = 2;
                  AV19ErrDes = e.ToString();
               }
               new prcdebug(context ).execute(  "ERROR"+AV19ErrDes) ;
               /* Using cursor P007K2 */
               pr_default.execute(0, new Object[] {AV45adenda});
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A321FEFacturaIdUnico = P007K2_A321FEFacturaIdUnico[0];
                  n321FEFacturaIdUnico = P007K2_n321FEFacturaIdUnico[0];
                  A3FECabId = P007K2_A3FECabId[0];
                  A1EmpresaId = P007K2_A1EmpresaId[0];
                  A2FEFechaAlta = P007K2_A2FEFechaAlta[0];
                  AV22fecabId = A3FECabId;
                  AV43existe = true;
                  AV19ErrDes = "Factura con IDUnico = " + StringUtil.Trim( AV37xmlFileName) + " ya existe";
                  new prcdebugfile(context ).execute(  AV49Pgmname, "ya existe") ;
                  pr_default.readNext(0);
               }
               pr_default.close(0);
               new prcdebug(context ).execute(  "PROCESA") ;
               // Only an unregistered key is loaded. A registered one skips loading, but AV20error
               // stays false, so its stored header is still printed below and the file goes to
               // Procesados.
               if ( ! AV43existe )
               {
                  new prcdebugfile(context ).execute(  AV49Pgmname, "antes del load") ;
                  // Pauses via GXUtil.Sleep(5) before the file's text is read.
                  AV44S = GXUtil.Sleep( 5);
                  // Loads the file's text into AV35xmlEntrada and sets the error flag and message.
                  // The text, key, message and flag are then passed by reference to
                  // logicaaltadocumentopellavel, which can change all four.
                  new prccargararchivo(context ).execute(  AV38xmlFullFileName, out  AV35xmlEntrada, out  AV19ErrDes, out  AV20error) ;
                  new prcdebugfile(context ).execute(  AV49Pgmname, "despues del load") ;
                  new prcdebugfile(context ).execute(  AV49Pgmname, AV35xmlEntrada) ;
                  new logicaaltadocumentopellavel(context ).execute(  ref  AV35xmlEntrada,  ref  AV45adenda,  ref  AV19ErrDes,  ref  AV20error) ;
                  new prcdebugfile(context ).execute(  AV49Pgmname, "tiene error ?") ;
                  new prcdebugfile(context ).execute(  AV49Pgmname, AV19ErrDes) ;
                  if ( ! AV20error )
                  {
                     /* Using cursor P007K3 */
                     pr_default.execute(1, new Object[] {AV45adenda});
                     while ( (pr_default.getStatus(1) != 101) )
                     {
                        A321FEFacturaIdUnico = P007K3_A321FEFacturaIdUnico[0];
                        n321FEFacturaIdUnico = P007K3_n321FEFacturaIdUnico[0];
                        A3FECabId = P007K3_A3FECabId[0];
                        A2FEFechaAlta = P007K3_A2FEFechaAlta[0];
                        A1EmpresaId = P007K3_A1EmpresaId[0];
                        new prcdebugfile(context ).execute(  AV49Pgmname, "firmando documento") ;
                        AV22fecabId = A3FECabId;
                        new prcgenerarcfe(context ).execute(  A1EmpresaId, A2FEFechaAlta, A3FECabId) ;
                        pr_default.readNext(1);
                     }
                     pr_default.close(1);
                  }
               }
               // Cursor 2 fetches the header by id, whether just created or already present, and
               // prints it. If no header was found, AV22fecabId is still 0 and the query looks up
               // id 0.
               if ( ! AV20error )
               {
                  /* Using cursor P007K4 */
                  pr_default.execute(2, new Object[] {AV22fecabId});
                  while ( (pr_default.getStatus(2) != 101) )
                  {
                     A3FECabId = P007K4_A3FECabId[0];
                     A2FEFechaAlta = P007K4_A2FEFechaAlta[0];
                     A1EmpresaId = P007K4_A1EmpresaId[0];
                     new prcdebugfile(context ).execute(  AV49Pgmname, "Imprimiendo documento") ;
                     // Temporaries are needed because the report takes these values by reference.
                     // They are reassigned on every row in case the report changed them.
                     GXt_char1 = "PRN";
                     GXt_char2 = "test.pdf";
                     new rcomprobantepellavelcfeimpresora(context ).execute( ref  GXt_char1, ref  A1EmpresaId, ref  A2FEFechaAlta, ref  A3FECabId, ref  GXt_char2) ;
                     pr_default.readNext(2);
                  }
                  pr_default.close(2);
               }
               if ( ! AV20error )
               {
                  // The source is reset to the input path before copying. The original is deleted
                  // only when the copy reports ErrCode 0, so a failed copy leaves the file in the
                  // input folder for a later run.
                  AV23file.Source = AV38xmlFullFileName;
                  AV23file.Copy(AV39xmlProcesadoFullFileName);
                  if ( AV23file.ErrCode == 0 )
                  {
                     AV23file.Delete();
                  }
               }
               else
               {
                  AV23file.Source = AV38xmlFullFileName;
                  AV23file.Copy(AV36xmlErrorFullFileName);
                  if ( AV23file.ErrCode == 0 )
                  {
                     AV23file.Delete();
                  }
               }
               // Set for every listed file, so any non-empty listing ends the outer loop after
               // this pass.
               AV46encontro = true;
               AV51fileIndex = AV51fileIndex+1;
            }
            if ( AV46encontro )
            {
               break;
            }
            // Clears per-pass values and advances the counter before sleeping, only on passes that
            // found no file.
            AV22fecabId = 0;
            AV9FEFechaAlta = DateTime.MinValue;
            AV14BmpQRFileName = "";
            AV10AbsolutePath = "";
            AV28i = AV28i+1;
            AV44S = GXUtil.Sleep( 1);
         }
         cleanup();
      }

      /// <summary>
      /// Closes database connections only for a standalone instance (IsMain), then ends the program
      /// through exitApplication.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Empty because executePrivate closes each cursor right after reading it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Prepares every field before executePrivate. It creates the directory and file objects on
      /// the context's physical path and allocates one-element buffers for each cursor column.
      /// </summary>
      public override void initialize( )
      {
         AV49Pgmname = "";
         AV9FEFechaAlta = DateTime.MinValue;
         AV14BmpQRFileName = "";
         AV10AbsolutePath = "";
         AV24FILEPATH = "";
         AV25filter = "";
         AV33extension = "";
         AV41FacturacionElectronica = new SdtFacturaElectronica(context);
         AV42Sobre = new SdtSobre(context);
         AV16directory = new GxDirectory(context.GetPhysicalPath());
         AV50files = new GxFileCollection();
         AV23file = new GxFile(context.GetPhysicalPath());
         AV26fileName = "";
         AV45adenda = "";
         AV37xmlFileName = "";
         AV29outFileName = "";
         AV38xmlFullFileName = "";
         AV30outFullFileName = "";
         AV39xmlProcesadoFullFileName = "";
         AV36xmlErrorFullFileName = "";
         AV19ErrDes = "";
         P007K2_A321FEFacturaIdUnico = new string[] {""} ;
         P007K2_n321FEFacturaIdUnico = new bool[] {false} ;
         P007K2_A3FECabId = new long[1] ;
         P007K2_A1EmpresaId = new long[1] ;
         P007K2_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         A321FEFacturaIdUnico = "";
         A2FEFechaAlta = DateTime.MinValue;
         AV35xmlEntrada = "";
         P007K3_A321FEFacturaIdUnico = new string[] {""} ;
         P007K3_n321FEFacturaIdUnico = new bool[] {false} ;
         P007K3_A3FECabId = new long[1] ;
         P007K3_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P007K3_A1EmpresaId = new long[1] ;
         P007K4_A3FECabId = new long[1] ;
         P007K4_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         P007K4_A1EmpresaId = new long[1] ;
         GXt_char1 = "";
         GXt_char2 = "";
         // Each inner array is bound to the cursor of the same index. Its element order must match
         // the column order written by getResults; cursor 1 takes the date before the company,
         // unlike cursor 0.
         pr_default = new DataStoreProvider(context, new aprocesopellavelleerarchivov2__default(),
            new Object[][] {
                new Object[] {
               P007K2_A321FEFacturaIdUnico, P007K2_n321FEFacturaIdUnico, P007K2_A3FECabId, P007K2_A1EmpresaId, P007K2_A2FEFechaAlta
               }
               , new Object[] {
               P007K3_A321FEFacturaIdUnico, P007K3_n321FEFacturaIdUnico, P007K3_A3FECabId, P007K3_A2FEFechaAlta, P007K3_A1EmpresaId
               }
               , new Object[] {
               P007K4_A3FECabId, P007K4_A2FEFechaAlta, P007K4_A1EmpresaId
               }
            }
         );
         // Program name passed to prcdebugfile for trace output.
         AV49Pgmname = "AprocesoPellavelLeerArchivoV2";
         context.Gx_err = 0;
      }

      private short AV18Errcode ;
      private short AV44S ;
      private int AV51fileIndex ;
      private long AV22fecabId ;
      /// <summary>
      /// Pass counter for the outer polling loop.
      /// </summary>
      private long AV28i ;
      private long A3FECabId ;
      private long A1EmpresaId ;
      private string AV49Pgmname ;
      private string GXt_char1 ;
      private string GXt_char2 ;
      private DateTime AV9FEFechaAlta ;
      private DateTime A2FEFechaAlta ;
      /// <summary>
      /// True once the current pass has handled a file; triggers the exit from the polling loop.
      /// </summary>
      private bool AV46encontro ;
      private bool n321FEFacturaIdUnico ;
      /// <summary>
      /// AV43existe marks a key already in FEFactura. AV20error, set by loading or registration,
      /// chooses between the Procesados and Error folders and gates the signing and printing steps.
      /// </summary>
      private bool AV43existe ;
      private bool AV20error ;
      private string AV19ErrDes ;
      private string AV35xmlEntrada ;
      private string AV14BmpQRFileName ;
      private string AV10AbsolutePath ;
      private string AV24FILEPATH ;
      private string AV25filter ;
      private string AV33extension ;
      private string AV26fileName ;
      private string AV45adenda ;
      private string AV37xmlFileName ;
      private string AV29outFileName ;
      private string AV38xmlFullFileName ;
      private string AV30outFullFileName ;
      private string AV39xmlProcesadoFullFileName ;
      private string AV36xmlErrorFullFileName ;
      private string A321FEFacturaIdUnico ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// Runs the three cursors of the __default helper using the buffers bound in initialize.
      /// </summary>
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Single-row buffers the provider fills on each read; executePrivate copies slot 0 into the
      /// working fields.
      /// </summary>
      private string[] P007K2_A321FEFacturaIdUnico ;
      private bool[] P007K2_n321FEFacturaIdUnico ;
      private long[] P007K2_A3FECabId ;
      private long[] P007K2_A1EmpresaId ;
      private DateTime[] P007K2_A2FEFechaAlta ;
      private string[] P007K3_A321FEFacturaIdUnico ;
      private bool[] P007K3_n321FEFacturaIdUnico ;
      private long[] P007K3_A3FECabId ;
      private DateTime[] P007K3_A2FEFechaAlta ;
      private long[] P007K3_A1EmpresaId ;
      private long[] P007K4_A3FECabId ;
      private DateTime[] P007K4_A2FEFechaAlta ;
      private long[] P007K4_A1EmpresaId ;
      private GxFile AV23file ;
      private GxDirectory AV16directory ;
      private GxFileCollection AV50files ;
      private SdtFacturaElectronica AV41FacturacionElectronica ;
      private SdtSobre AV42Sobre ;
   }

   /// <summary>
   /// Describes the three FEFactura queries used by the procedure and moves parameters and row
   /// values between them and the buffers.
   /// </summary>
   public class aprocesopellavelleerarchivov2__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Definitions are built before the cursors so each ForEachCursor gets its CursorDef by
         // index 0, 1 or 2.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built once and shared by all instances.
    /// </summary>
    private static CursorDef[] def;

    private void cursorDefinitions( )
    {
      // The null check makes definition building happen only on first use.
      if ( def == null )
       {
         Object[] prmP007K2;
         // Both key lookups take the key as a 40-character varchar; the header lookup takes the id
         // as a decimal with 15 digits.
         prmP007K2 = new Object[] {
         new Object[] {"@AV45adenda",SqlDbType.VarChar,40,0}
         };
         Object[] prmP007K3;
         prmP007K3 = new Object[] {
         new Object[] {"@AV45adenda",SqlDbType.VarChar,40,0}
         };
         Object[] prmP007K4;
         prmP007K4 = new Object[] {
         new Object[] {"@AV22fecabId",SqlDbType.Decimal,15,0}
         };
         // All three queries use NOLOCK, so they read FEFactura without taking shared locks and
         // can see rows other transactions have not committed.
         def = new CursorDef[] {
             new CursorDef("P007K2", "SELECT [FEFacturaIdUnico], [FECabId], [EmpresaId], [FEFechaAlta] FROM [FEFactura] WITH (NOLOCK) WHERE [FEFacturaIdUnico] = @AV45adenda ORDER BY [FEFacturaIdUnico] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007K2,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P007K3", "SELECT [FEFacturaIdUnico], [FECabId], [FEFechaAlta], [EmpresaId] FROM [FEFactura] WITH (NOLOCK) WHERE [FEFacturaIdUnico] = @AV45adenda ORDER BY [FEFacturaIdUnico] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007K3,100, GxCacheFrequency.OFF,true,false )
             ,new CursorDef("P007K4", "SELECT [FECabId], [FEFechaAlta], [EmpresaId] FROM [FEFactura] WITH (NOLOCK) WHERE [FECabId] = @AV22fecabId ORDER BY [FECabId] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP007K4,100, GxCacheFrequency.OFF,true,false )
          };
       }
    }

    /// <summary>
    /// Copies the current row into slot 0 of each buffer using 1-based column numbers. The null
    /// flag is read right after column 1 so it records whether the unique id was NULL.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                return;
             case 1 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((DateTime[]) buf[3])[0] = rslt.getGXDate(3);
                ((long[]) buf[4])[0] = rslt.getLong(4);
                return;
             case 2 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
       }
    }

    /// <summary>
    /// Binds the single query parameter: the string key for cursors 0 and 1, the header id as a
    /// long for cursor 2.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 0 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 1 :
                stmt.SetParameter(1, (string)parms[0]);
                return;
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
