/*
 * Wraps one facturaelectronica_bc object and exposes a chosen set of its attributes as gxTpr_
 * properties, along with its three collections and its Load, Save, Delete, Success and GetMessages
 * calls. Callers Load an invoice by company, date and id, read or change properties, and then
 * Save; the receipt report and prcgenerarcfe both work this way. Most attributes come as a pair on
 * bc: an A-prefixed value and an n-prefixed flag. Setters clear the flag before storing the value.
 * SetNull methods set the flag and reset the value to "", 0 or DateTime.MinValue.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
/*
               File: FacturaElectronica
        Description: Factura Electronica
*/
namespace GeneXus.Programs {
   /// <summary>
   /// The invoice as a business component: its members read and write the attributes of
   /// facturaelectronica_bc.
   /// </summary>
   public class SdtFacturaElectronica
   {
      public SdtFacturaElectronica( IGxContext context )
      {
         // The bc created here is this object's only state. Every member reads or writes it, so an
         // instance shows whatever bc starts with until Load fills it.
         bc = new facturaelectronica_bc(context);
      }

      public void Save( )
      {
         // Save, Delete, Success and GetMessages pass straight through to bc and keep nothing of
         // their own. prcgenerarcfe follows Save with CommitDataStores.
         bc.Save();
      }

      public void Load( long EmpresaId ,
                        DateTime FEFechaAlta ,
                        long FECabId )
      {
         // The three arguments are the invoice's key, in the same order as Empresaid, Fefechaalta
         // and Fecabid. The report and prcgenerarcfe pass their own three arguments straight
         // through.
         bc.Load(EmpresaId, FEFechaAlta, FECabId);
      }

      public void Delete( )
      {
         bc.Delete();
      }

      public bool Success( )
      {
         // Returns bc's answer unchanged, so any result of the last Save, Load or Delete comes
         // from bc alone.
         return bc.Success();
      }

      public IGxCollection GetMessages( )
      {
         return bc.GetMessages();
      }

      public GxSimpleCollection gxTpr_Detalle
      {
         // The collection comes from bc as is. The report and CFE() read items 1 to Count and cast
         // each one to SdtFacturaElectronica_Detalle.
         get { return bc.gxTv_SdtFacturaElectronica_Detalle ; }
      }

      public GxSimpleCollection gxTpr_Emitelefonos
      {
         // CFE() casts these items to SdtFacturaElectronica_EmiTelefonos and writes one Telefono
         // element for each non-empty phone.
         get { return bc.gxTv_SdtFacturaElectronica_Emitelefonos ; }
      }

      public GxSimpleCollection gxTpr_Referencia
      {
         // CFE() writes the Referencia block only when this collection holds at least one item.
         get { return bc.gxTv_SdtFacturaElectronica_Referencia ; }
      }

