/*
 * Loads one electronic invoice by company, date and id, and prints it as a receipt on the printer
 * output named by Gx_out. executePrivate writes each line through PrintLine, which places texts in
 * fixed 60-unit columns and moves the shared position Gx_line down 15. TipoCFE and Importe turn
 * the document type and the amounts into text. initialize has to run before executePrivate,
 * because it creates the invoice object that Load fills.
 */
using System;
using System.Globalization;
using GeneXus.Application;
using GeneXus.Printer;
using GeneXus.Procedure;
using GeneXus.Utils;
/*
               File: ARComprobantePellavelCFEImpresora
        Description: Comprobante CFE para impresora
       Program type: Report
*/
namespace GeneXus.Programs {
   public class arcomprobantepellavelcfeimpresora : GXProcedure
   {
      public arcomprobantepellavelcfeimpresora( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// aP4_NomPdf is the only argument copied back, and executePrivate never assigns AV11NomPdf,
      /// so the caller gets back what it passed. The other ref arguments are only read.
      /// </summary>
      public void execute( ref string aP0_Gx_out ,
                           ref long aP1_EmpresaId ,
                           ref DateTime aP2_FEFechaAlta ,
                           ref long aP3_FECabId ,
                           ref string aP4_NomPdf )
      {
         this.Gx_out = aP0_Gx_out;
         this.AV8EmpresaId = aP1_EmpresaId;
         this.AV9FEFechaAlta = aP2_FEFechaAlta;
         this.AV10FECabId = aP3_FECabId;
         this.AV11NomPdf = aP4_NomPdf;
         initialize();
         executePrivate();
         aP4_NomPdf=this.AV11NomPdf;
      }

      /// <summary>
      /// The CFE's receipt: issuer, kind of document and date, receiver, one line per detail line,
      /// totals and the security code (the first six characters of the hash).
      /// </summary>
      void executePrivate( )
      {
         AV12FacturaElectronica.Load(AV8EmpresaId, AV9FEFechaAlta, AV10FECabId);
         printer = new GxPrinter(Gx_out);
         printer.GxStartPage();
         // Gx_line restarts at 0, so the first PrintLine draws its texts between y 0 and y 15.
         Gx_line = 0;
         SdtFacturaElectronica f = AV12FacturaElectronica;
         PrintLine(f.gxTpr_Feemirznsoc);
         PrintLine("RUC " + f.gxTpr_Feemirucemisor.ToString());
         PrintLine(f.gxTpr_Feemidomfiscal + " " + f.gxTpr_Feemiciudad);
         PrintLine(TipoCFE(f.gxTpr_Feiddoctipocfe), "Fecha " + f.gxTpr_Feiddocfchemis.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture));
         PrintLine(f.gxTpr_Ferecrznsocrecep, f.gxTpr_Ferecdocrecep);
         PrintLine("Cant.", "Articulo", "P.Unit.", "Importe");
         for ( int i = 1 ; i <= f.gxTpr_Detalle.Count ; i++ )
         {
            SdtFacturaElectronica_Detalle item = (SdtFacturaElectronica_Detalle)f.gxTpr_Detalle.Item(i);
            // The quantity keeps up to three decimals with no trailing zeros, so 2.5 prints as 2.5
            // and 3 prints as 3. Items are read from 1 to Count.
            PrintLine(item.gxTpr_Detcantidad.ToString("0.###", CultureInfo.InvariantCulture), item.gxTpr_Detnomitem, Importe(item.gxTpr_Detpreciounitario), Importe(item.gxTpr_Detmontoitem));
         }
         PrintLine("Neto", Importe(f.gxTpr_Fetotmntnetoivatasabasica));
         PrintLine("IVA", Importe(f.gxTpr_Fetotmntivatasabasica));
         PrintLine("Total", Importe(f.gxTpr_Fetotmnttotal));
         PrintLine("Codigo de seguridad " + StringUtil.Substring( f.gxTpr_Fehash, 1, 6));
         printer.GxEndPage();
         cleanup();
      }

      // Each text of a line in its own column.
      protected void PrintLine( params string[] texts )
      {
         for ( int i = 0 ; i < texts.Length ; i++ )
         {
            // Text i is boxed from x = i*60 to i*60+59. The four header texts therefore start at x
            // 0, 60, 120 and 180, and each call advances 15 whatever the number of texts.
            printer.GxDrawText(texts[i], i * 60, Gx_line, i * 60 + 59, Gx_line + 15);
         }
         Gx_line = Gx_line + 15;
      }

      protected string TipoCFE( short tipo )
      {
         // A code without a name falls through to "CFE " plus the number, so 999 prints as "CFE
         // 999".
         switch ( tipo )
         {
            case 101 : return "e-Ticket";
            case 102 : return "Nota de Credito de e-Ticket";
            case 111 : return "e-Factura";
            case 112 : return "Nota de Credito de e-Factura";
         }
         return "CFE " + tipo.ToString();
      }

      protected string Importe( decimal value )
      {
         // The result always has two decimals and a dot in any culture: 1234.5 gives 1234.50 and 0
         // gives 0.00.
         return value.ToString("0.00", CultureInfo.InvariantCulture);
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV12FacturaElectronica = new SdtFacturaElectronica(context);
         context.Gx_err = 0;
      }

      private int Gx_line ;
      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private string Gx_out ;
      private string AV11NomPdf ;
      private DateTime AV9FEFechaAlta ;
      private GxPrinter printer ;
      private SdtFacturaElectronica AV12FacturaElectronica ;
   }

}
