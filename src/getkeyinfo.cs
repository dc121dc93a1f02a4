/*
 * Looks up a company's certificate thumbprint for a given date, loads that certificate, and
 * extracts its XML key info through a crypto helper. It returns the key info together with an
 * error flag and message. execute and executeUdp run on this instance. executeSubmit fills a fresh
 * instance and queues its run on the thread pool. Each path calls initialize before
 * executePrivate, and executePrivate ends by calling cleanup.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using System;
using GeneXus.Data.NTier.ADODB;
using GeneXus.Procedure;
using GeneXus.Metadata;
using System.Security;
namespace GeneXus.Programs {
   public class getkeyinfo : GXProcedure {
      /// <summary>
      /// Creates and owns its own context, so IsMain makes cleanup close the connections.
      /// </summary>
      public getkeyinfo( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public getkeyinfo( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      public void execute( long aP0_empresaId ,
                           DateTime aP1_fecha ,
                           out SdtXMLKeyInfo aP2_XMLKeyInfo ,
                           out String aP3_errorMsg ,
                           out bool aP4_error )
      {
         this.AV11empresaId = aP0_empresaId;
         this.AV17fecha = aP1_fecha;
         this.AV8XMLKeyInfo = new SdtXMLKeyInfo(context) ;
         this.AV16errorMsg = "" ;
         this.AV15error = false ;
         initialize();
         executePrivate();
         aP2_XMLKeyInfo=this.AV8XMLKeyInfo;
         aP3_errorMsg=this.AV16errorMsg;
         aP4_error=this.AV15error;
      }

      /// <summary>
      /// Runs exactly like execute and also returns the error flag, where true means failure. With
      /// no out parameter for the flag, it is stored in the aP4_error field.
      /// </summary>
      public bool executeUdp( long aP0_empresaId ,
                              DateTime aP1_fecha ,
                              out SdtXMLKeyInfo aP2_XMLKeyInfo ,
                              out String aP3_errorMsg )
      {
         this.AV11empresaId = aP0_empresaId;
         this.AV17fecha = aP1_fecha;
         this.AV8XMLKeyInfo = new SdtXMLKeyInfo(context) ;
         this.AV16errorMsg = "" ;
         this.AV15error = false ;
         initialize();
         executePrivate();
         aP2_XMLKeyInfo=this.AV8XMLKeyInfo;
         aP3_errorMsg=this.AV16errorMsg;
         aP4_error=this.AV15error;
         return AV15error ;
      }

      public void executeSubmit( long aP0_empresaId ,
                                 DateTime aP1_fecha ,
                                 out SdtXMLKeyInfo aP2_XMLKeyInfo ,
                                 out String aP3_errorMsg ,
                                 out bool aP4_error )
      {
         getkeyinfo objgetkeyinfo;
         objgetkeyinfo = new getkeyinfo();
         objgetkeyinfo.AV11empresaId = aP0_empresaId;
         objgetkeyinfo.AV17fecha = aP1_fecha;
         objgetkeyinfo.AV8XMLKeyInfo = new SdtXMLKeyInfo(context) ;
         objgetkeyinfo.AV16errorMsg = "" ;
         objgetkeyinfo.AV15error = false ;
         objgetkeyinfo.context.SetSubmitInitialConfig(context);
         objgetkeyinfo.initialize();
         // The queued instance runs asynchronously, so the outputs below are read from this
         // instance and not from the queued one.
         System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(executePrivateCatch),objgetkeyinfo);
         aP2_XMLKeyInfo=this.AV8XMLKeyInfo;
         aP3_errorMsg=this.AV16errorMsg;
         aP4_error=this.AV15error;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((getkeyinfo)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            // The exception is logged to the event log under "Design" before it propagates out of
            // the thread-pool callback.
            throw e;
         }
      }

      void executePrivate( )
      {
         // A null or all-blank thumbprint, checked after right-trimming, means no certificate was
         // found for this company and date. An exception here is not caught, so cleanup would be
         // skipped.
         new getcertificadoempresa(context ).execute(  AV11empresaId,  AV17fecha,  0, out  AV14CertificadoThumbPrint) ;
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV14CertificadoThumbPrint)) )
         {
            AV15error = true;
            AV16errorMsg = "No se encuentra el certificado en la base de datos";
         }
         else
         {
            try
            {
               new getcertificado(context ).execute(  AV14CertificadoThumbPrint, out  AV10anyobject) ;
               AV8XMLKeyInfo = AV9CryptoUtils.keyinfo(AV10anyobject);
               // An empty issuer name in the extracted key info is treated as a failed certificate
               // read.
               if ( StringUtil.StrCmp(AV8XMLKeyInfo.gxTpr_X509issuername, "") == 0 )
               {
                  AV15error = true;
                  AV16errorMsg = "No se pudo recuperar el certificado";
               }
            }
            catch ( Exception e )
            {
               // Any exception from loading the certificate or extracting its key info becomes the
               // error message as the full exception text.
               AV16errorMsg = e.ToString();
               AV15error = true;
            }
         }
         cleanup();
      }

      public void cleanup( )
      {
         CloseOpenCursors();
         // Only an instance built with the parameterless constructor closes the context's
         // connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the thumbprint, the certificate holder, the crypto helper and the context error
      /// code before each run.
      /// </summary>
      public override void initialize( )
      {
         AV14CertificadoThumbPrint = "";
         AV10anyobject = new object();
         AV9CryptoUtils = new SdtCryptoUtils(context);
         context.Gx_err = 0;
      }

      long AV11empresaId ;
      DateTime AV17fecha ;
      private bool AV15error ;
      private string AV14CertificadoThumbPrint ;
      private string AV16errorMsg ;
      private SdtCryptoUtils AV9CryptoUtils ;
      private SdtXMLKeyInfo aP2_XMLKeyInfo ;
      private string aP3_errorMsg ;
      private bool aP4_error ;
      private object AV10anyobject ;
      private SdtXMLKeyInfo AV8XMLKeyInfo ;
   }

}
