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

      /// <summary>
      /// Builds the invoice's CFE and signs it with the certificate that is valid on its issue date.
      /// Without a usable certificate the reason is stored in FEError and the invoice stays unsigned.
      /// </summary>
      void executePrivate( )
      {
         AV11FacturaElectronica.Load(AV8EmpresaId, AV9FEFechaAlta, AV10FECabId);
         new getkeyinfo(context ).execute(  AV8EmpresaId, AV11FacturaElectronica.gxTpr_Feiddocfchemis, out  AV12XMLKeyInfo, out  AV13errorMsg, out  AV14error) ;
         if ( AV14error )
         {
            AV11FacturaElectronica.gxTpr_Feerror = AV13errorMsg;
         }
         else
         {
            try
            {
               new getcertificadoempresa(context ).execute(  AV8EmpresaId, AV11FacturaElectronica.gxTpr_Feiddocfchemis, 0, out  AV15CertificadoThumbPrint) ;
               new getcertificado(context ).execute(  AV15CertificadoThumbPrint, out  AV16certificado) ;
               /* Execute user subroutine: 'FIRMAR' */
               S111 ();
            }
            catch ( Exception e )
            {
               AV11FacturaElectronica.gxTpr_Feerror = e.Message;
            }
         }
         AV11FacturaElectronica.Save();
         context.CommitDataStores("prcgenerarcfe");
         cleanup();
      }

      /// <summary>
      /// 'FIRMAR': an enveloped signature over the whole CFE, whose KeyInfo is getkeyinfo's.
      /// </summary>
      protected void S111( )
      {
         AV18TmstFirma = DateTimeUtil.Now( context);
         XmlDocument doc = new XmlDocument();
         doc.PreserveWhitespace = true;
         doc.LoadXml(CFE());
         SignedXml signedXml = new SignedXml(doc);
         signedXml.SigningKey = ((X509Certificate2)AV16certificado).GetRSAPrivateKey();
         Reference reference = new Reference("");
         reference.AddTransform(new XmlDsigEnvelopedSignatureTransform());
         signedXml.AddReference(reference);
         KeyInfoX509Data x509Data = new KeyInfoX509Data(Convert.FromBase64String(AV12XMLKeyInfo.gxTpr_X509certificate));
         x509Data.AddSubjectName(AV12XMLKeyInfo.gxTpr_X509subjectname);
         x509Data.AddIssuerSerial(AV12XMLKeyInfo.gxTpr_X509issuername, AV12XMLKeyInfo.gxTpr_X509serialnumber);
         signedXml.KeyInfo = new KeyInfo();
         signedXml.KeyInfo.AddClause(x509Data);
         signedXml.ComputeSignature();
         doc.DocumentElement.AppendChild(doc.ImportNode(signedXml.GetXml(), true));
         AV11FacturaElectronica.gxTpr_Fexmlfirmadosinsobre = doc.OuterXml;
         AV11FacturaElectronica.gxTpr_Fecertificadothumbprint = AV15CertificadoThumbPrint;
         AV11FacturaElectronica.gxTpr_Fecabtmstfirma = AV18TmstFirma;
         AV11FacturaElectronica.gxTpr_Fehash = Convert.ToBase64String(reference.DigestValue);
         AV11FacturaElectronica.gxTv_SdtFacturaElectronica_Feerror_SetNull();
      }

      /// <summary>
      /// The CFE in DGI's element names; an empty or zero value leaves its element out.
      /// </summary>
      protected string CFE( )
      {
         SdtFacturaElectronica f = AV11FacturaElectronica;
         StringBuilder xml = new StringBuilder();
         AV17XMLWriter = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true });
         AV17XMLWriter.WriteStartElement("CFE", "http://cfe.dgi.gub.uy");
         AV17XMLWriter.WriteAttributeString("version", "1.0");
         AV17XMLWriter.WriteStartElement(( f.gxTpr_Feiddoctipocfe < 111 ) ? "eTck" : "eFact");
         AV17XMLWriter.WriteElementString("TmstFirma", AV18TmstFirma.ToString("yyyy-MM-ddTHH:mm:sszzz", CultureInfo.InvariantCulture));
         AV17XMLWriter.WriteStartElement("Encabezado");
         AV17XMLWriter.WriteStartElement("IdDoc");
         WriteElement("TipoCFE", f.gxTpr_Feiddoctipocfe);
         WriteElement("FchEmis", Fecha(f.gxTpr_Feiddocfchemis));
         WriteElement("FmaPago", f.gxTpr_Feiddocfmapago);
         WriteElement("FchVenc", Fecha(f.gxTpr_Feiddocfchvenc));
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteStartElement("Emisor");
         WriteElement("RUCEmisor", f.gxTpr_Feemirucemisor);
         WriteElement("RznSoc", f.gxTpr_Feemirznsoc);
         WriteElement("NomComercial", f.gxTpr_Feeminomcomercial);
         WriteElement("GiroEmis", f.gxTpr_Feemigiroemis);
         for ( int i = 1 ; i <= f.gxTpr_Emitelefonos.Count ; i++ )
         {
            WriteElement("Telefono", ((SdtFacturaElectronica_EmiTelefonos)f.gxTpr_Emitelefonos.Item(i)).gxTpr_Feemitelefono);
         }
         WriteElement("CorreoEmisor", f.gxTpr_Feemicorreoemisor);
         WriteElement("CdgDGISucur", f.gxTpr_Feemicdgdgisucur);
         WriteElement("DomFiscal", f.gxTpr_Feemidomfiscal);
         WriteElement("Ciudad", f.gxTpr_Feemiciudad);
         WriteElement("Departamento", f.gxTpr_Feemidepartamento);
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteStartElement("Receptor");
         WriteElement("TipoDocRecep", f.gxTpr_Ferectipodocrecep);
         WriteElement("CodPaisRecep", f.gxTpr_Fereccodpaisrecep);
         WriteElement("DocRecep", f.gxTpr_Ferecdocrecep);
         WriteElement("RznSocRecep", f.gxTpr_Ferecrznsocrecep);
         WriteElement("DirRecep", f.gxTpr_Ferecdirrecep);
         WriteElement("CiudadRecep", f.gxTpr_Ferecciudadrecep);
         WriteElement("DeptoRecep", f.gxTpr_Ferecdeptorecep);
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteStartElement("Totales");
         WriteElement("TpoMoneda", f.gxTpr_Fetottpomoneda);
         WriteElement("MntNoGrv", f.gxTpr_Fetotmntnogrv);
         WriteElement("MntNetoIVATasaBasica", f.gxTpr_Fetotmntnetoivatasabasica);
         WriteElement("IVATasaBasica", f.gxTpr_Fetotivatasabasica);
         WriteElement("MntIVATasaBasica", f.gxTpr_Fetotmntivatasabasica);
         WriteElement("MntTotal", f.gxTpr_Fetotmnttotal);
         WriteElement("CantLinDet", f.gxTpr_Fetotcantlindet);
         WriteElement("MntPagar", f.gxTpr_Fetotmntpagar);
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteStartElement("Detalle");
         for ( int i = 1 ; i <= f.gxTpr_Detalle.Count ; i++ )
         {
            SdtFacturaElectronica_Detalle item = (SdtFacturaElectronica_Detalle)f.gxTpr_Detalle.Item(i);
            AV17XMLWriter.WriteStartElement("Item");
            WriteElement("NroLinDet", item.gxTpr_Detnrolindet);
            WriteElement("IndFact", item.gxTpr_Detindfact);
            WriteElement("NomItem", item.gxTpr_Detnomitem);
            WriteElement("DscItem", item.gxTpr_Detdscitem);
            WriteElement("Cantidad", item.gxTpr_Detcantidad);
            WriteElement("UniMed", item.gxTpr_Detunimed);
            WriteElement("PrecioUnitario", item.gxTpr_Detpreciounitario);
            WriteElement("MontoItem", item.gxTpr_Detmontoitem);
            AV17XMLWriter.WriteEndElement();
         }
         AV17XMLWriter.WriteEndElement();
         if ( f.gxTpr_Referencia.Count > 0 )
         {
            AV17XMLWriter.WriteStartElement("Referencia");
            for ( int i = 1 ; i <= f.gxTpr_Referencia.Count ; i++ )
            {
               SdtFacturaElectronica_Referencia referencia = (SdtFacturaElectronica_Referencia)f.gxTpr_Referencia.Item(i);
               AV17XMLWriter.WriteStartElement("Referencia");
               WriteElement("NroLinRef", referencia.gxTpr_Refnrolinref);
               WriteElement("IndGlobal", referencia.gxTpr_Refindglobal);
               WriteElement("RazonRef", referencia.gxTpr_Refrazonref);
               AV17XMLWriter.WriteEndElement();
            }
            AV17XMLWriter.WriteEndElement();
         }
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.WriteEndElement();
         AV17XMLWriter.Close();
         return xml.ToString();
      }

      protected void WriteElement( string name ,
                                   object value )
      {
         string text = Convert.ToString(value, CultureInfo.InvariantCulture);
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( text)) && ( StringUtil.StrCmp(text, "0") != 0 ) )
         {
            AV17XMLWriter.WriteElementString(name, StringUtil.Trim( text));
         }
      }

      protected string Fecha( DateTime value )
      {
         return ( value == DateTime.MinValue ) ? "" : value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
      }

      public void cleanup( )
      {
         exitApplication();
      }

      public override void initialize( )
      {
         AV11FacturaElectronica = new SdtFacturaElectronica(context);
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
      private XmlWriter AV17XMLWriter ;
      private SdtFacturaElectronica AV11FacturaElectronica ;
   }

}
