/*
 * Prints the registered sample invoice with rcomprobantepellavelcfeimpresora to the PRN output and
 * checks the lines that the printer stub writes, where texts drawn at one height are joined by two
 * spaces.
 */
using System;
using System.IO;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace PellavelTests
{
   public class ReceiptTests
   {
      [Fact]
      public void ReceiptHoldsTheLinesAndTotals( )
      {
         using Db db = new Db();
         InvoiceTests.Register(InvoiceTests.Factura, "FA000123", out bool error);
         string output = "PRN", nomPdf = "test.pdf";
         long empresaId = 1, id = (long)db.Exec("SELECT FECabId FROM FEFactura");
         DateTime fechaAlta = DateTime.Today;
         IGxContext context = new GxContext();
         // All five arguments go by ref; output names the setting PRN, whose value Db set to its
         // prn.txt.
         new rcomprobantepellavelcfeimpresora(context).execute(ref output, ref empresaId, ref fechaAlta, ref id, ref nomPdf);
         context.CloseConnections();
         string[] lines = File.ReadAllLines(db.Printer);
         Assert.Contains("e-Factura  Fecha 14/12/2026", lines);
         Assert.Contains("2  Tornillo 5mm  120.50  241.00", lines);
         Assert.Contains("3  Tuerca 5mm  10.01  30.03", lines);
         Assert.Contains("Neto  271.03", lines);
         Assert.Contains("IVA  59.63", lines);
         Assert.Contains("Total  330.66", lines);
      }
   }
}
