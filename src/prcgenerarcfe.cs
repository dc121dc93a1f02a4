/*
 * Builds the XML of one electronic invoice, signs it with the company's certificate, and saves
 * either the signed result or an error text on the invoice. executePrivate loads the invoice and
 * asks getkeyinfo for key info valid on the emission date. It then fetches the certificate
 * thumbprint and the certificate itself before Firmar signs. Firmar takes the timestamp, and CFE
 * writes the document through the shared writer AV17Xml, with WriteElements doing the filtering.
 * The signed XML, thumbprint, timestamp and digest are then put back on the invoice, which is
 * saved and committed in every case.
 */
using System;
using System.Globalization;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
/*
               File: PrcGenerarCFE
        Description: Generar y firmar el CFE
       Program type: Callable routine
*/
namespace GeneXus.Programs {
   public class prcgenerarcfe : GXProcedure
   {
      public prcgenerarcfe( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpresaId ,
                           DateTime aP1_FEFechaAlta ,
                           long aP2_FECabId )
      {
         this.AV8EmpresaId = aP0_EmpresaId;
         this.AV9FEFechaAlta = aP1_FEFechaAlta;
         this.AV10FECabId = aP2_FECabId;
         initialize();
         executePrivate();
      }

      // Without a usable certificate the reason is stored in FEError and the invoice stays unsigned.
      void executePrivate( )
      {
         AV11Factura.Load(AV8EmpresaId, AV9FEFechaAlta, AV10FECabId);
         // getkeyinfo and getcertificadoempresa both receive the emission date rather than
         // FEFechaAlta, so the key info and the certificate match the date on the document.
         new getkeyinfo(context ).execute(  AV8EmpresaId, AV11Factura.gxTpr_Feiddocfchemis, out  AV12XMLKeyInfo, out  AV13errorMsg, out  AV14error) ;
         if ( AV14error )
         {
            AV11Factura.gxTpr_Feerror = AV13errorMsg;
         }
         else
         {
            // An exception from the two lookups or from Firmar is caught below. Its message
            // becomes FEError, and the save still runs.
            try
            {
               // The 0 fills the type argument, which the lookup doesn't use to choose a row. An
               // empty thumbprint comes back when no certificate covers the date.
               new getcertificadoempresa(context ).execute(  AV8EmpresaId, AV11Factura.gxTpr_Feiddocfchemis, 0, out  AV15CertificadoThumbPrint) ;
               new getcertificado(context ).execute(  AV15CertificadoThumbPrint, out  AV16certificado) ;
               Firmar ();
            }
            catch ( Exception e )
            {
               AV11Factura.gxTpr_Feerror = e.Message;
            }
         }
         // Save runs on both branches, storing either the signature data or FEError.
         // CommitDataStores then commits the change under this procedure's name.
         AV11Factura.Save();
         context.CommitDataStores("prcgenerarcfe");
         cleanup();
      }

      // 'FIRMAR': an enveloped signature over the whole CFE, whose KeyInfo is getkeyinfo's.
      protected void Firmar( )
      {
         // The timestamp is taken before CFE() runs because CFE writes it into TmstFirma. The same
         // value later goes into Fecabtmstfirma, so the XML and the record agree.
         AV18TmstFirma = DateTimeUtil.Now( context);
         XmlDocument doc = new XmlDocument();
         doc.LoadXml(CFE());
         SignedXml signedXml = new SignedXml(doc);
         signedXml.SigningKey = ((X509Certificate2)AV16certificado).GetRSAPrivateKey();
         // An empty URI references the whole document. The enveloped transform keeps the Signature
         // element, which is appended inside that same document, out of the digest.
         Reference reference = new Reference("");
         reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
         signedXml.AddReference(reference);
         // The KeyInfo is built from getkeyinfo's Base64 certificate, issuer and serial, not from
         // the certificate that supplies the private key.
         KeyInfoX509Data x509Data = new KeyInfoX509Data(Convert.FromBase64String(AV12XMLKeyInfo.gxTpr_X509certificate));
         x509Data.AddIssuerSerial(AV12XMLKeyInfo.gxTpr_X509issuername, AV12XMLKeyInfo.gxTpr_X509serialnumber);
         signedXml.KeyInfo = new KeyInfo();
         signedXml.KeyInfo.AddClause(x509Data);
         signedXml.ComputeSignature();
         // The signature becomes the last child of the CFE root. ImportNode is needed because
         // GetXml returns an element owned by a different XmlDocument.
         doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
         AV11Factura.gxTpr_Fexmlfirmadosinsobre = doc.OuterXml;
         AV11Factura.gxTpr_Fecertificadothumbprint = AV15CertificadoThumbPrint;
         AV11Factura.gxTpr_Fecabtmstfirma = AV18TmstFirma;
         // DigestValue is only filled by ComputeSignature, so this line must come after it. The
         // receipt shortens this Base64 digest to its security code.
         AV11Factura.gxTpr_Fehash = Convert.ToBase64String(reference.DigestValue);
         // Clearing FEError after a successful signature removes any message stored by an earlier
         // failed run.
         AV11Factura.gxTv_SdtFacturaElectronica_Feerror_SetNull();
      }

