/*
 * Finds the certificate thumbprint for a company on a date, from EmpresaCertificado rows whose
 * validity range includes that date. executePrivate opens cursor 0 of its helper with the company
 * id and the date. It copies the one-element buffer that getResults fills after each fetch and
 * keeps the last value. The helper builds its cursor definition once and shares it through a
 * static field.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
/*
               File: GetCertificadoEmpresa
        Description: Certificado vigente de la empresa
       Program type: Callable routine
          Main DBMS: SQL Server
*/
namespace GeneXus.Programs {
   public class getcertificadoempresa : GXProcedure
   {
      public getcertificadoempresa( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The thumbprint of the company's certificate whose validity covers the date, or empty.
      /// The type is passed on by the callers and selects nothing.
      /// </summary>
      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_fecha ,
                           short aP2_tipo ,
                           out string aP3_CertificadoThumbPrint )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9fecha = aP1_fecha;
         this.AV10tipo = aP2_tipo;
         this.AV11CertificadoThumbPrint = "";
         initialize();
         executePrivate();
         aP3_CertificadoThumbPrint=this.AV11CertificadoThumbPrint;
      }

      void executePrivate( )
      {
         /* Using cursor P00012 */
         pr_default.execute(0, new Object[] {AV8EmpresaId, AV9fecha});
         // Each row overwrites the result, and rows arrive ordered by CertificadoVigenciaDesde.
         // When two certificates cover the date, the one whose validity started later wins. With
         // no rows, the "" set in execute is returned.
         while ( (pr_default.getStatus(0) != 101) )
         {
            AV11CertificadoThumbPrint = P00012_A600CertificadoThumbPrint[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         // getResults writes column 1 of each fetched row into element 0 of this array, and the
         // loop reads it from there. DataStoreProvider receives the array inside the result-buffer
         // list for cursor 0.
         P00012_A600CertificadoThumbPrint = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new getcertificadoempresa__default(),
            new Object[][] {
                new Object[] {
               P00012_A600CertificadoThumbPrint
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV10tipo ;
      private long AV8EmpresaId ;
      private DateTime AV9fecha ;
      private string AV11CertificadoThumbPrint ;
      private IDataStoreProvider pr_default ;
      private string[] P00012_A600CertificadoThumbPrint ;
   }

   public class getcertificadoempresa__default : DataStoreHelperBase, IDataStoreHelper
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
         // def is static, so the first getCursors call in the process builds it and every later
         // instance reuses it.
         if ( def == null )
         {
            Object[] prmP00012;
            prmP00012 = new Object[] {
            new ParDef("@AV8EmpresaId",GXType.Int64,10,0) ,
            new ParDef("@AV9fecha",GXType.Date,8,0)
            };
            // Both bounds are inclusive, so a certificate valid from D to D matches on D itself.
            // The company id is bound as Int64 and the date as Date.
            def= new CursorDef[] {
                new CursorDef("P00012", "SELECT [CertificadoThumbPrint] FROM [EmpresaCertificado] WHERE [EmpresaId] = @AV8EmpresaId AND [CertificadoVigenciaDesde] <= @AV9fecha AND [CertificadoVigenciaHasta] >= @AV9fecha ORDER BY [CertificadoVigenciaDesde] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00012,1, GxCacheFrequency.OFF ,true,false )
            };
         }
      }

      public override void getResults( int cursor ,
                                       IFieldGetter rslt ,
                                       Object[] buf )
      {
         switch ( cursor )
         {
               // Cursor 0 is the only one defined, so any other cursor number does nothing. Column
               // numbers start at 1.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  return;
         }
      }
   }

}