      /// <summary>
      /// Every setter of this form sets bc's n-prefixed flag to false before storing the value, so
      /// assigning "" still leaves the flag false.
      /// </summary>
      public string gxTpr_Fefacturaidunico { get { return bc.A321FEFacturaIdUnico ; } set { bc.n321FEFacturaIdUnico = false; bc.A321FEFacturaIdUnico = value; } }
      /// <summary>
      /// SetNull sets the flag true and stores "". A SetNull and an assignment of "" therefore
      /// leave the same value and differ only in the flag.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Fefacturaidunico_SetNull( ) { bc.n321FEFacturaIdUnico = true; bc.A321FEFacturaIdUnico = ""; }
      /// <summary>
      /// Short attributes follow the same rule, with 0 as the value SetNull stores.
      /// </summary>
      public short gxTpr_Fefacturasincronizada { get { return bc.A324FEFacturaSincronizada ; } set { bc.n324FEFacturaSincronizada = false; bc.A324FEFacturaSincronizada = value; } }
      public void gxTv_SdtFacturaElectronica_Fefacturasincronizada_SetNull( ) { bc.n324FEFacturaSincronizada = true; bc.A324FEFacturaSincronizada = 0; }
      /// <summary>
      /// Many attributes, this one included, have a SetNull here but no property, so through this
      /// class they can only be cleared.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Fefininterfase_SetNull( ) { bc.n344FEFinInterfase = true; bc.A344FEFinInterfase = 0; }
      public void gxTv_SdtFacturaElectronica_Feidunico_SetNull( ) { bc.n378FEIDUnico = true; bc.A378FEIDUnico = ""; }
      public void gxTv_SdtFacturaElectronica_Ferespuestaconfirmada_SetNull( ) { bc.n384FERespuestaConfirmada = true; bc.A384FERespuestaConfirmada = 0; }
      public void gxTv_SdtFacturaElectronica_Fecarucemisor_SetNull( ) { bc.n500FECARUCEmisor = true; bc.A500FECARUCEmisor = 0; }
      public void gxTv_SdtFacturaElectronica_Fecatipodocmdte_SetNull( ) { bc.n501FECATipoDocMdte = true; bc.A501FECATipoDocMdte = 0; }
      public void gxTv_SdtFacturaElectronica_Fecapais_SetNull( ) { bc.n502FECAPais = true; bc.A502FECAPais = ""; }
      public void gxTv_SdtFacturaElectronica_Fecadocmdte_SetNull( ) { bc.n503FECADocMdte = true; bc.A503FECADocMdte = ""; }
      public void gxTv_SdtFacturaElectronica_Fecanombremdte_SetNull( ) { bc.n504FECANombreMdte = true; bc.A504FECANombreMdte = ""; }
      public void gxTv_SdtFacturaElectronica_Fecaencriptada_SetNull( ) { bc.n505FECAEncriptada = true; bc.A505FECAEncriptada = ""; }
      /// <summary>
      /// Firmar stores here the thumbprint that getcertificadoempresa returned for the certificate
      /// used to sign.
      /// </summary>
      public string gxTpr_Fecertificadothumbprint { get { return bc.A512FECertificadoThumbPrint ; } set { bc.n512FECertificadoThumbPrint = false; bc.A512FECertificadoThumbPrint = value; } }
      public void gxTv_SdtFacturaElectronica_Fecertificadothumbprint_SetNull( ) { bc.n512FECertificadoThumbPrint = true; bc.A512FECertificadoThumbPrint = ""; }
      public void gxTv_SdtFacturaElectronica_Fefacturaenuso_SetNull( ) { bc.n513FEFacturaEnUso = true; bc.A513FEFacturaEnUso = 0; }
      public void gxTv_SdtFacturaElectronica_Feqrimagename_SetNull( ) { bc.n315FEQRImageName = true; bc.A315FEQRImageName = ""; }
      public void gxTv_SdtFacturaElectronica_Feqrimagetype_SetNull( ) { bc.n316FEQRImageType = true; bc.A316FEQRImageType = ""; }
      /// <summary>
      /// Empresaid, Fefechaalta and Fecabid have no flag: their setters write the value alone, and
      /// no SetNull exists for them.
      /// </summary>
      public long gxTpr_Empresaid { get { return bc.A1EmpresaId ; } set { bc.A1EmpresaId = value; } }
      public void gxTv_SdtFacturaElectronica_Sobreid_SetNull( ) { bc.n157SobreId = true; bc.A157SobreId = 0; }
      public void gxTv_SdtFacturaElectronica_Sobreeeid_SetNull( ) { bc.n236SobreEEId = true; bc.A236SobreEEId = 0; }
      public DateTime gxTpr_Fefechaalta { get { return bc.A2FEFechaAlta ; } set { bc.A2FEFechaAlta = value; } }
      public long gxTpr_Fecabid { get { return bc.A3FECabId ; } set { bc.A3FECabId = value; } }
      /// <summary>
      /// The report turns this code into a name through TipoCFE, and CFE() uses it to choose
      /// between eTck and eFact.
      /// </summary>
      public short gxTpr_Feiddoctipocfe { get { return bc.A4FEIDDocTipoCFE ; } set { bc.n4FEIDDocTipoCFE = false; bc.A4FEIDDocTipoCFE = value; } }
      public void gxTv_SdtFacturaElectronica_Feiddoctipocfe_SetNull( ) { bc.n4FEIDDocTipoCFE = true; bc.A4FEIDDocTipoCFE = 0; }
      /// <summary>
      /// Serie and number can be cleared here but are not among the values CFE() writes into IdDoc.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Feiddocserie_SetNull( ) { bc.n5FEIDDocSerie = true; bc.A5FEIDDocSerie = ""; }
      public void gxTv_SdtFacturaElectronica_Feiddocnro_SetNull( ) { bc.n6FEIDDocNro = true; bc.A6FEIDDocNro = 0; }
      /// <summary>
      /// prcgenerarcfe uses this date to pick both the key info and the certificate. After SetNull
      /// it holds DateTime.MinValue, which WriteElements leaves out of IdDoc.
      /// </summary>
      public DateTime gxTpr_Feiddocfchemis { get { return bc.A7FEIDDocFchEmis ; } set { bc.n7FEIDDocFchEmis = false; bc.A7FEIDDocFchEmis = value; } }
      public void gxTv_SdtFacturaElectronica_Feiddocfchemis_SetNull( ) { bc.n7FEIDDocFchEmis = true; bc.A7FEIDDocFchEmis = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Feiddoctipotraslado_SetNull( ) { bc.n8FEIDDocTipoTraslado = true; bc.A8FEIDDocTipoTraslado = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddocindpropiedadtype_SetNull( ) { bc.n520FEIDDOCIndPropiedadType = true; bc.A520FEIDDOCIndPropiedadType = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddoctipodocprop_SetNull( ) { bc.n521FEIDDOCTipoDocProp = true; bc.A521FEIDDOCTipoDocProp = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddoccodpaisprop_SetNull( ) { bc.n522FEIDDOCCodPaisProp = true; bc.A522FEIDDOCCodPaisProp = ""; }
      public void gxTv_SdtFacturaElectronica_Feiddocdocprop_SetNull( ) { bc.n523FEIDDOCDocProp = true; bc.A523FEIDDOCDocProp = ""; }
      public void gxTv_SdtFacturaElectronica_Feiddocdocpropext_SetNull( ) { bc.n524FEIDDOCDocPropExt = true; bc.A524FEIDDOCDocPropExt = ""; }
      public void gxTv_SdtFacturaElectronica_Feiddocrznsoctype_SetNull( ) { bc.n525FEIDDOCRznSocType = true; bc.A525FEIDDOCRznSocType = ""; }
      public void gxTv_SdtFacturaElectronica_Feiddocperiododesde_SetNull( ) { bc.n9FEIDDocPeriodoDesde = true; bc.A9FEIDDocPeriodoDesde = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Feiddocperiodohasta_SetNull( ) { bc.n10FEIDDocPeriodoHasta = true; bc.A10FEIDDocPeriodoHasta = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Feiddocmntbruto_SetNull( ) { bc.n11FEIDDocMntBruto = true; bc.A11FEIDDocMntBruto = 0; }
      /// <summary>
      /// Written in IdDoc as FmaPago after TipoCFE and FchEmis. A value of 0, as left by SetNull,
      /// is omitted.
      /// </summary>
      public short gxTpr_Feiddocfmapago { get { return bc.A12FEIDDocFmaPago ; } set { bc.n12FEIDDocFmaPago = false; bc.A12FEIDDocFmaPago = value; } }
      public void gxTv_SdtFacturaElectronica_Feiddocfmapago_SetNull( ) { bc.n12FEIDDocFmaPago = true; bc.A12FEIDDocFmaPago = 0; }
      /// <summary>
      /// FchVenc reaches the XML only when it holds a date other than DateTime.MinValue.
      /// </summary>
      public DateTime gxTpr_Feiddocfchvenc { get { return bc.A13FEIDDocFchVenc ; } set { bc.n13FEIDDocFchVenc = false; bc.A13FEIDDocFchVenc = value; } }
      public void gxTv_SdtFacturaElectronica_Feiddocfchvenc_SetNull( ) { bc.n13FEIDDocFchVenc = true; bc.A13FEIDDocFchVenc = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Feiddocclauventa_SetNull( ) { bc.n311FEIDDocClauVenta = true; bc.A311FEIDDocClauVenta = ""; }
      public void gxTv_SdtFacturaElectronica_Feiddocmodventa_SetNull( ) { bc.n312FEIDDocModVenta = true; bc.A312FEIDDocModVenta = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddocviatransp_SetNull( ) { bc.n313FEIDDocViaTransp = true; bc.A313FEIDDocViaTransp = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddocindivaaldiatype_SetNull( ) { bc.n516FEIDDOCIndIVAalDiaType = true; bc.A516FEIDDOCIndIVAalDiaType = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddocsecprof_SetNull( ) { bc.n517FEIDDOCSecProf = true; bc.A517FEIDDOCSecProf = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddocindpagcta3ros_SetNull( ) { bc.n518FEIDDOCIndPagCta3ros = true; bc.A518FEIDDOCIndPagCta3ros = 0; }
      public void gxTv_SdtFacturaElectronica_Feiddocindcobpropia_SetNull( ) { bc.n519FEIDDOCIndCobPropia = true; bc.A519FEIDDOCIndCobPropia = 0; }
      /// <summary>
      /// The report prints this number after "RUC ". SetNull leaves 0, which the XML omits,
      /// although the receipt still prints RUC 0.
      /// </summary>
      public long gxTpr_Feemirucemisor { get { return bc.A14FEEMIRUCEmisor ; } set { bc.n14FEEMIRUCEmisor = false; bc.A14FEEMIRUCEmisor = value; } }
      public void gxTv_SdtFacturaElectronica_Feemirucemisor_SetNull( ) { bc.n14FEEMIRUCEmisor = true; bc.A14FEEMIRUCEmisor = 0; }
      /// <summary>
      /// The receipt's first line is this name as stored, while the XML writes it trimmed.
      /// </summary>
      public string gxTpr_Feemirznsoc { get { return bc.A15FEEMIRznSoc ; } set { bc.n15FEEMIRznSoc = false; bc.A15FEEMIRznSoc = value; } }
      public void gxTv_SdtFacturaElectronica_Feemirznsoc_SetNull( ) { bc.n15FEEMIRznSoc = true; bc.A15FEEMIRznSoc = ""; }
      /// <summary>
      /// A blank trade name or business line is left out of Emisor instead of being written as an
      /// empty element.
      /// </summary>
      public string gxTpr_Feeminomcomercial { get { return bc.A16FEEMINomComercial ; } set { bc.n16FEEMINomComercial = false; bc.A16FEEMINomComercial = value; } }
      public void gxTv_SdtFacturaElectronica_Feeminomcomercial_SetNull( ) { bc.n16FEEMINomComercial = true; bc.A16FEEMINomComercial = ""; }
      public string gxTpr_Feemigiroemis { get { return bc.A17FEEMIGiroEmis ; } set { bc.n17FEEMIGiroEmis = false; bc.A17FEEMIGiroEmis = value; } }
      public void gxTv_SdtFacturaElectronica_Feemigiroemis_SetNull( ) { bc.n17FEEMIGiroEmis = true; bc.A17FEEMIGiroEmis = ""; }
      public string gxTpr_Feemicorreoemisor { get { return bc.A19FEEMICorreoEmisor ; } set { bc.n19FEEMICorreoEmisor = false; bc.A19FEEMICorreoEmisor = value; } }
      public void gxTv_SdtFacturaElectronica_Feemicorreoemisor_SetNull( ) { bc.n19FEEMICorreoEmisor = true; bc.A19FEEMICorreoEmisor = ""; }
      public void gxTv_SdtFacturaElectronica_Feemiemisucursal_SetNull( ) { bc.n20FEEMIEmiSucursal = true; bc.A20FEEMIEmiSucursal = ""; }
      /// <summary>
      /// This short has a property but no SetNull in this class, and the same holds for Feadenda.
      /// </summary>
      public short gxTpr_Feemicdgdgisucur { get { return bc.A21FEEMICdgDGISucur ; } set { bc.n21FEEMICdgDGISucur = false; bc.A21FEEMICdgDGISucur = value; } }
      /// <summary>
      /// The report joins DomFiscal and Ciudad with one space on a single line, so an empty city
      /// leaves only the trailing space.
      /// </summary>
      public string gxTpr_Feemidomfiscal { get { return bc.A22FEEMIDomFiscal ; } set { bc.n22FEEMIDomFiscal = false; bc.A22FEEMIDomFiscal = value; } }
      public void gxTv_SdtFacturaElectronica_Feemidomfiscal_SetNull( ) { bc.n22FEEMIDomFiscal = true; bc.A22FEEMIDomFiscal = ""; }
      public string gxTpr_Feemiciudad { get { return bc.A23FEEMICiudad ; } set { bc.n23FEEMICiudad = false; bc.A23FEEMICiudad = value; } }
      public void gxTv_SdtFacturaElectronica_Feemiciudad_SetNull( ) { bc.n23FEEMICiudad = true; bc.A23FEEMICiudad = ""; }
      public string gxTpr_Feemidepartamento { get { return bc.A24FEEMIDepartamento ; } set { bc.n24FEEMIDepartamento = false; bc.A24FEEMIDepartamento = value; } }
      public void gxTv_SdtFacturaElectronica_Feemidepartamento_SetNull( ) { bc.n24FEEMIDepartamento = true; bc.A24FEEMIDepartamento = ""; }
      /// <summary>
      /// Written to Receptor as TipoDocRecep; 0 is left out.
      /// </summary>
      public short gxTpr_Ferectipodocrecep { get { return bc.A25FERECTipoDocRecep ; } set { bc.n25FERECTipoDocRecep = false; bc.A25FERECTipoDocRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Ferectipodocrecep_SetNull( ) { bc.n25FERECTipoDocRecep = true; bc.A25FERECTipoDocRecep = 0; }
      public string gxTpr_Fereccodpaisrecep { get { return bc.A26FERECCodPaisRecep ; } set { bc.n26FERECCodPaisRecep = false; bc.A26FERECCodPaisRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Fereccodpaisrecep_SetNull( ) { bc.n26FERECCodPaisRecep = true; bc.A26FERECCodPaisRecep = ""; }
      /// <summary>
      /// The report prints the receiver's document in the second column, beside Ferecrznsocrecep in
      /// the first.
      /// </summary>
      public string gxTpr_Ferecdocrecep { get { return bc.A27FERECDocRecep ; } set { bc.n27FERECDocRecep = false; bc.A27FERECDocRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Ferecdocrecep_SetNull( ) { bc.n27FERECDocRecep = true; bc.A27FERECDocRecep = ""; }
      public string gxTpr_Ferecrznsocrecep { get { return bc.A28FERECRznSocRecep ; } set { bc.n28FERECRznSocRecep = false; bc.A28FERECRznSocRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Ferecrznsocrecep_SetNull( ) { bc.n28FERECRznSocRecep = true; bc.A28FERECRznSocRecep = ""; }
      public string gxTpr_Ferecdirrecep { get { return bc.A29FERECDirRecep ; } set { bc.n29FERECDirRecep = false; bc.A29FERECDirRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Ferecdirrecep_SetNull( ) { bc.n29FERECDirRecep = true; bc.A29FERECDirRecep = ""; }
      public string gxTpr_Ferecciudadrecep { get { return bc.A30FERECCiudadRecep ; } set { bc.n30FERECCiudadRecep = false; bc.A30FERECCiudadRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Ferecciudadrecep_SetNull( ) { bc.n30FERECCiudadRecep = true; bc.A30FERECCiudadRecep = ""; }
      public string gxTpr_Ferecdeptorecep { get { return bc.A31FERECDeptoRecep ; } set { bc.n31FERECDeptoRecep = false; bc.A31FERECDeptoRecep = value; } }
      public void gxTv_SdtFacturaElectronica_Ferecdeptorecep_SetNull( ) { bc.n31FERECDeptoRecep = true; bc.A31FERECDeptoRecep = ""; }
      public void gxTv_SdtFacturaElectronica_Ferecpaisrecep_SetNull( ) { bc.n296FERECPaisRecep = true; bc.A296FERECPaisRecep = ""; }
      public void gxTv_SdtFacturaElectronica_Fereccp_SetNull( ) { bc.n32FERECCP = true; bc.A32FERECCP = ""; }
      public void gxTv_SdtFacturaElectronica_Ferecinfoadicional_SetNull( ) { bc.n33FERECInfoAdicional = true; bc.A33FERECInfoAdicional = ""; }
      public void gxTv_SdtFacturaElectronica_Fereclugardestent_SetNull( ) { bc.n297FERECLugarDestEnt = true; bc.A297FERECLugarDestEnt = ""; }
      public void gxTv_SdtFacturaElectronica_Fereccompraid_SetNull( ) { bc.n298FERECCompraId = true; bc.A298FERECCompraId = ""; }
      /// <summary>
      /// As a string, any non-blank text is written to Totales trimmed.
      /// </summary>
      public string gxTpr_Fetottpomoneda { get { return bc.A34FETOTTpoMoneda ; } set { bc.n34FETOTTpoMoneda = false; bc.A34FETOTTpoMoneda = value; } }
      public void gxTv_SdtFacturaElectronica_Fetottpomoneda_SetNull( ) { bc.n34FETOTTpoMoneda = true; bc.A34FETOTTpoMoneda = ""; }
      public void gxTv_SdtFacturaElectronica_Fetottpocambio_SetNull( ) { bc.n35FETOTTpoCambio = true; bc.A35FETOTTpoCambio = 0; }
      /// <summary>
      /// Decimal values keep their scale in the XML, so only a value whose text is exactly "0" is
      /// left out.
      /// </summary>
      public decimal gxTpr_Fetotmntnogrv { get { return bc.A36FETOTMntNoGrv ; } set { bc.n36FETOTMntNoGrv = false; bc.A36FETOTMntNoGrv = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotmntnogrv_SetNull( ) { bc.n36FETOTMntNoGrv = true; bc.A36FETOTMntNoGrv = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntexpoyasim_SetNull( ) { bc.n37FETOTMntExpoyAsim = true; bc.A37FETOTMntExpoyAsim = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntimpuestoperc_SetNull( ) { bc.n38FETOTMntImpuestoPerc = true; bc.A38FETOTMntImpuestoPerc = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntivaensusp_SetNull( ) { bc.n39FETOTMntIVaenSusp = true; bc.A39FETOTMntIVaenSusp = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntnetoivatasamin_SetNull( ) { bc.n40FETOTMntNetoIvaTasaMin = true; bc.A40FETOTMntNetoIvaTasaMin = 0; }
      /// <summary>
      /// The receipt prints this as Neto with two decimals, through Importe.
      /// </summary>
      public decimal gxTpr_Fetotmntnetoivatasabasica { get { return bc.A41FETOTMntNetoIVATasaBasica ; } set { bc.n41FETOTMntNetoIVATasaBasica = false; bc.A41FETOTMntNetoIVATasaBasica = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotmntnetoivatasabasica_SetNull( ) { bc.n41FETOTMntNetoIVATasaBasica = true; bc.A41FETOTMntNetoIVATasaBasica = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntnetoivaotra_SetNull( ) { bc.n42FETOTMntNetoIVAOtra = true; bc.A42FETOTMntNetoIVAOtra = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotivatasamin_SetNull( ) { bc.n43FETOTIVATasaMin = true; bc.A43FETOTIVATasaMin = 0; }
      /// <summary>
      /// The rate goes into Totales as IVATasaBasica, but the receipt does not print it.
      /// </summary>
      public decimal gxTpr_Fetotivatasabasica { get { return bc.A44FETOTIVATasaBasica ; } set { bc.n44FETOTIVATasaBasica = false; bc.A44FETOTIVATasaBasica = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotivatasabasica_SetNull( ) { bc.n44FETOTIVATasaBasica = true; bc.A44FETOTIVATasaBasica = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntivatasamin_SetNull( ) { bc.n45FETOTMntIVATasaMin = true; bc.A45FETOTMntIVATasaMin = 0; }
      /// <summary>
      /// The receipt prints this as IVA; the XML writes it as MntIVATasaBasica.
      /// </summary>
      public decimal gxTpr_Fetotmntivatasabasica { get { return bc.A46FETOTMntIVATasaBasica ; } set { bc.n46FETOTMntIVATasaBasica = false; bc.A46FETOTMntIVATasaBasica = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotmntivatasabasica_SetNull( ) { bc.n46FETOTMntIVATasaBasica = true; bc.A46FETOTMntIVATasaBasica = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmntivaotra_SetNull( ) { bc.n47FETOTMntIVAOtra = true; bc.A47FETOTMntIVAOtra = 0; }
      /// <summary>
      /// Printed as Total and written as MntTotal in Totales.
      /// </summary>
      public decimal gxTpr_Fetotmnttotal { get { return bc.A48FETOTMntTotal ; } set { bc.n48FETOTMntTotal = false; bc.A48FETOTMntTotal = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotmnttotal_SetNull( ) { bc.n48FETOTMntTotal = true; bc.A48FETOTMntTotal = 0; }
      public void gxTv_SdtFacturaElectronica_Fetotmnttotretenido_SetNull( ) { bc.n49FETOTMntTotRetenido = true; bc.A49FETOTMntTotRetenido = 0; }
      /// <summary>
      /// Written as CantLinDet exactly as stored; nothing in this class derives it from Detalle's
      /// Count.
      /// </summary>
      public short gxTpr_Fetotcantlindet { get { return bc.A50FETOTCantLinDet ; } set { bc.n50FETOTCantLinDet = false; bc.A50FETOTCantLinDet = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotcantlindet_SetNull( ) { bc.n50FETOTCantLinDet = true; bc.A50FETOTCantLinDet = 0; }
      public decimal gxTpr_Fetotmntpagar { get { return bc.A55FETOTMntPagar ; } set { bc.n55FETOTMntPagar = false; bc.A55FETOTMntPagar = value; } }
      public void gxTv_SdtFacturaElectronica_Fetotmntpagar_SetNull( ) { bc.n55FETOTMntPagar = true; bc.A55FETOTMntPagar = 0; }
      /// <summary>
      /// After a signature this holds AV18TmstFirma, the same instant written into the TmstFirma
      /// element.
      /// </summary>
      public DateTime gxTpr_Fecabtmstfirma { get { return bc.A102FECabTmstFirma ; } set { bc.n102FECabTmstFirma = false; bc.A102FECabTmstFirma = value; } }
      public void gxTv_SdtFacturaElectronica_Fecabtmstfirma_SetNull( ) { bc.n102FECabTmstFirma = true; bc.A102FECabTmstFirma = DateTime.MinValue; }
      public string gxTpr_Fecabestadofactura { get { return bc.A103FECabEstadoFactura ; } set { bc.n103FECabEstadoFactura = false; bc.A103FECabEstadoFactura = value; } }
      public void gxTv_SdtFacturaElectronica_Fecabestadofactura_SetNull( ) { bc.n103FECabEstadoFactura = true; bc.A103FECabEstadoFactura = ""; }
      public void gxTv_SdtFacturaElectronica_Fecabaptaresumen_SetNull( ) { bc.n224FECabAptaResumen = true; bc.A224FECabAptaResumen = 0; }
      public void gxTv_SdtFacturaElectronica_Fecabfecharesumen_SetNull( ) { bc.n104FECabFechaResumen = true; bc.A104FECabFechaResumen = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Fecabsuperatope_SetNull( ) { bc.n225FECabSuperaTope = true; bc.A225FECabSuperaTope = 0; }
      public void gxTv_SdtFacturaElectronica_Fecaena_SetNull( ) { bc.n107FECAENA = true; bc.A107FECAENA = 0; }
      public void gxTv_SdtFacturaElectronica_Fecaednro_SetNull( ) { bc.n105FECAEDnro = true; bc.A105FECAEDnro = 0; }
      public void gxTv_SdtFacturaElectronica_Fecaehnro_SetNull( ) { bc.n106FECAEHnro = true; bc.A106FECAEHnro = 0; }
      public void gxTv_SdtFacturaElectronica_Fecaefa_SetNull( ) { bc.n108FECAEFA = true; bc.A108FECAEFA = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Fecaefvd_SetNull( ) { bc.n109FECAEFVD = true; bc.A109FECAEFVD = DateTime.MinValue; }
      public void gxTv_SdtFacturaElectronica_Fecaeespecial_SetNull( ) { bc.n527FECAEEspecial = true; bc.A527FECAEEspecial = 0; }
      public void gxTv_SdtFacturaElectronica_Fecaecausalcaeesp_SetNull( ) { bc.n528FECAECausalCAEEsp = true; bc.A528FECAECausalCAEEsp = 0; }
      public void gxTv_SdtFacturaElectronica_Fecfrucemisor_SetNull( ) { bc.n403FECFRucEmisor = true; bc.A403FECFRucEmisor = 0; }
      public void gxTv_SdtFacturaElectronica_Fecftipodocmdte_SetNull( ) { bc.n404FECFTipoDocMdte = true; bc.A404FECFTipoDocMdte = 0; }
      public void gxTv_SdtFacturaElectronica_Fecfpais_SetNull( ) { bc.n405FECFPais = true; bc.A405FECFPais = ""; }
      public void gxTv_SdtFacturaElectronica_Fecfdocmdte_SetNull( ) { bc.n406FECFDocMdte = true; bc.A406FECFDocMdte = ""; }
      public void gxTv_SdtFacturaElectronica_Fecfnombremdte_SetNull( ) { bc.n407FECFNombreMdte = true; bc.A407FECFNombreMdte = ""; }
      /// <summary>
      /// prcgenerarcfe sets this to getkeyinfo's message, or to an exception's message, when
      /// signing does not happen.
      /// </summary>
      public string gxTpr_Feerror { get { return bc.A154FEError ; } set { bc.n154FEError = false; bc.A154FEError = value; } }
      /// <summary>
      /// prcgenerarcfe calls this after a successful signature, leaving the flag set and the text
      /// empty.
      /// </summary>
      public void gxTv_SdtFacturaElectronica_Feerror_SetNull( ) { bc.n154FEError = true; bc.A154FEError = ""; }
      /// <summary>
      /// After Firmar this holds doc.OuterXml: the whole CFE with its Signature element as the last
      /// child of the root.
      /// </summary>
      public string gxTpr_Fexmlfirmadosinsobre { get { return bc.A156FEXMLFirmadoSinSobre ; } set { bc.n156FEXMLFirmadoSinSobre = false; bc.A156FEXMLFirmadoSinSobre = value; } }
      public void gxTv_SdtFacturaElectronica_Fexmlfirmadosinsobre_SetNull( ) { bc.n156FEXMLFirmadoSinSobre = true; bc.A156FEXMLFirmadoSinSobre = ""; }
      public void gxTv_SdtFacturaElectronica_Fexmlfirmadosinsobreadenda_SetNull( ) { bc.n209FEXMLFirmadoSinSobreAdenda = true; bc.A209FEXMLFirmadoSinSobreAdenda = ""; }
      public void gxTv_SdtFacturaElectronica_Fenroordid_SetNull( ) { bc.n340FENroOrdId = true; bc.A340FENroOrdId = 0; }
      public void gxTv_SdtFacturaElectronica_Fenroordidee_SetNull( ) { bc.n341FENroOrdIdEE = true; bc.A341FENroOrdIdEE = 0; }
      public string gxTpr_Feadenda { get { return bc.A179FEAdenda ; } set { bc.n179FEAdenda = false; bc.A179FEAdenda = value; } }
      public void gxTv_SdtFacturaElectronica_Fecorreoreceptor_SetNull( ) { bc.n180FECorreoReceptor = true; bc.A180FECorreoReceptor = ""; }
      /// <summary>
      /// Holds the Base64 reference digest, of which the receipt prints the first six characters as
      /// the security code.
      /// </summary>
      public string gxTpr_Fehash { get { return bc.A231FEHash ; } set { bc.n231FEHash = false; bc.A231FEHash = value; } }
      public void gxTv_SdtFacturaElectronica_Fehash_SetNull( ) { bc.n231FEHash = true; bc.A231FEHash = ""; }
      public void gxTv_SdtFacturaElectronica_Feqrlink_SetNull( ) { bc.n259FEQRLink = true; bc.A259FEQRLink = ""; }
      public void gxTv_SdtFacturaElectronica_Feestadoentreempresas_SetNull( ) { bc.n232FEEstadoEntreEmpresas = true; bc.A232FEEstadoEntreEmpresas = ""; }
      /// <summary>
      /// A short like the others: setting 0 clears the flag, while SetNull sets it.
      /// </summary>
      public short gxTpr_Fefacturaesexterna { get { return bc.A310FEFacturaEsExterna ; } set { bc.n310FEFacturaEsExterna = false; bc.A310FEFacturaEsExterna = value; } }
      public void gxTv_SdtFacturaElectronica_Fefacturaesexterna_SetNull( ) { bc.n310FEFacturaEsExterna = true; bc.A310FEFacturaEsExterna = 0; }
      public void gxTv_SdtFacturaElectronica_Feqrimage_SetNull( ) { bc.n314FEQRImage = true; bc.A314FEQRImage = ""; }

      /// <summary>
      /// Assigned once in the constructor. Every attribute and all three collections are reached
      /// through it.
      /// </summary>
      private facturaelectronica_bc bc ;
   }

}
