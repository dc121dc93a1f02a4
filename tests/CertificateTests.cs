/*
 * Checks getkeyinfo for company 1 against the EmpresaCertificado rows that Db writes. A date
 * inside a row's range, with the certificate in the store, gives its key info; a date before the
 * range gives the not-found message; and a thumbprint with no certificate in the current user's
 * store gives the cannot-recover message.
 */
using System;
using GeneXus.Programs;
using Xunit;

namespace PellavelTests
{
   public class CertificateTests
   {
      [Fact]
      public void KeyInfoOfTheCertificateValidOnTheDate( )
      {
         using Db db = new Db();
         string issuer = db.AddCertificate().Issuer;
         new getkeyinfo().execute(1, new DateTime(2026, 12, 14), out SdtXMLKeyInfo keyInfo, out string errorMsg, out bool error);
         Assert.False(error, errorMsg);
         Assert.Equal(issuer, keyInfo.gxTpr_X509issuername);
      }

      [Fact]
      public void DateOutsideEveryRowIsNotInTheDatabase( )
      {
         using Db db = new Db();
         db.AddCertificate();
         // 2025-12-31 is one day before the 2026-01-01 start that AddCertificate stores, so no row
         // covers it.
         new getkeyinfo().execute(1, new DateTime(2025, 12, 31), out SdtXMLKeyInfo keyInfo, out string errorMsg, out bool error);
         Assert.True(error);
         Assert.Equal("No se encuentra el certificado en la base de datos", errorMsg);
      }

      [Fact]
      public void ThumbprintMissingFromTheStoreCannotBeRecovered( )
      {
         using Db db = new Db();
         db.Exec("INSERT INTO EmpresaCertificado VALUES (1, '00112233445566778899AABBCCDDEEFF00112233', '2026-01-01', '2099-12-31')");
         new getkeyinfo().execute(1, new DateTime(2026, 12, 14), out SdtXMLKeyInfo keyInfo, out string errorMsg, out bool error);
         Assert.True(error);
         Assert.Equal("No se pudo recuperar el certificado", errorMsg);
      }
   }
}
