/*
 * Looks a certificate up by thumbprint in the current user's personal X509 store and returns the
 * first match as an object. prcgenerarcfe casts it to X509Certificate2 and signs with it.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using GeneXus.Application;
using GeneXus.Procedure;
/*
               File: GetCertificado
        Description: Certificado del almacen por su huella
       Program type: Callable routine
*/
namespace GeneXus.Programs {
   public class getcertificado : GXProcedure
   {
      public getcertificado( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The certificate with that thumbprint in the current user's personal store, or null.
      /// </summary>
      public void execute( string aP0_CertificadoThumbPrint ,
                           out object aP1_certificado )
      {
         this.AV8CertificadoThumbPrint = aP0_CertificadoThumbPrint;
         this.AV9certificado = null;
         initialize();
         executePrivate();
         aP1_certificado=this.AV9certificado;
      }

      void executePrivate( )
      {
         using ( X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser) )
         {
            store.Open(OpenFlags.ReadOnly);
            // Passing false for validOnly returns matches whether or not they are in date or chain
            // to a trusted root. Trim drops spaces around the thumbprint, and a null thumbprint
            // throws here. The using block disposes the store on both paths.
            X509Certificate2Collection found = store.Certificates.Find(X509FindType.FindByThumbprint, AV8CertificadoThumbPrint.Trim(), false);
            if ( found.Count > 0 )
            {
               AV9certificado = found[0];
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         context.Gx_err = 0;
      }

      private string AV8CertificadoThumbPrint ;
      private object AV9certificado ;
   }

}
