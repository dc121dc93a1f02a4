using System;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Application;
/*
               File: CryptoUtils
        Description: Cryptography utilities
*/
namespace GeneXus.Programs {
   public class SdtCryptoUtils
   {
      public SdtCryptoUtils( IGxContext context )
      {
         this.context = context;
      }

      /// <summary>
      /// The key info of an X509Certificate2; anything else, null included, gives empty key info.
      /// </summary>
      public SdtXMLKeyInfo keyinfo( object certificate )
      {
         SdtXMLKeyInfo keyInfo = new SdtXMLKeyInfo(context);
         // Any other type, null included, leaves every field of the key info at its default.
         if ( certificate is X509Certificate2 cert )
         {
            keyInfo.gxTpr_X509issuername = cert.Issuer;
            keyInfo.gxTpr_X509subjectname = cert.Subject;
            // SerialNumber is the serial as hexadecimal text. prcgenerarcfe passes it on unchanged
            // to the issuer/serial clause.
            keyInfo.gxTpr_X509serialnumber = cert.SerialNumber;
            // The encoded certificate bytes are turned into Base64; prcgenerarcfe decodes them
            // back with Convert.FromBase64String.
            keyInfo.gxTpr_X509certificate = Convert.ToBase64String(cert.RawData);
         }
         return keyInfo;
      }

      private IGxContext context ;
   }

}
