/*
 * Generates the signed CFE of the registered sample invoice with prcgenerarcfe and checks the
 * stored XML: its items, a signature that verifies, and the thumbprint and digest kept beside it,
 * or the stored reason when there is no certificate.
 */
using System;
using System.Security.Cryptography.Xml;
using System.Xml;
using GeneXus.Application;
using GeneXus.Programs;
using Xunit;

namespace PellavelTests
{
   public class SigningTests
   {
      static void Sign( long id )
      {
         IGxContext context = new GxContext();
         // Uses its own context and closes it before the test reads the results through Db.
         new prcgenerarcfe(context).execute(1, DateTime.Today, id);
         context.CloseConnections();
      }

      [Fact]
      public void SignedCfeHoldsTheLinesAndVerifies( )
      {
         using Db db = new Db();
         string thumbprint = db.AddCertificate().Thumbprint;
         InvoiceTests.Register(InvoiceTests.Factura, "FA000123", out bool error);
         Sign((long)db.Exec("SELECT FECabId FROM FEFactura"));
         // PreserveWhitespace keeps the text exactly as it was signed; reformatting it would make
         // the check fail.
         XmlDocument doc = new XmlDocument { PreserveWhitespace = true };
         doc.LoadXml((string)db.Exec("SELECT FEXMLFirmadoSinSobre FROM FEFactura"));
         XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
         ns.AddNamespace("c", "http://cfe.dgi.gub.uy");
         Assert.Equal(2, doc.SelectNodes("/c:CFE/c:eFact/c:Detalle/c:Item", ns).Count);
         Assert.Equal("Tuerca 5mm", doc.SelectSingleNode("//c:Item[c:NroLinDet='2']/c:NomItem", ns).InnerText);
         SignedXml signedXml = new SignedXml(doc);
         // The first Signature element in the XML Digital Signature namespace; CheckSignature with
         // no arguments uses the key carried in the signature's KeyInfo.
         signedXml.LoadXml((XmlElement)doc.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl)[0]);
         Assert.True(signedXml.CheckSignature());
         // FEHash holds the base64 digest of the first reference.
         Assert.Equal(thumbprint + "|" + Convert.ToBase64String(((Reference)signedXml.SignedInfo.References[0]).DigestValue), db.Exec("SELECT FECertificadoThumbPrint || '|' || FEHash FROM FEFactura"));
      }

      [Fact]
      public void WithoutCertificateTheReasonIsStoredAndNothingSigned( )
      {
         using Db db = new Db();
         InvoiceTests.Register(InvoiceTests.Factura, "FA000123", out bool error);
         Sign((long)db.Exec("SELECT FECabId FROM FEFactura"));
         Assert.Equal("No se encuentra el certificado en la base de datos|1", db.Exec("SELECT FEError || '|' || (FEXMLFirmadoSinSobre IS NULL) FROM FEFactura"));
      }
   }
}
