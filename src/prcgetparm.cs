/*
 * Reads the value stored for a named parameter in the Parametro table. executePrivate opens cursor
 * 0 of the prcgetparm__default helper with the name. After each fetched row it copies the
 * one-column buffer filled by getResults into the result. The helper builds its cursor definition
 * once and keeps it in a static field shared by all instances.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
/*
               File: PrcGetParm
        Description: Valor de un parametro
       Program type: Callable routine
          Main DBMS: SQL Server
*/
namespace GeneXus.Programs {
   public class prcgetparm : GXProcedure
   {
      public prcgetparm( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The value of the named parameter; empty when there is none.
      /// </summary>
      public void execute( string aP0_ParametroNombre ,
                           out string aP1_ParametroValor )
      {
         this.AV8ParametroNombre = aP0_ParametroNombre;
         this.AV9ParametroValor = "";
         initialize();
         executePrivate();
         aP1_ParametroValor=this.AV9ParametroValor;
      }

      void executePrivate( )
      {
         /* Using cursor P00022 */
         pr_default.execute(0, new Object[] {AV8ParametroNombre});
         // Each row overwrites the result, so when several rows share the name, the last one read
         // is returned. With no rows, the "" set in execute stays.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV9ParametroValor = P00022_A602ParametroValor[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         exitApplication();
      }

      public override void initialize( )
      {
         // getResults writes column 1 into element 0 of this array for every fetched row, and the
         // loop copies it from there.
         P00022_A602ParametroValor = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new prcgetparm__default(),
            new Object[][] {
                new Object[] {
               P00022_A602ParametroValor
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8ParametroNombre ;
      private string AV9ParametroValor ;
      private IDataStoreProvider pr_default ;
      private string[] P00022_A602ParametroValor ;
   }

   public class prcgetparm__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;

      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00022;
            prmP00022 = new Object[] {
            new ParDef("@AV8ParametroNombre",GXType.VarChar,40,0)
            };
            // WITH (NOLOCK) reads without waiting on other transactions' locks. The name is bound
            // as a VarChar of up to 40 characters.
            def= new CursorDef[] {
                new CursorDef("P00022", "SELECT [ParametroValor] FROM [Parametro] WITH (NOLOCK) WHERE [ParametroNombre] = @AV8ParametroNombre ",false, GxErrorMask.GX_NOMASK, false, this,prmP00022,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Only cursor 0 exists, and column numbers start at 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }
   }

}
