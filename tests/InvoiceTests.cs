/*
 * Registers the pipe-separated sample text through logicaaltadocumentopellavel and checks the
 * stored rows and the refusals, then drives the FacturaElectronica business component through
 * load, save and delete on one context.
 */
using System;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using Xunit;

namespace PellavelTests
{
   public class InvoiceTests
   {
      /// <summary>
      /// The 01 line carries net 271,03, total 330,66 and tax 59,63, the 03 line the receiver
      /// number 213456780019, and each 05 line an item's number, quantity, name, unit price and
      /// amount; the tests read the decimal commas back as points.
      /// </summary>
      public const string Factura = "01|000123|0001|1|2026-12-14 10:30:00|271,03|330,66|59,63|||||UYU\n02|Contado\n03|4521|213456780019|Ferreteria Centro SA|-|Av. Italia 1234|099123456||Montevideo\n05|1||2|Tornillo 5mm|120,50|241,00\n05|2||3|Tuerca 5mm|10,01|30,03\n";

      /// <summary>
      /// Gives the error description, empty on success, with the flag returned through error.
      /// </summary>
      public static string Register( string text, string adenda, out bool error )
      {
         string errDes = "";
         error = false;
         new logicaaltadocumentopellavel().execute(ref text, ref adenda, ref errDes, ref error);
         return errDes;
      }

      [Fact]
      public void DocumentWithARutIsAnInvoiceWithItsLinesAndTotals( )
      {
         using Db db = new Db();
         Assert.Equal("", Register(Factura, "FA000123", out bool error));
         Assert.False(error);
         // Expected: type 111 with receiver type 2 for that receiver number, net 271.03 plus tax
         // 59.63 giving 330.66, and 2 detail lines.
         Assert.Equal("111|2|213456780019|271.03|330.66|59.63|2", db.Exec("SELECT FEIDDocTipoCFE || '|' || FERECTipoDocRecep || '|' || FERECDocRecep || '|' || FETOTMntNetoIVATasaBasica || '|' || FETOTMntTotal || '|' || FETOTMntIVATasaBasica || '|' || FETOTCantLinDet FROM FEFactura WHERE FEFacturaIdUnico = 'FA000123'"));
         Assert.Equal("1 Tornillo 5mm 2 120.5 241|2 Tuerca 5mm 3 10.01 30.03", db.Exec("SELECT group_concat(DETNroLinDet || ' ' || DETNomItem || ' ' || DETCantidad || ' ' || DETPrecioUnitario || ' ' || DETMontoItem, '|') FROM FEFacturaDetalle"));
      }

      [Fact]
      public void CreditNoteHasItsReferenceLine( )
      {
         using Db db = new Db();
         // Swapping in the 8-digit receiver number 45218765 makes the same text type 102 with
         // receiver type 3, plus one reference line.
         Assert.Equal("", Register(Factura.Replace("213456780019", "45218765"), "NC000045", out bool error));
         Assert.Equal("102|3", db.Exec("SELECT FEIDDocTipoCFE || '|' || FERECTipoDocRecep FROM FEFactura"));
         Assert.Equal("1|1|Devolución de Mercaderia", db.Exec("SELECT group_concat(REFNroLinRef || '|' || REFIndGlobal || '|' || REFRazonRef) FROM FEFacturaReferencia"));
      }

      [Fact]
      public void SameDocumentTwiceIsRefused( )
      {
         using Db db = new Db();
         Register(Factura, "FA000123", out bool error);
         // The second call finds FA000123 already stored, so it sets error, returns this message
         // and adds no row.
         Assert.Equal("Factura con IDUnico = FA000123 ya existe", Register(Factura, "FA000123", out error));
         Assert.True(error);
         Assert.Equal(1L, db.Exec("SELECT count(*) FROM FEFactura"));
      }

      [Fact]
      public void WithoutTheCompanyNothingIsStored( )
      {
         using Db db = new Db(empresa: false);
         Assert.Equal("No existe 'Empresa'", Register(Factura, "FA000123", out bool error));
         Assert.True(error);
         Assert.Equal(0L, db.Exec("SELECT (SELECT count(*) FROM FEFactura) + (SELECT count(*) FROM FEFacturaDetalle)"));
      }

      [Fact]
      public void LoadSaveAndDeleteTheSavedInvoice( )
      {
         using Db db = new Db();
         Register(Factura, "FA000123", out bool error);
         long id = (long)db.Exec("SELECT FECabId FROM FEFactura");
         IGxContext context = new GxContext();
         SdtFacturaElectronica factura = new SdtFacturaElectronica(context);
         factura.Load(1, DateTime.Today, id);
         Assert.True(factura.Success());
         Assert.Equal("Ferreteria Centro SA", factura.gxTpr_Ferecrznsocrecep);
         Assert.Equal(2, factura.gxTpr_Detalle.Count);
         Assert.Equal("Tuerca 5mm", ((SdtFacturaElectronica_Detalle)factura.gxTpr_Detalle.Item(2)).gxTpr_Detnomitem);
         Assert.Equal("2555 01 23", ((SdtFacturaElectronica_EmiTelefonos)factura.gxTpr_Emitelefonos.Item(1)).gxTpr_Feemitelefono);
         factura.gxTpr_Ferecrznsocrecep = "Ferreteria Norte SA";
         // Changes go through the context and are committed before Db reads them on its own
         // connection.
         factura.Save();
         Assert.True(factura.Success());
         context.CommitDataStores("test");
         // Saving the changed header keeps both loaded detail lines.
         Assert.Equal("Ferreteria Norte SA|2", db.Exec("SELECT FERECRznSocRecep || '|' || (SELECT count(*) FROM FEFacturaDetalle) FROM FEFactura"));
         factura.Delete();
         Assert.True(factura.Success());
         context.CommitDataStores("test");
         factura = new SdtFacturaElectronica(context);
         // Loading the deleted id fails and reports the reason as message 1.
         factura.Load(1, DateTime.Today, id);
         Assert.False(factura.Success());
         Assert.Equal("No existe el registro", ((SdtMessages_Message)factura.GetMessages().Item(1)).gxTpr_Description);
         context.CloseConnections();
         // The telephone rows go with the deleted invoice as well.
         Assert.Equal(0L, db.Exec("SELECT (SELECT count(*) FROM FEFactura) + (SELECT count(*) FROM FEFacturaDetalle) + (SELECT count(*) FROM FEFacturaEmiTelefonos)"));
      }

      [Fact]
      public void SubmittedWhileTheCallerHasReadIsRegistered( )
      {
         using Db db = new Db();
         IGxContext context = new GxContext();
         // A read on the same context comes before the submit, which is the case this test covers.
         new SdtFacturaElectronica(context).Load(1, DateTime.Today, 1);
         string text = Factura, adenda = "FA000123", errDes = "";
         bool error = false;
         new logicaaltadocumentopellavel(context).executeSubmit(ref text, ref adenda, ref errDes, ref error);
         // The registration may finish after executeSubmit returns, so the count is polled up to
         // 150 times at 100 ms, 15 seconds in all, before the check.
         for ( int i = 0; i < 150 && (long)db.Exec("SELECT count(*) FROM FEFactura") == 0; i++ ) System.Threading.Thread.Sleep(100);
         Assert.Equal(1L, db.Exec("SELECT count(*) FROM FEFactura"));
         context.CloseConnections();
      }
   }
}
