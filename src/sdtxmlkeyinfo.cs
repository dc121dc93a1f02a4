using GeneXus.Application;
/*
               File: XMLKeyInfo
        Description: The X509Data that a signature's KeyInfo carries
*/
namespace GeneXus.Programs {
   public class SdtXMLKeyInfo
   {
      public SdtXMLKeyInfo( IGxContext context )
      {
      }

      /// <summary>
      /// All four start as empty strings, so a KeyInfo whose fields are never set reads as empty,
      /// not null.
      /// </summary>
      public string gxTpr_X509issuername { get; set; } = "" ;

      public string gxTpr_X509subjectname { get; set; } = "" ;

      public string gxTpr_X509serialnumber { get; set; } = "" ;

      /// <summary>
      /// The certificate's DER encoding, in base64.
      /// </summary>
      public string gxTpr_X509certificate { get; set; } = "" ;
   }

}