      // The CFE in DGI's element names; an empty or zero value leaves its element out.
      protected string CFE( )
      {
         SdtFacturaElectronica f = AV11Factura;
         StringBuilder xml = new StringBuilder();
         AV17Xml = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true });
         AV17Xml.WriteStartElement("CFE", "http://cfe.dgi.gub.uy");
         AV17Xml.WriteAttributeString("version", "1.0");
         // Type codes below 111 open eTck and all others open eFact. For example, 101 or 102 gives
         // eTck, and 111 or 112 gives eFact.
         AV17Xml.WriteStartElement(( f.gxTpr_Feiddoctipocfe < 111 ) ? "eTck" : "eFact");
         // The zzz specifier appends the local UTC offset, such as -03:00.
         AV17Xml.WriteElementString("TmstFirma", AV18TmstFirma.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture));
         AV17Xml.WriteStartElement("Encabezado");
         AV17Xml.WriteStartElement("IdDoc");
         WriteElements("TipoCFE", f.gxTpr_Feiddoctipocfe, "FchEmis", f.gxTpr_Feiddocfchemis, "FmaPago", f.gxTpr_Feiddocfmapago,
                       "FchVenc", f.gxTpr_Feiddocfchvenc);
         AV17Xml.WriteEndElement();
         AV17Xml.WriteStartElement("Emisor");
         WriteElements("RUCEmisor", f.gxTpr_Feemirucemisor, "RznSoc", f.gxTpr_Feemirznsoc, "NomComercial", f.gxTpr_Feeminomcomercial,
                       "GiroEmis", f.gxTpr_Feemigiroemis);
         for ( int i = 1 ; i <= f.gxTpr_Emitelefonos.Count ; i++ )
         {
            // Each phone becomes its own Telefono element, and an empty phone is skipped.
            WriteElements("Telefono", ((SdtFacturaElectronica_EmiTelefonos)f.gxTpr_Emitelefonos.Item(i)).gxTpr_Feemitelefono);
         }
         WriteElements("CorreoEmisor", f.gxTpr_Feemicorreoemisor, "CdgDGISucur", f.gxTpr_Feemicdgdgisucur, "DomFiscal", f.gxTpr_Feemidomfiscal,
                       "Ciudad", f.gxTpr_Feemiciudad, "Departamento", f.gxTpr_Feemidepartamento);
         AV17Xml.WriteEndElement();
         AV17Xml.WriteStartElement("Receptor");
         WriteElements("TipoDocRecep", f.gxTpr_Ferectipodocrecep, "CodPaisRecep", f.gxTpr_Fereccodpaisrecep, "DocRecep", f.gxTpr_Ferecdocrecep,
                       "RznSocRecep", f.gxTpr_Ferecrznsocrecep, "DirRecep", f.gxTpr_Ferecdirrecep, "CiudadRecep", f.gxTpr_Ferecciudadrecep,
                       "DeptoRecep", f.gxTpr_Ferecdeptorecep);
         AV17Xml.WriteEndElement();
         AV17Xml.WriteStartElement("Totales");
         WriteElements("TpoMoneda", f.gxTpr_Fetottpomoneda, "MntNoGrv", f.gxTpr_Fetotmntnogrv, "MntNetoIVATasaBasica", f.gxTpr_Fetotmntnetoivatasabasica,
                       "IVATasaBasica", f.gxTpr_Fetotivatasabasica, "MntIVATasaBasica", f.gxTpr_Fetotmntivatasabasica, "MntTotal", f.gxTpr_Fetotmnttotal,
                       "CantLinDet", f.gxTpr_Fetotcantlindet, "MntPagar", f.gxTpr_Fetotmntpagar);
         AV17Xml.WriteEndElement();
         // This closes Encabezado, so Detalle and Referencia are its siblings inside eTck or
         // eFact.
         AV17Xml.WriteEndElement();
         AV17Xml.WriteStartElement("Detalle");
         for ( int i = 1 ; i <= f.gxTpr_Detalle.Count ; i++ )
         {
            SdtFacturaElectronica_Detalle item = (SdtFacturaElectronica_Detalle)f.gxTpr_Detalle.Item(i);
            AV17Xml.WriteStartElement("Item");
            WriteElements("NroLinDet", item.gxTpr_Detnrolindet, "IndFact", item.gxTpr_Detindfact, "NomItem", item.gxTpr_Detnomitem,
                          "DscItem", item.gxTpr_Detdscitem, "Cantidad", item.gxTpr_Detcantidad, "UniMed", item.gxTpr_Detunimed,
                          "PrecioUnitario", item.gxTpr_Detpreciounitario, "MontoItem", item.gxTpr_Detmontoitem);
            AV17Xml.WriteEndElement();
         }
         AV17Xml.WriteEndElement();
         // Referencia is written only when there are references, while Detalle is written even
         // with no items.
         if ( f.gxTpr_Referencia.Count > 0 )
         {
            AV17Xml.WriteStartElement("Referencia");
            for ( int i = 1 ; i <= f.gxTpr_Referencia.Count ; i++ )
            {
               SdtFacturaElectronica_Referencia referencia = (SdtFacturaElectronica_Referencia)f.gxTpr_Referencia.Item(i);
               AV17Xml.WriteStartElement("Referencia");
               WriteElements("NroLinRef", referencia.gxTpr_Refnrolinref, "IndGlobal", referencia.gxTpr_Refindglobal, "RazonRef", referencia.gxTpr_Refrazonref);
               AV17Xml.WriteEndElement();
            }
            AV17Xml.WriteEndElement();
         }
         // These two calls close eTck or eFact and then CFE. Close flushes the writer, which has
         // to happen before the StringBuilder is read.
         AV17Xml.WriteEndElement();
         AV17Xml.WriteEndElement();
         AV17Xml.Close();
         return xml.ToString();
      }

      // Each name is followed by its value; a date is written as yyyy-MM-dd.
      protected void WriteElements( params object[] nameValues )
      {
         for ( int i = 0 ; i < nameValues.Length ; i += 2 )
         {
            object value = nameValues[i + 1];
            // A date equal to DateTime.MinValue becomes "" and is skipped. Null becomes "" through
            // Convert.ToString. Other values use invariant formatting, so a decimal keeps its
            // scale: 12.50m gives 12.50.
            string text = ( value is DateTime d ) ? ( ( d == DateTime.MinValue ) ? "" : d.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) ) : Convert.ToString(value, CultureInfo.InvariantCulture);
            // The test is made on the text. A short or long 0 gives "0" and is dropped, blank text
            // is dropped, and " ABC " is written trimmed as ABC.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( text)) && ( StringUtil.StrCmp(text, "0") != 0 ) )
            {
               AV17Xml.WriteElementString((string)nameValues[i], StringUtil.Trim( text));
            }
         }
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV11Factura = new SdtFacturaElectronica(context);
         AV13errorMsg = "";
         AV15CertificadoThumbPrint = "";
         context.Gx_err = 0;
      }

      private long AV8EmpresaId ;
      private long AV10FECabId ;
      private DateTime AV9FEFechaAlta ;
      private DateTime AV18TmstFirma ;
      private bool AV14error ;
      private string AV13errorMsg ;
      private string AV15CertificadoThumbPrint ;
      private object AV16certificado ;
      private SdtXMLKeyInfo AV12XMLKeyInfo ;
      private XmlWriter AV17Xml ;
      private SdtFacturaElectronica AV11Factura ;
   }

}
