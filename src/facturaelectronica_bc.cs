using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
    {
        /// <summary>
        /// Reads the row of the current key (A1EmpresaId, A2FEFechaAlta, A3FECabId) through cursor
        /// 27. When the row is found, it fills every header field and its null flag from the
        /// BC000129 buffers and then fills the three line collections through Load0173. RcdFound73
        /// gives the outcome: 1 for a row, 0 otherwise. On a miss the non-key fields are cleared,
        /// but the key fields keep the values that were asked for. Gx_mode is restored on both
        /// paths, so the INS or UPD set by getEqualNoModal survives the read.
        /// </summary>
        protected void getByPrimaryKey()
        {
            /* Using cursor BC000129 */
            pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Status 101 is what the data layer reports when the cursor returned no row. Any other
            // status means the single row of this key is now in the buffers.
            if ( (pr_default.getStatus(27) != 101) )
            {
                // With 15, ZM0173 copies the key being read into the Z fields before any buffer
                // value overwrites a field.
                ZM0173( 15) ;
                // RcdFound73 is set before the copy and before Load0173, so a later AnyError check
                // can still turn it back to 0.
                RcdFound73 = 1;
                // Each nullable column arrives as a value plus a flag that is true when the column
                // was NULL, and both are copied. A later Save through Values0173 therefore writes
                // NULL back to the same columns, whatever the field holds. For example, a NULL
                // FECorreoReceptorPDF gives n426 true, and the next update sends DBNull for it.
                A426FECorreoReceptorPDF = BC000129_A426FECorreoReceptorPDF[0];
                n426FECorreoReceptorPDF = BC000129_n426FECorreoReceptorPDF[0];
                A427FECorreoReceptorPDFEnviado = BC000129_A427FECorreoReceptorPDFEnviado[0];
                n427FECorreoReceptorPDFEnviado = BC000129_n427FECorreoReceptorPDFEnviado[0];
                A428FECorreoReceptorMailMensajeID = BC000129_A428FECorreoReceptorMailMensajeID[0];
                n428FECorreoReceptorMailMensajeID = BC000129_n428FECorreoReceptorMailMensajeID[0];
                A321FEFacturaIdUnico = BC000129_A321FEFacturaIdUnico[0];
                n321FEFacturaIdUnico = BC000129_n321FEFacturaIdUnico[0];
                A324FEFacturaSincronizada = BC000129_A324FEFacturaSincronizada[0];
                n324FEFacturaSincronizada = BC000129_n324FEFacturaSincronizada[0];
                A493FEFacturaSincornizadaInstalaci = BC000129_A493FEFacturaSincornizadaInstalaci[0];
                n493FEFacturaSincornizadaInstalaci = BC000129_n493FEFacturaSincornizadaInstalaci[0];
                A344FEFinInterfase = BC000129_A344FEFinInterfase[0];
                n344FEFinInterfase = BC000129_n344FEFinInterfase[0];
                A378FEIDUnico = BC000129_A378FEIDUnico[0];
                n378FEIDUnico = BC000129_n378FEIDUnico[0];
                A384FERespuestaConfirmada = BC000129_A384FERespuestaConfirmada[0];
                n384FERespuestaConfirmada = BC000129_n384FERespuestaConfirmada[0];
                A494FECompSolucionado = BC000129_A494FECompSolucionado[0];
                n494FECompSolucionado = BC000129_n494FECompSolucionado[0];
                A495FEIDDocOriginalTipoCFE = BC000129_A495FEIDDocOriginalTipoCFE[0];
                n495FEIDDocOriginalTipoCFE = BC000129_n495FEIDDocOriginalTipoCFE[0];
                A496FEIDDocOriginalSerie = BC000129_A496FEIDDocOriginalSerie[0];
                n496FEIDDocOriginalSerie = BC000129_n496FEIDDocOriginalSerie[0];
                A497FEIDDocOriginalNro = BC000129_A497FEIDDocOriginalNro[0];
                n497FEIDDocOriginalNro = BC000129_n497FEIDDocOriginalNro[0];
                A500FECARUCEmisor = BC000129_A500FECARUCEmisor[0];
                n500FECARUCEmisor = BC000129_n500FECARUCEmisor[0];
                A501FECATipoDocMdte = BC000129_A501FECATipoDocMdte[0];
                n501FECATipoDocMdte = BC000129_n501FECATipoDocMdte[0];
                A502FECAPais = BC000129_A502FECAPais[0];
                n502FECAPais = BC000129_n502FECAPais[0];
                A503FECADocMdte = BC000129_A503FECADocMdte[0];
                n503FECADocMdte = BC000129_n503FECADocMdte[0];
                A504FECANombreMdte = BC000129_A504FECANombreMdte[0];
                n504FECANombreMdte = BC000129_n504FECANombreMdte[0];
                A505FECAEncriptada = BC000129_A505FECAEncriptada[0];
                n505FECAEncriptada = BC000129_n505FECAEncriptada[0];
                A512FECertificadoThumbPrint = BC000129_A512FECertificadoThumbPrint[0];
                n512FECertificadoThumbPrint = BC000129_n512FECertificadoThumbPrint[0];
                A513FEFacturaEnUso = BC000129_A513FEFacturaEnUso[0];
                n513FEFacturaEnUso = BC000129_n513FEFacturaEnUso[0];
                A542FEFacturaEstacionTrabajo = BC000129_A542FEFacturaEstacionTrabajo[0];
                n542FEFacturaEstacionTrabajo = BC000129_n542FEFacturaEstacionTrabajo[0];
                A543FEFacturaUsuarioGenera = BC000129_A543FEFacturaUsuarioGenera[0];
                n543FEFacturaUsuarioGenera = BC000129_n543FEFacturaUsuarioGenera[0];
                A315FEQRImageName = BC000129_A315FEQRImageName[0];
                n315FEQRImageName = BC000129_n315FEQRImageName[0];
                // The QR image's file name is kept equal to the FEQRImageName column. After a
                // read, the blob helper and its name column agree, and InitializeNonKey0173 clears
                // both together.
                A314FEQRImage_Filename = A315FEQRImageName;
                A422FEPDFType = BC000129_A422FEPDFType[0];
                n422FEPDFType = BC000129_n422FEPDFType[0];
                // The PDF's file type is taken from the FEPDFType column in the same way.
                A420FEPDF_Filetype = A422FEPDFType;
                A316FEQRImageType = BC000129_A316FEQRImageType[0];
                n316FEQRImageType = BC000129_n316FEQRImageType[0];
                // The QR image's file type mirrors FEQRImageType.
                A314FEQRImage_Filetype = A316FEQRImageType;
                A421FEPDFName = BC000129_A421FEPDFName[0];
                n421FEPDFName = BC000129_n421FEPDFName[0];
                // The PDF's file name mirrors FEPDFName. These four helper copies are the only
                // fields here that are derived rather than read.
                A420FEPDF_Filename = A421FEPDFName;
                // EmpresaId, FEFechaAlta and FECabId are copied without a null flag. No flag
                // buffer is registered for them, and Values0173 always passes false for them.
                A1EmpresaId = BC000129_A1EmpresaId[0];
                A157SobreId = BC000129_A157SobreId[0];
                n157SobreId = BC000129_n157SobreId[0];
                A236SobreEEId = BC000129_A236SobreEEId[0];
                n236SobreEEId = BC000129_n236SobreEEId[0];
                // FEFechaAlta and FECabId come back equal to the values asked for, because cursor
                // 27 matches all three key columns exactly.
                A2FEFechaAlta = BC000129_A2FEFechaAlta[0];
                A3FECabId = BC000129_A3FECabId[0];
                // The order of these assignments does not matter. What must match prmBC000173 is
                // the order of the BC000129 buffers registered in initialize, because getResults
                // fills those buffers by position.
                A4FEIDDocTipoCFE = BC000129_A4FEIDDocTipoCFE[0];
                n4FEIDDocTipoCFE = BC000129_n4FEIDDocTipoCFE[0];
                A5FEIDDocSerie = BC000129_A5FEIDDocSerie[0];
                n5FEIDDocSerie = BC000129_n5FEIDDocSerie[0];
                A6FEIDDocNro = BC000129_A6FEIDDocNro[0];
                n6FEIDDocNro = BC000129_n6FEIDDocNro[0];
                A571FEIDDocNroInterno = BC000129_A571FEIDDocNroInterno[0];
                n571FEIDDocNroInterno = BC000129_n571FEIDDocNroInterno[0];
                // A NULL date column sets its flag to true. For an insert or update, only the flag
                // decides whether NULL is written, not the DateTime value.
                A7FEIDDocFchEmis = BC000129_A7FEIDDocFchEmis[0];
                n7FEIDDocFchEmis = BC000129_n7FEIDDocFchEmis[0];
                A572FEIDDocFchValor = BC000129_A572FEIDDocFchValor[0];
                n572FEIDDocFchValor = BC000129_n572FEIDDocFchValor[0];
                A8FEIDDocTipoTraslado = BC000129_A8FEIDDocTipoTraslado[0];
                n8FEIDDocTipoTraslado = BC000129_n8FEIDDocTipoTraslado[0];
                A520FEIDDOCIndPropiedadType = BC000129_A520FEIDDOCIndPropiedadType[0];
                n520FEIDDOCIndPropiedadType = BC000129_n520FEIDDOCIndPropiedadType[0];
                A521FEIDDOCTipoDocProp = BC000129_A521FEIDDOCTipoDocProp[0];
                n521FEIDDOCTipoDocProp = BC000129_n521FEIDDOCTipoDocProp[0];
                A522FEIDDOCCodPaisProp = BC000129_A522FEIDDOCCodPaisProp[0];
                n522FEIDDOCCodPaisProp = BC000129_n522FEIDDOCCodPaisProp[0];
                A523FEIDDOCDocProp = BC000129_A523FEIDDOCDocProp[0];
                n523FEIDDOCDocProp = BC000129_n523FEIDDOCDocProp[0];
                A524FEIDDOCDocPropExt = BC000129_A524FEIDDOCDocPropExt[0];
                n524FEIDDOCDocPropExt = BC000129_n524FEIDDOCDocPropExt[0];
                A525FEIDDOCRznSocType = BC000129_A525FEIDDOCRznSocType[0];
                n525FEIDDOCRznSocType = BC000129_n525FEIDDOCRznSocType[0];
                A9FEIDDocPeriodoDesde = BC000129_A9FEIDDocPeriodoDesde[0];
                n9FEIDDocPeriodoDesde = BC000129_n9FEIDDocPeriodoDesde[0];
                A10FEIDDocPeriodoHasta = BC000129_A10FEIDDocPeriodoHasta[0];
                n10FEIDDocPeriodoHasta = BC000129_n10FEIDDocPeriodoHasta[0];
                A11FEIDDocMntBruto = BC000129_A11FEIDDocMntBruto[0];
                n11FEIDDocMntBruto = BC000129_n11FEIDDocMntBruto[0];
                A12FEIDDocFmaPago = BC000129_A12FEIDDocFmaPago[0];
                n12FEIDDocFmaPago = BC000129_n12FEIDDocFmaPago[0];
                A13FEIDDocFchVenc = BC000129_A13FEIDDocFchVenc[0];
                n13FEIDDocFchVenc = BC000129_n13FEIDDocFchVenc[0];
                A311FEIDDocClauVenta = BC000129_A311FEIDDocClauVenta[0];
                n311FEIDDocClauVenta = BC000129_n311FEIDDocClauVenta[0];
                A312FEIDDocModVenta = BC000129_A312FEIDDocModVenta[0];
                n312FEIDDocModVenta = BC000129_n312FEIDDocModVenta[0];
                A313FEIDDocViaTransp = BC000129_A313FEIDDocViaTransp[0];
                n313FEIDDocViaTransp = BC000129_n313FEIDDocViaTransp[0];
                A435FEIDDocInfoAdicionalDoc = BC000129_A435FEIDDocInfoAdicionalDoc[0];
                n435FEIDDocInfoAdicionalDoc = BC000129_n435FEIDDocInfoAdicionalDoc[0];
                A516FEIDDOCIndIVAalDiaType = BC000129_A516FEIDDOCIndIVAalDiaType[0];
                n516FEIDDOCIndIVAalDiaType = BC000129_n516FEIDDOCIndIVAalDiaType[0];
                A517FEIDDOCSecProf = BC000129_A517FEIDDOCSecProf[0];
                n517FEIDDOCSecProf = BC000129_n517FEIDDOCSecProf[0];
                A518FEIDDOCIndPagCta3ros = BC000129_A518FEIDDOCIndPagCta3ros[0];
                n518FEIDDOCIndPagCta3ros = BC000129_n518FEIDDOCIndPagCta3ros[0];
                A519FEIDDOCIndCobPropia = BC000129_A519FEIDDOCIndCobPropia[0];
                n519FEIDDOCIndCobPropia = BC000129_n519FEIDDOCIndCobPropia[0];
                A14FEEMIRUCEmisor = BC000129_A14FEEMIRUCEmisor[0];
                n14FEEMIRUCEmisor = BC000129_n14FEEMIRUCEmisor[0];
                A15FEEMIRznSoc = BC000129_A15FEEMIRznSoc[0];
                n15FEEMIRznSoc = BC000129_n15FEEMIRznSoc[0];
                A16FEEMINomComercial = BC000129_A16FEEMINomComercial[0];
                n16FEEMINomComercial = BC000129_n16FEEMINomComercial[0];
                A17FEEMIGiroEmis = BC000129_A17FEEMIGiroEmis[0];
                n17FEEMIGiroEmis = BC000129_n17FEEMIGiroEmis[0];
                A19FEEMICorreoEmisor = BC000129_A19FEEMICorreoEmisor[0];
                n19FEEMICorreoEmisor = BC000129_n19FEEMICorreoEmisor[0];
                A20FEEMIEmiSucursal = BC000129_A20FEEMIEmiSucursal[0];
                n20FEEMIEmiSucursal = BC000129_n20FEEMIEmiSucursal[0];
                A21FEEMICdgDGISucur = BC000129_A21FEEMICdgDGISucur[0];
                n21FEEMICdgDGISucur = BC000129_n21FEEMICdgDGISucur[0];
                A22FEEMIDomFiscal = BC000129_A22FEEMIDomFiscal[0];
                n22FEEMIDomFiscal = BC000129_n22FEEMIDomFiscal[0];
                A23FEEMICiudad = BC000129_A23FEEMICiudad[0];
                n23FEEMICiudad = BC000129_n23FEEMICiudad[0];
                A24FEEMIDepartamento = BC000129_A24FEEMIDepartamento[0];
                n24FEEMIDepartamento = BC000129_n24FEEMIDepartamento[0];
                A436FEEMIInfoAdicionalEmisor = BC000129_A436FEEMIInfoAdicionalEmisor[0];
                n436FEEMIInfoAdicionalEmisor = BC000129_n436FEEMIInfoAdicionalEmisor[0];
                A25FERECTipoDocRecep = BC000129_A25FERECTipoDocRecep[0];
                n25FERECTipoDocRecep = BC000129_n25FERECTipoDocRecep[0];
                A26FERECCodPaisRecep = BC000129_A26FERECCodPaisRecep[0];
                n26FERECCodPaisRecep = BC000129_n26FERECCodPaisRecep[0];
                A27FERECDocRecep = BC000129_A27FERECDocRecep[0];
                n27FERECDocRecep = BC000129_n27FERECDocRecep[0];
                A28FERECRznSocRecep = BC000129_A28FERECRznSocRecep[0];
                n28FERECRznSocRecep = BC000129_n28FERECRznSocRecep[0];
                A29FERECDirRecep = BC000129_A29FERECDirRecep[0];
                n29FERECDirRecep = BC000129_n29FERECDirRecep[0];
                A30FERECCiudadRecep = BC000129_A30FERECCiudadRecep[0];
                n30FERECCiudadRecep = BC000129_n30FERECCiudadRecep[0];
                A31FERECDeptoRecep = BC000129_A31FERECDeptoRecep[0];
                n31FERECDeptoRecep = BC000129_n31FERECDeptoRecep[0];
                A296FERECPaisRecep = BC000129_A296FERECPaisRecep[0];
                n296FERECPaisRecep = BC000129_n296FERECPaisRecep[0];
                A32FERECCP = BC000129_A32FERECCP[0];
                n32FERECCP = BC000129_n32FERECCP[0];
                A33FERECInfoAdicional = BC000129_A33FERECInfoAdicional[0];
                n33FERECInfoAdicional = BC000129_n33FERECInfoAdicional[0];
                A297FERECLugarDestEnt = BC000129_A297FERECLugarDestEnt[0];
                n297FERECLugarDestEnt = BC000129_n297FERECLugarDestEnt[0];
                A298FERECCompraId = BC000129_A298FERECCompraId[0];
                n298FERECCompraId = BC000129_n298FERECCompraId[0];
                // The amounts from here on are decimals. getResults reads them with getDecimal,
                // and prmBC000173 declares them with length 18 and 2 decimals.
                A34FETOTTpoMoneda = BC000129_A34FETOTTpoMoneda[0];
                n34FETOTTpoMoneda = BC000129_n34FETOTTpoMoneda[0];
                A35FETOTTpoCambio = BC000129_A35FETOTTpoCambio[0];
                n35FETOTTpoCambio = BC000129_n35FETOTTpoCambio[0];
                A36FETOTMntNoGrv = BC000129_A36FETOTMntNoGrv[0];
                n36FETOTMntNoGrv = BC000129_n36FETOTMntNoGrv[0];
                A37FETOTMntExpoyAsim = BC000129_A37FETOTMntExpoyAsim[0];
                n37FETOTMntExpoyAsim = BC000129_n37FETOTMntExpoyAsim[0];
                A38FETOTMntImpuestoPerc = BC000129_A38FETOTMntImpuestoPerc[0];
                n38FETOTMntImpuestoPerc = BC000129_n38FETOTMntImpuestoPerc[0];
                A39FETOTMntIVaenSusp = BC000129_A39FETOTMntIVaenSusp[0];
                n39FETOTMntIVaenSusp = BC000129_n39FETOTMntIVaenSusp[0];
                A40FETOTMntNetoIvaTasaMin = BC000129_A40FETOTMntNetoIvaTasaMin[0];
                n40FETOTMntNetoIvaTasaMin = BC000129_n40FETOTMntNetoIvaTasaMin[0];
                A41FETOTMntNetoIVATasaBasica = BC000129_A41FETOTMntNetoIVATasaBasica[0];
                n41FETOTMntNetoIVATasaBasica = BC000129_n41FETOTMntNetoIVATasaBasica[0];
                A42FETOTMntNetoIVAOtra = BC000129_A42FETOTMntNetoIVAOtra[0];
                n42FETOTMntNetoIVAOtra = BC000129_n42FETOTMntNetoIVAOtra[0];
                A43FETOTIVATasaMin = BC000129_A43FETOTIVATasaMin[0];
                n43FETOTIVATasaMin = BC000129_n43FETOTIVATasaMin[0];
                A44FETOTIVATasaBasica = BC000129_A44FETOTIVATasaBasica[0];
                n44FETOTIVATasaBasica = BC000129_n44FETOTIVATasaBasica[0];
                A45FETOTMntIVATasaMin = BC000129_A45FETOTMntIVATasaMin[0];
                n45FETOTMntIVATasaMin = BC000129_n45FETOTMntIVATasaMin[0];
                A46FETOTMntIVATasaBasica = BC000129_A46FETOTMntIVATasaBasica[0];
                n46FETOTMntIVATasaBasica = BC000129_n46FETOTMntIVATasaBasica[0];
                A47FETOTMntIVAOtra = BC000129_A47FETOTMntIVAOtra[0];
                n47FETOTMntIVAOtra = BC000129_n47FETOTMntIVAOtra[0];
                A48FETOTMntTotal = BC000129_A48FETOTMntTotal[0];
                n48FETOTMntTotal = BC000129_n48FETOTMntTotal[0];
                A49FETOTMntTotRetenido = BC000129_A49FETOTMntTotRetenido[0];
                n49FETOTMntTotRetenido = BC000129_n49FETOTMntTotRetenido[0];
                A433FETOTMntTotCredFisc = BC000129_A433FETOTMntTotCredFisc[0];
                n433FETOTMntTotCredFisc = BC000129_n433FETOTMntTotCredFisc[0];
                A50FETOTCantLinDet = BC000129_A50FETOTCantLinDet[0];
                n50FETOTCantLinDet = BC000129_n50FETOTCantLinDet[0];
                A54FETOTMontoNF = BC000129_A54FETOTMontoNF[0];
                n54FETOTMontoNF = BC000129_n54FETOTMontoNF[0];
                A55FETOTMntPagar = BC000129_A55FETOTMntPagar[0];
                n55FETOTMntPagar = BC000129_n55FETOTMntPagar[0];
                // FECabTmstFirma is the only header column bound as GXType.DateTime. All other
                // date fields are bound as GXType.Date.
                A102FECabTmstFirma = BC000129_A102FECabTmstFirma[0];
                n102FECabTmstFirma = BC000129_n102FECabTmstFirma[0];
                A103FECabEstadoFactura = BC000129_A103FECabEstadoFactura[0];
                n103FECabEstadoFactura = BC000129_n103FECabEstadoFactura[0];
                A224FECabAptaResumen = BC000129_A224FECabAptaResumen[0];
                n224FECabAptaResumen = BC000129_n224FECabAptaResumen[0];
                A104FECabFechaResumen = BC000129_A104FECabFechaResumen[0];
                n104FECabFechaResumen = BC000129_n104FECabFechaResumen[0];
                A225FECabSuperaTope = BC000129_A225FECabSuperaTope[0];
                n225FECabSuperaTope = BC000129_n225FECabSuperaTope[0];
                A107FECAENA = BC000129_A107FECAENA[0];
                n107FECAENA = BC000129_n107FECAENA[0];
                A105FECAEDnro = BC000129_A105FECAEDnro[0];
                n105FECAEDnro = BC000129_n105FECAEDnro[0];
                A106FECAEHnro = BC000129_A106FECAEHnro[0];
                n106FECAEHnro = BC000129_n106FECAEHnro[0];
                A108FECAEFA = BC000129_A108FECAEFA[0];
                n108FECAEFA = BC000129_n108FECAEFA[0];
                A109FECAEFVD = BC000129_A109FECAEFVD[0];
                n109FECAEFVD = BC000129_n109FECAEFVD[0];
                A527FECAEEspecial = BC000129_A527FECAEEspecial[0];
                n527FECAEEspecial = BC000129_n527FECAEEspecial[0];
                A528FECAECausalCAEEsp = BC000129_A528FECAECausalCAEEsp[0];
                n528FECAECausalCAEEsp = BC000129_n528FECAECausalCAEEsp[0];
                A403FECFRucEmisor = BC000129_A403FECFRucEmisor[0];
                n403FECFRucEmisor = BC000129_n403FECFRucEmisor[0];
                A404FECFTipoDocMdte = BC000129_A404FECFTipoDocMdte[0];
                n404FECFTipoDocMdte = BC000129_n404FECFTipoDocMdte[0];
                A405FECFPais = BC000129_A405FECFPais[0];
                n405FECFPais = BC000129_n405FECFPais[0];
                A406FECFDocMdte = BC000129_A406FECFDocMdte[0];
                n406FECFDocMdte = BC000129_n406FECFDocMdte[0];
                A407FECFNombreMdte = BC000129_A407FECFNombreMdte[0];
                n407FECFNombreMdte = BC000129_n407FECFNombreMdte[0];
                // Error text, signed XML, adenda, hash and QR link are all plain varchar columns.
                // They are copied like the other text fields, with no processing here.
                A154FEError = BC000129_A154FEError[0];
                n154FEError = BC000129_n154FEError[0];
                A156FEXMLFirmadoSinSobre = BC000129_A156FEXMLFirmadoSinSobre[0];
                n156FEXMLFirmadoSinSobre = BC000129_n156FEXMLFirmadoSinSobre[0];
                A209FEXMLFirmadoSinSobreAdenda = BC000129_A209FEXMLFirmadoSinSobreAdenda[0];
                n209FEXMLFirmadoSinSobreAdenda = BC000129_n209FEXMLFirmadoSinSobreAdenda[0];
                A340FENroOrdId = BC000129_A340FENroOrdId[0];
                n340FENroOrdId = BC000129_n340FENroOrdId[0];
                A341FENroOrdIdEE = BC000129_A341FENroOrdIdEE[0];
                n341FENroOrdIdEE = BC000129_n341FENroOrdIdEE[0];
                A179FEAdenda = BC000129_A179FEAdenda[0];
                n179FEAdenda = BC000129_n179FEAdenda[0];
                A180FECorreoReceptor = BC000129_A180FECorreoReceptor[0];
                n180FECorreoReceptor = BC000129_n180FECorreoReceptor[0];
                A231FEHash = BC000129_A231FEHash[0];
                n231FEHash = BC000129_n231FEHash[0];
                A259FEQRLink = BC000129_A259FEQRLink[0];
                n259FEQRLink = BC000129_n259FEQRLink[0];
                A232FEEstadoEntreEmpresas = BC000129_A232FEEstadoEntreEmpresas[0];
                n232FEEstadoEntreEmpresas = BC000129_n232FEEstadoEntreEmpresas[0];
                A310FEFacturaEsExterna = BC000129_A310FEFacturaEsExterna[0];
                n310FEFacturaEsExterna = BC000129_n310FEFacturaEsExterna[0];
                // The PDF and QR image columns are read as text, just like the other strings.
                // Their file name and type were already mirrored above from their own columns.
                A420FEPDF = BC000129_A420FEPDF[0];
                n420FEPDF = BC000129_n420FEPDF[0];
                A314FEQRImage = BC000129_A314FEQRImage[0];
                n314FEQRImage = BC000129_n314FEQRImage[0];
                // The Z key is taken again from the row as read. Because cursor 27 matched all
                // three key columns, it equals the key that was asked for.
                Z1EmpresaId = A1EmpresaId;
                Z2FEFechaAlta = A2FEFechaAlta;
                Z3FECabId = A3FECabId;
                // The mode is saved in sMode73 and switched to DSP while the lines load. sMode73
                // is a single slot, so this save and restore must not be nested inside another one
                // that uses it.
                sMode73 = Gx_mode;
                Gx_mode = "DSP";
                // Under DSP, standaloneModal changes nothing, because its only rule applies in INS
                // mode. The FEFechaAlta just read is kept.
                standaloneModal();
                // Replaces the three collections with the lines stored under this key. Any lines
                // the caller had put into the collections before the read are dropped.
                Load0173();
                // If AnyError is already 1 at this point, the row just read is treated as absent.
                // RcdFound73 goes back to 0, and the header fields and collections are cleared.
                if (AnyError == 1)
                {
                    RcdFound73 = 0;
                    InitializeNonKey0173();
                }
                // Restores the caller's mode, whether the lines loaded or were discarded.
                Gx_mode = sMode73;
            }
            else
            {
                // With no row, the non-key fields and the collections are reset. The key stays as
                // given, so a following insert uses it.
                RcdFound73 = 0;
                InitializeNonKey0173();
                sMode73 = Gx_mode;
                Gx_mode = "DSP";
                // standaloneModal still runs under DSP and leaves FEFechaAlta untouched, exactly
                // as on the found path.
                standaloneModal();
                Gx_mode = sMode73;
            }
            // Cursor 27 is closed on both paths, so the next getByPrimaryKey can execute it again.
            pr_default.close(27);
        }

        /// <summary>
        /// Used by Delete. It checks the key with GetKey0173, sets Gx_mode to INS when the key is
        /// absent and UPD when it is present, and then loads the row with getByPrimaryKey. Delete
        /// switches the mode to DLT afterwards, so what it uses from here is the loaded data and
        /// RcdFound73.
        /// </summary>
        protected void getEqualNoModal()
        {
            // GetKey0173 reads only the key columns, so this step decides the mode without
            // touching any field.
            GetKey0173();
            if ( RcdFound73 == 0 )
            {
                Gx_mode = "INS";
            }
            else
            {
                Gx_mode = "UPD";
            }
            // Runs even when GetKey0173 found nothing. On the INS path the non-key fields and the
            // collections therefore end up cleared.
            getByPrimaryKey( ) ;
        }

        /// <summary>
        /// This is the only check made before any of the three writes. CONFIRM_010 requires the
        /// EmpresaId of the row to exist in Empresa; if it does not, AnyError becomes 1 and a
        /// message is added.
        /// </summary>
        protected void insert_Check()
        {
            CONFIRM_010( ) ;
            // CONFIRM_010 sets IsConfirmed to 1 when it passes, and it is put back to 0 here. The
            // outcome that Save and Delete act on is AnyError.
            IsConfirmed = 0;
        }

        /// <summary>
        /// An update gets the same company check as an insert. No other rule is applied to the
        /// changed values.
        /// </summary>
        protected void update_Check()
        {
            insert_Check();
        }

        /// <summary>
        /// A delete also requires the company to exist. An invoice whose EmpresaId has no row in
        /// Empresa cannot be deleted through this class.
        /// </summary>
        protected void delete_Check()
        {
            insert_Check();
        }

        /// <summary>
        /// The context must be set before initialize. initialize hands it to the DataStoreProvider,
        /// and standaloneModal later uses it for DateTimeUtil.Today.
        /// </summary>
        public facturaelectronica_bc( IGxContext context )
        {
            this.context = context;
            // After initialize the instance is in INS mode with empty fields and collections, and
            // pr_default is ready to run cursors.
            initialize();
        }

        /// <summary>
        /// Inserts the invoice when its key is not stored yet, else rewrites it; either way with the
        /// lines of each level. Nothing is written when a check or a write fails.
        /// </summary>
        public void Save( )
        {
            // Clears the messages and AnyError first, so that errors from an earlier call on this
            // instance do not block this save.
            InitMessages0173( ) ;
            // Chooses insert or update only by whether a row with the current three key values
            // exists. A FEFechaAlta left at DateTime.MinValue is looked up as it stands, before
            // any default date is applied.
            GetKey0173( ) ;
            if ( RcdFound73 == 0 )
            {
                // The INS path is taken whenever RcdFound73 is 0, including when the caller set a
                // FECabId that has no row.
                Gx_mode = "INS";
                // In INS mode this fills FEFechaAlta with today's date when the caller left it at
                // DateTime.MinValue. For example, with EmpresaId 5 and FEFechaAlta unset,
                // GetKey0173 finds no row, the date becomes today, and the insert stores that
                // date.
                standaloneModal( ) ;
                // The company check runs after the default date is set, but it does not depend on
                // the date.
                insert_Check( ) ;
                if ( AnyError == 0 )
                {
                    // Insert0173 replaces A3FECabId with the number read back after the insert.
                    // After a successful Save, the fields hold the key that was stored.
                    Insert0173( ) ;
                }
            }
            else
            {
                // The update path does not run standaloneModal. FEFechaAlta is part of the key
                // that was found, so it stays as given.
                Gx_mode = "UPD";
                update_Check( ) ;
                if ( AnyError == 0 )
                {
                    // Rewrites the header and replaces all of its lines with the collections held
                    // in memory.
                    Update0173( ) ;
                }
            }
            // AnyError here includes line inserts that failed in InsertLevels0173. A single
            // rejected line leaves the mode and the Z key unchanged.
            if ( AnyError == 0 )
            {
                // After success the instance is left in UPD, with the Z fields equal to the stored
                // key. Calling Save again with the same fields finds the row through GetKey0173
                // and updates it instead of inserting a second row.
                Gx_mode = "UPD";
                // With 0, ZM0173 makes the same key copy that 15 makes after a read.
                ZM0173( 0) ;
            }
        }

        /// <summary>
        /// Reads one invoice by its full key into the public fields and the three collections.
        /// Whether the row exists is decided by RcdFound73 as left by ScanKeyStart0173 on cursor
        /// 39. On a miss the non-key fields are cleared, the message is added and AnyError is 1,
        /// while the key fields keep the values passed in.
        /// </summary>
        public void Load( long EmpresaId ,
                          DateTime FEFechaAlta ,
                          long FECabId )
        {
            InitMessages0173( ) ;
            // The key goes into the A fields before the scan starts. ScanKeyLoad0173 copies the
            // found key back into these fields, and getByPrimaryKey runs cursor 27 with them.
            A1EmpresaId = EmpresaId;
            A2FEFechaAlta = FEFechaAlta;
            A3FECabId = FECabId;
            ScanKeyStart0173( ) ;
            if ( RcdFound73 == 0 )
            {
                // Clears the header fields and collections, so nothing from a previous record
                // remains visible after a failed Load.
                InitializeNonKey0173( ) ;
                // "No existe el registro" says the record does not exist. Success then returns
                // false, and GetMessages holds this single message.
                GX_msglist.addItem("No existe el registro");
                AnyError = 1;
            }
            else
            {
                // Sets the Z key to the loaded key and then rebuilds the collections from the
                // stored lines of this key.
                ZM0173( 15) ;
                Load0173( ) ;
                // UPD matches what Save would choose for this existing key. Save still decides the
                // mode again through GetKey0173.
                Gx_mode = "UPD";
            }
            // The key is unique, so the next read ends the scan.
            ScanKeyNext0173( ) ;
            // Cursor 39 is closed here whichever branch ran, so the next Load can start a new
            // scan.
            pr_default.close(39);
        }

        /// <summary>
        /// Deletes the invoice of the current key. It loads the row through getEqualNoModal and
        /// runs the company check in DLT mode. It then deletes the lines of all three levels and
        /// finally the header row through cursor 5.
        /// </summary>
        public void Delete( )
        {
            // Resets the messages and AnyError, so an error from an earlier call does not stop the
            // delete.
            InitMessages0173( ) ;
            // Besides telling whether the row exists, this reloads the header and the collections
            // from the database. Any field values the caller set before Delete are replaced.
            getEqualNoModal( ) ;
            if ( RcdFound73 == 0 )
            {
                // The same "No existe el registro" message as Load gives. Nothing is deleted and
                // the fields stay cleared.
                GX_msglist.addItem("No existe el registro");
                AnyError = 1;
            }
            else
            {
                // DLT is set after the load, because getEqualNoModal leaves the mode at INS or
                // UPD.
                Gx_mode = "DLT";
                delete_Check( ) ;
                if ( AnyError == 0 )
                {
                    // The lines go first, so that no line row is left keyed to a header that is
                    // gone. Each of the three deletes removes every row of this key in its table.
                    DeleteLevels0173( ) ;
                    /* Using cursor BC00017 */
                    pr_default.execute(5, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
                    pr_default.close(5);
                    // Only the non-key fields and the collections are cleared. A1EmpresaId,
                    // A2FEFechaAlta and A3FECabId still hold the deleted key, so a Save right
                    // after would insert again under that key, with FECabId renumbered by
                    // Insert0173.
                    InitializeNonKey0173( ) ;
                }
            }
        }

        /// <summary>
        /// True when the last Save, Load or Delete recorded no error. Each of them resets AnyError
        /// at its start, so the value covers only that call.
        /// </summary>
        public bool Success( )
        {
            return AnyError == 0 ;
        }

        /// <summary>
        /// Returns the message list of the last Save, Load or Delete. InitMessages0173 creates a
        /// new list at the start of each one, so a list obtained earlier keeps its old messages.
        /// </summary>
        public IGxCollection GetMessages( )
        {
            return GX_msglist ;
        }

        /// <summary>
        /// Must run first in each public operation. Save and Delete write only while AnyError is 0,
        /// so an error left over from a previous call would stop them.
        /// </summary>
        protected void InitMessages0173( )
        {
            // A new object replaces the old list instead of clearing it, so a list already handed
            // out by GetMessages is left as it was.
            GX_msglist = new msglist();
            AnyError = 0;
        }

        /// <summary>
        /// Keeps the key as it stood, so that a later step can tell the record it was read from.
        /// </summary>
        protected void ZM0173( short GX_JID )
        {
            // Only 15 (after a read) and 0 (after a successful save) copy the key. Any other value
            // leaves the Z fields unchanged.
            if ( ( GX_JID == 15 ) || ( GX_JID == 0 ) )
            {
                Z1EmpresaId = A1EmpresaId;
                Z2FEFechaAlta = A2FEFechaAlta;
                Z3FECabId = A3FECabId;
            }
        }

        /// <summary>
        /// The rule Default(FEFechaAlta, Today()) of a new invoice.
        /// </summary>
        protected void standaloneModal( )
        {
            // StrCmp returns 0 for equal strings, so only INS mode qualifies. DateTime.MinValue is
            // the unset date, which is the value initialize gives A2FEFechaAlta. A date the caller
            // set is never replaced.
            if ( ( StringUtil.StrCmp(Gx_mode, "INS") == 0 ) && ( A2FEFechaAlta == DateTime.MinValue ) )
            {
                // Takes today's date from the context of this instance, which the constructor
                // stored before initialize ran.
                A2FEFechaAlta = DateTimeUtil.Today( context);
            }
        }

        /// <summary>
        /// Reads the lines of each level of the current key.
        /// </summary>
        protected void Load0173( )
        {
            // Each level starts from a new empty collection, so repeated loads never add to the
            // lines of a previous record.
            gxTv_SdtFacturaElectronica_Detalle = new GxSimpleCollection();
            /* Using cursor BC00018 */
            pr_default.execute(6, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Loops until status 101. One item is built per row from the BC00018 buffers, which
            // hold only the current row.
            while ( (pr_default.getStatus(6) != 101) )
            {
                // A new item is needed for each row. Every readNext overwrites the buffers, and
                // adding one reused object would leave the collection holding the same object
                // several times.
                SdtFacturaElectronica_Detalle Detalle = new SdtFacturaElectronica_Detalle(context);
                // The line number is part of the line's key and has no null flag. The twelve other
                // columns each come with their flag, as in the header.
                Detalle.A57DETNroLinDet = BC00018_A57DETNroLinDet[0];
                Detalle.A58DETIndFact = BC00018_A58DETIndFact[0]; Detalle.n58DETIndFact = BC00018_n58DETIndFact[0];
                Detalle.A59DETIndAgenteResp = BC00018_A59DETIndAgenteResp[0]; Detalle.n59DETIndAgenteResp = BC00018_n59DETIndAgenteResp[0];
                Detalle.A60DETNomItem = BC00018_A60DETNomItem[0]; Detalle.n60DETNomItem = BC00018_n60DETNomItem[0];
                Detalle.A61DETDscItem = BC00018_A61DETDscItem[0]; Detalle.n61DETDscItem = BC00018_n61DETDscItem[0];
                Detalle.A62DETCantidad = BC00018_A62DETCantidad[0]; Detalle.n62DETCantidad = BC00018_n62DETCantidad[0];
                Detalle.A63DETUniMed = BC00018_A63DETUniMed[0]; Detalle.n63DETUniMed = BC00018_n63DETUniMed[0];
                Detalle.A64DETPrecioUnitario = BC00018_A64DETPrecioUnitario[0]; Detalle.n64DETPrecioUnitario = BC00018_n64DETPrecioUnitario[0];
                Detalle.A65DETDescuentoPct = BC00018_A65DETDescuentoPct[0]; Detalle.n65DETDescuentoPct = BC00018_n65DETDescuentoPct[0];
                Detalle.A66DETDescuentoMonto = BC00018_A66DETDescuentoMonto[0]; Detalle.n66DETDescuentoMonto = BC00018_n66DETDescuentoMonto[0];
                Detalle.A67DETRecargoPct = BC00018_A67DETRecargoPct[0]; Detalle.n67DETRecargoPct = BC00018_n67DETRecargoPct[0];
                Detalle.A68DETRecargoMnt = BC00018_A68DETRecargoMnt[0]; Detalle.n68DETRecargoMnt = BC00018_n68DETRecargoMnt[0];
                Detalle.A69DETMontoItem = BC00018_A69DETMontoItem[0]; Detalle.n69DETMontoItem = BC00018_n69DETMontoItem[0];
                // The item keeps its own copies of the values, so the next readNext does not
                // change it.
                gxTv_SdtFacturaElectronica_Detalle.Add(Detalle, 0);
                // readNext moves the buffers to the next row and updates the status that the loop
                // tests.
                pr_default.readNext(6);
            }
            // Closes cursor 6 before the next level's cursor runs. Each of the three levels uses
            // its own cursor number.
            pr_default.close(6);
            // Phone numbers form the second level. Each item holds only the number text, and its
            // key is the header's key.
            gxTv_SdtFacturaElectronica_Emitelefonos = new GxSimpleCollection();
            /* Using cursor BC000111 */
            pr_default.execute(9, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 9 returns the numbers of this key ordered by FEEMITelefonoLinea. That column
            // is not kept in the item.
            while ( (pr_default.getStatus(9) != 101) )
            {
                SdtFacturaElectronica_EmiTelefonos EmiTelefonos = new SdtFacturaElectronica_EmiTelefonos(context);
                // The number is set through the gxTpr_Feemitelefono property. It has no null flag,
                // and cursor 9 reads no flag for it.
                EmiTelefonos.gxTpr_Feemitelefono = BC000111_A18FEEMITelefono[0];
                gxTv_SdtFacturaElectronica_Emitelefonos.Add(EmiTelefonos, 0);
                pr_default.readNext(9);
            }
            pr_default.close(9);
            // Referencia is the third level, rebuilt in the same way.
            gxTv_SdtFacturaElectronica_Referencia = new GxSimpleCollection();
            /* Using cursor BC000114 */
            pr_default.execute(12, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Cursor 12 returns the references ordered by REFNroLinRef. REFNroLinRef has no null
            // flag, while the six other columns do.
            while ( (pr_default.getStatus(12) != 101) )
            {
                SdtFacturaElectronica_Referencia Referencia = new SdtFacturaElectronica_Referencia(context);
                Referencia.A90REFNroLinRef = BC000114_A90REFNroLinRef[0];
                Referencia.A91REFTpoDocRef = BC000114_A91REFTpoDocRef[0]; Referencia.n91REFTpoDocRef = BC000114_n91REFTpoDocRef[0];
                Referencia.A92REFSerie = BC000114_A92REFSerie[0]; Referencia.n92REFSerie = BC000114_n92REFSerie[0];
                Referencia.A93REFNroCFERef = BC000114_A93REFNroCFERef[0]; Referencia.n93REFNroCFERef = BC000114_n93REFNroCFERef[0];
                Referencia.A94REFRazonRef = BC000114_A94REFRazonRef[0]; Referencia.n94REFRazonRef = BC000114_n94REFRazonRef[0];
                Referencia.A95REFFechaCFERef = BC000114_A95REFFechaCFERef[0]; Referencia.n95REFFechaCFERef = BC000114_n95REFFechaCFERef[0];
                Referencia.A96REFIndGlobal = BC000114_A96REFIndGlobal[0]; Referencia.n96REFIndGlobal = BC000114_n96REFIndGlobal[0];
                gxTv_SdtFacturaElectronica_Referencia.Add(Referencia, 0);
                pr_default.readNext(12);
            }
            // After this close, all three line cursors are closed and can run again on the next
            // load.
            pr_default.close(12);
        }

        /// <summary>
        /// Resets every non-key header field to its empty value: "" for text, 0 for numbers and
        /// DateTime.MinValue for dates. Each null flag is set to false, and each level gets a new
        /// empty collection. The three key fields are left alone. Because the flags end up false, a
        /// Save right after this writes those empty values rather than NULL; for example,
        /// A157SobreId 0 with n157SobreId false is stored as 0.
        /// </summary>
        protected void InitializeNonKey0173( )
        {
            A426FECorreoReceptorPDF = ""; n426FECorreoReceptorPDF = false;
            A427FECorreoReceptorPDFEnviado = 0; n427FECorreoReceptorPDFEnviado = false;
            A428FECorreoReceptorMailMensajeID = ""; n428FECorreoReceptorMailMensajeID = false;
            A321FEFacturaIdUnico = ""; n321FEFacturaIdUnico = false;
            A324FEFacturaSincronizada = 0; n324FEFacturaSincronizada = false;
            A493FEFacturaSincornizadaInstalaci = 0; n493FEFacturaSincornizadaInstalaci = false;
            A344FEFinInterfase = 0; n344FEFinInterfase = false;
            A378FEIDUnico = ""; n378FEIDUnico = false;
            A384FERespuestaConfirmada = 0; n384FERespuestaConfirmada = false;
            A494FECompSolucionado = 0; n494FECompSolucionado = false;
            A495FEIDDocOriginalTipoCFE = 0; n495FEIDDocOriginalTipoCFE = false;
            A496FEIDDocOriginalSerie = ""; n496FEIDDocOriginalSerie = false;
            A497FEIDDocOriginalNro = 0; n497FEIDDocOriginalNro = false;
            A500FECARUCEmisor = 0; n500FECARUCEmisor = false;
            A501FECATipoDocMdte = 0; n501FECATipoDocMdte = false;
            A502FECAPais = ""; n502FECAPais = false;
            A503FECADocMdte = ""; n503FECADocMdte = false;
            A504FECANombreMdte = ""; n504FECANombreMdte = false;
            A505FECAEncriptada = ""; n505FECAEncriptada = false;
            A512FECertificadoThumbPrint = ""; n512FECertificadoThumbPrint = false;
            A513FEFacturaEnUso = 0; n513FEFacturaEnUso = false;
            A542FEFacturaEstacionTrabajo = ""; n542FEFacturaEstacionTrabajo = false;
            A543FEFacturaUsuarioGenera = ""; n543FEFacturaUsuarioGenera = false;
            A315FEQRImageName = ""; n315FEQRImageName = false;
            A422FEPDFType = ""; n422FEPDFType = false;
            A316FEQRImageType = ""; n316FEQRImageType = false;
            A421FEPDFName = ""; n421FEPDFName = false;
            // SobreId and SobreEEId are nullable long fields, unlike EmpresaId. Their flags are
            // reset here like the others.
            A157SobreId = 0; n157SobreId = false;
            A236SobreEEId = 0; n236SobreEEId = false;
            A4FEIDDocTipoCFE = 0; n4FEIDDocTipoCFE = false;
            A5FEIDDocSerie = ""; n5FEIDDocSerie = false;
            A6FEIDDocNro = 0; n6FEIDDocNro = false;
            A571FEIDDocNroInterno = 0; n571FEIDDocNroInterno = false;
            // Dates go back to DateTime.MinValue. With the flag false, that value itself is what
            // an insert would send.
            A7FEIDDocFchEmis = DateTime.MinValue; n7FEIDDocFchEmis = false;
            A572FEIDDocFchValor = DateTime.MinValue; n572FEIDDocFchValor = false;
            A8FEIDDocTipoTraslado = 0; n8FEIDDocTipoTraslado = false;
            A520FEIDDOCIndPropiedadType = 0; n520FEIDDOCIndPropiedadType = false;
            A521FEIDDOCTipoDocProp = 0; n521FEIDDOCTipoDocProp = false;
            A522FEIDDOCCodPaisProp = ""; n522FEIDDOCCodPaisProp = false;
            A523FEIDDOCDocProp = ""; n523FEIDDOCDocProp = false;
            A524FEIDDOCDocPropExt = ""; n524FEIDDOCDocPropExt = false;
            A525FEIDDOCRznSocType = ""; n525FEIDDOCRznSocType = false;
            A9FEIDDocPeriodoDesde = DateTime.MinValue; n9FEIDDocPeriodoDesde = false;
            A10FEIDDocPeriodoHasta = DateTime.MinValue; n10FEIDDocPeriodoHasta = false;
            A11FEIDDocMntBruto = 0; n11FEIDDocMntBruto = false;
            A12FEIDDocFmaPago = 0; n12FEIDDocFmaPago = false;
            A13FEIDDocFchVenc = DateTime.MinValue; n13FEIDDocFchVenc = false;
            A311FEIDDocClauVenta = ""; n311FEIDDocClauVenta = false;
            A312FEIDDocModVenta = 0; n312FEIDDocModVenta = false;
            A313FEIDDocViaTransp = 0; n313FEIDDocViaTransp = false;
            A435FEIDDocInfoAdicionalDoc = ""; n435FEIDDocInfoAdicionalDoc = false;
            A516FEIDDOCIndIVAalDiaType = 0; n516FEIDDOCIndIVAalDiaType = false;
            A517FEIDDOCSecProf = 0; n517FEIDDOCSecProf = false;
            A518FEIDDOCIndPagCta3ros = 0; n518FEIDDOCIndPagCta3ros = false;
            A519FEIDDOCIndCobPropia = 0; n519FEIDDOCIndCobPropia = false;
            A14FEEMIRUCEmisor = 0; n14FEEMIRUCEmisor = false;
            A15FEEMIRznSoc = ""; n15FEEMIRznSoc = false;
            A16FEEMINomComercial = ""; n16FEEMINomComercial = false;
            A17FEEMIGiroEmis = ""; n17FEEMIGiroEmis = false;
            A19FEEMICorreoEmisor = ""; n19FEEMICorreoEmisor = false;
            A20FEEMIEmiSucursal = ""; n20FEEMIEmiSucursal = false;
            A21FEEMICdgDGISucur = 0; n21FEEMICdgDGISucur = false;
            A22FEEMIDomFiscal = ""; n22FEEMIDomFiscal = false;
            A23FEEMICiudad = ""; n23FEEMICiudad = false;
            A24FEEMIDepartamento = ""; n24FEEMIDepartamento = false;
            A436FEEMIInfoAdicionalEmisor = ""; n436FEEMIInfoAdicionalEmisor = false;
            A25FERECTipoDocRecep = 0; n25FERECTipoDocRecep = false;
            A26FERECCodPaisRecep = ""; n26FERECCodPaisRecep = false;
            A27FERECDocRecep = ""; n27FERECDocRecep = false;
            A28FERECRznSocRecep = ""; n28FERECRznSocRecep = false;
            A29FERECDirRecep = ""; n29FERECDirRecep = false;
            A30FERECCiudadRecep = ""; n30FERECCiudadRecep = false;
            A31FERECDeptoRecep = ""; n31FERECDeptoRecep = false;
            A296FERECPaisRecep = ""; n296FERECPaisRecep = false;
            A32FERECCP = ""; n32FERECCP = false;
            A33FERECInfoAdicional = ""; n33FERECInfoAdicional = false;
            A297FERECLugarDestEnt = ""; n297FERECLugarDestEnt = false;
            A298FERECCompraId = ""; n298FERECCompraId = false;
            A34FETOTTpoMoneda = ""; n34FETOTTpoMoneda = false;
            A35FETOTTpoCambio = 0; n35FETOTTpoCambio = false;
            A36FETOTMntNoGrv = 0; n36FETOTMntNoGrv = false;
            A37FETOTMntExpoyAsim = 0; n37FETOTMntExpoyAsim = false;
            A38FETOTMntImpuestoPerc = 0; n38FETOTMntImpuestoPerc = false;
            A39FETOTMntIVaenSusp = 0; n39FETOTMntIVaenSusp = false;
            A40FETOTMntNetoIvaTasaMin = 0; n40FETOTMntNetoIvaTasaMin = false;
            A41FETOTMntNetoIVATasaBasica = 0; n41FETOTMntNetoIVATasaBasica = false;
            A42FETOTMntNetoIVAOtra = 0; n42FETOTMntNetoIVAOtra = false;
            A43FETOTIVATasaMin = 0; n43FETOTIVATasaMin = false;
            A44FETOTIVATasaBasica = 0; n44FETOTIVATasaBasica = false;
            A45FETOTMntIVATasaMin = 0; n45FETOTMntIVATasaMin = false;
            A46FETOTMntIVATasaBasica = 0; n46FETOTMntIVATasaBasica = false;
            A47FETOTMntIVAOtra = 0; n47FETOTMntIVAOtra = false;
            A48FETOTMntTotal = 0; n48FETOTMntTotal = false;
            A49FETOTMntTotRetenido = 0; n49FETOTMntTotRetenido = false;
            A433FETOTMntTotCredFisc = 0; n433FETOTMntTotCredFisc = false;
            A50FETOTCantLinDet = 0; n50FETOTCantLinDet = false;
            A54FETOTMontoNF = 0; n54FETOTMontoNF = false;
            A55FETOTMntPagar = 0; n55FETOTMntPagar = false;
            A102FECabTmstFirma = DateTime.MinValue; n102FECabTmstFirma = false;
            A103FECabEstadoFactura = ""; n103FECabEstadoFactura = false;
            A224FECabAptaResumen = 0; n224FECabAptaResumen = false;
            A104FECabFechaResumen = DateTime.MinValue; n104FECabFechaResumen = false;
            A225FECabSuperaTope = 0; n225FECabSuperaTope = false;
            A107FECAENA = 0; n107FECAENA = false;
            A105FECAEDnro = 0; n105FECAEDnro = false;
            A106FECAEHnro = 0; n106FECAEHnro = false;
            A108FECAEFA = DateTime.MinValue; n108FECAEFA = false;
            A109FECAEFVD = DateTime.MinValue; n109FECAEFVD = false;
            A527FECAEEspecial = 0; n527FECAEEspecial = false;
            A528FECAECausalCAEEsp = 0; n528FECAECausalCAEEsp = false;
            A403FECFRucEmisor = 0; n403FECFRucEmisor = false;
            A404FECFTipoDocMdte = 0; n404FECFTipoDocMdte = false;
            A405FECFPais = ""; n405FECFPais = false;
            A406FECFDocMdte = ""; n406FECFDocMdte = false;
            A407FECFNombreMdte = ""; n407FECFNombreMdte = false;
            A154FEError = ""; n154FEError = false;
            A156FEXMLFirmadoSinSobre = ""; n156FEXMLFirmadoSinSobre = false;
            A209FEXMLFirmadoSinSobreAdenda = ""; n209FEXMLFirmadoSinSobreAdenda = false;
            A340FENroOrdId = 0; n340FENroOrdId = false;
            A341FENroOrdIdEE = 0; n341FENroOrdIdEE = false;
            A179FEAdenda = ""; n179FEAdenda = false;
            A180FECorreoReceptor = ""; n180FECorreoReceptor = false;
            A231FEHash = ""; n231FEHash = false;
            A259FEQRLink = ""; n259FEQRLink = false;
            A232FEEstadoEntreEmpresas = ""; n232FEEstadoEntreEmpresas = false;
            A310FEFacturaEsExterna = 0; n310FEFacturaEsExterna = false;
            A420FEPDF = ""; n420FEPDF = false;
            A314FEQRImage = ""; n314FEQRImage = false;
            // The blob helper names are cleared here together with the name and type columns that
            // getByPrimaryKey mirrors into them.
            A314FEQRImage_Filetype = ""; A314FEQRImage_Filename = ""; A420FEPDF_Filetype = ""; A420FEPDF_Filename = "";
            // New collection objects replace the old ones rather than being emptied. A collection
            // a caller still holds keeps its items, but it is no longer the one that Save writes.
            gxTv_SdtFacturaElectronica_Detalle = new GxSimpleCollection();
            gxTv_SdtFacturaElectronica_Emitelefonos = new GxSimpleCollection();
            gxTv_SdtFacturaElectronica_Referencia = new GxSimpleCollection();
        }

        /// <summary>
        /// Checks only whether a row with the current key exists, by reading the three key columns
        /// through cursor 1. The header fields and the collections are not touched.
        /// </summary>
        protected void GetKey0173( )
        {
            /* Using cursor BC00013 */
            pr_default.execute(1, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Status 101 (no row) gives 0, and any other status gives 1.
            RcdFound73 = (short)((pr_default.getStatus(1) != 101) ? 1 : 0);
            // Cursor 1 is closed right away, so Save, getEqualNoModal and the next check can run
            // it again.
            pr_default.close(1);
        }

        /// <summary>
        /// The checks of the extended table: the company must exist.
        /// </summary>
        protected void CONFIRM_010( )
        {
            /* Using cursor BC00012 */
            pr_default.execute(0, new Object[] {A1EmpresaId});
            // Status 101 means Empresa has no row with this EmpresaId.
            if ( (pr_default.getStatus(0) == 101) )
            {
                // "No existe 'Empresa'" says the company does not exist. The message goes into the
                // list that GetMessages returns.
                GX_msglist.addItem("No existe 'Empresa'");
                AnyError = 1;
            }
            // The close runs whether or not the company was found.
            pr_default.close(0);
            // AnyError here includes errors recorded before the check, so IsConfirmed becomes 1
            // only if nothing has failed so far.
            if ( AnyError == 0 )
            {
                IsConfirmed = 1;
            }
        }

        /// <summary>
        /// Moves to the row that cursor 39 has just read, if any, through its key.
        /// </summary>
        protected void ScanKeyLoad0173( )
        {
            // Cursor 39 reads whole rows, but only the three key columns are taken from the
            // BC000141 buffers.
            if ( (pr_default.getStatus(39) != 101) )
            {
                // Set before the reread. getByPrimaryKey then sets RcdFound73 again from cursor
                // 27's result.
                RcdFound73 = 1;
                A1EmpresaId = BC000141_A1EmpresaId[0];
                A2FEFechaAlta = BC000141_A2FEFechaAlta[0];
                A3FECabId = BC000141_A3FECabId[0];
                // Rereads the row by this key through cursor 27 and loads its lines. If AnyError
                // is 1, RcdFound73 ends at 0 even though the scan found the row.
                getByPrimaryKey( ) ;
            }
        }

        /// <summary>
        /// The database numbers FECabId; the number it gave is read back in the same transaction.
        /// </summary>
        protected void Insert0173( )
        {
            /* Using cursor BC00014 */
            pr_default.execute(2, Values0173( ));
            // On status 1 the header was not inserted. The number read-back and the lines are
            // skipped, and A3FECabId keeps the caller's value.
            if ( WriteFailed0173( 2, "El registro ya existe") )
            {
                return;
            }
            /* Using cursor BC00015 */
            pr_default.execute(3);
            // This value becomes the key of every line written next. For example, if the highest
            // FECabId after the insert is 42, A3FECabId becomes 42 and each Detalle, phone and
            // Referencia row is stored with FECabId 42.
            A3FECabId = BC00015_A3FECabId[0];
            // Cursor 3 is closed, so the next insert can run it again.
            pr_default.close(3);
            // Runs after the read-back, so the lines carry the stored FECabId rather than the one
            // the caller set.
            InsertLevels0173( ) ;
        }

        /// <summary>
        /// Rewrites every non-key column of the row of the current key with the values in the
        /// fields, sending NULL where a flag is true, and then replaces the lines. The key columns
        /// are not changed: cursor 4's SET list leaves them out, and its WHERE clause matches on
        /// them.
        /// </summary>
        protected void Update0173( )
        {
            /* Using cursor BC00016 */
            pr_default.execute(4, Values0173( ));
            // Status 1 stops the method before the lines are touched, so the stored lines stay as
            // they were. "No se pudo grabar el registro" says the record could not be saved.
            if ( WriteFailed0173( 4, "No se pudo grabar el registro") )
            {
                return;
            }
            // Deleting and then inserting makes the stored lines exactly match the collections. A
            // line removed in memory disappears, and re-inserting an unchanged line number does
            // not meet the old row.
            DeleteLevels0173( ) ;
            // An empty collection leaves its table with no lines for this key after the update.
            InsertLevels0173( ) ;
        }

        /// <summary>
        /// The values of the insert and of the update, in the order of their shared parameters; each
        /// follows its null flag.
        /// </summary>
        protected Object[] Values0173( )
        {
            // The pairs must stay in the order of prmBC000173, one pair per parameter, because
            // setParameters binds pair i to parameter i+1. A missing or extra pair shifts every
            // later value onto the wrong column. The key columns pass a false flag, so they are
            // never sent as NULL. For example, the first pair (n426FECorreoReceptorPDF,
            // A426FECorreoReceptorPDF) becomes parameter 1, @FECorreoReceptorPDF.
            return new Object[] {
               n426FECorreoReceptorPDF, A426FECorreoReceptorPDF,
               n427FECorreoReceptorPDFEnviado, A427FECorreoReceptorPDFEnviado,
               n428FECorreoReceptorMailMensajeID, A428FECorreoReceptorMailMensajeID,
               n321FEFacturaIdUnico, A321FEFacturaIdUnico,
               n324FEFacturaSincronizada, A324FEFacturaSincronizada,
               n493FEFacturaSincornizadaInstalaci, A493FEFacturaSincornizadaInstalaci,
               n344FEFinInterfase, A344FEFinInterfase,
               n378FEIDUnico, A378FEIDUnico,
               n384FERespuestaConfirmada, A384FERespuestaConfirmada,
               n494FECompSolucionado, A494FECompSolucionado,
               n495FEIDDocOriginalTipoCFE, A495FEIDDocOriginalTipoCFE,
               n496FEIDDocOriginalSerie, A496FEIDDocOriginalSerie,
               n497FEIDDocOriginalNro, A497FEIDDocOriginalNro,
               n500FECARUCEmisor, A500FECARUCEmisor,
               n501FECATipoDocMdte, A501FECATipoDocMdte,
               n502FECAPais, A502FECAPais,
               n503FECADocMdte, A503FECADocMdte,
               n504FECANombreMdte, A504FECANombreMdte,
               n505FECAEncriptada, A505FECAEncriptada,
               n512FECertificadoThumbPrint, A512FECertificadoThumbPrint,
               n513FEFacturaEnUso, A513FEFacturaEnUso,
               n542FEFacturaEstacionTrabajo, A542FEFacturaEstacionTrabajo,
               n543FEFacturaUsuarioGenera, A543FEFacturaUsuarioGenera,
               n315FEQRImageName, A315FEQRImageName,
               n422FEPDFType, A422FEPDFType,
               n316FEQRImageType, A316FEQRImageType,
               n421FEPDFName, A421FEPDFName,
               false, A1EmpresaId,
               n157SobreId, A157SobreId,
               n236SobreEEId, A236SobreEEId,
               false, A2FEFechaAlta,
               false, A3FECabId,
               n4FEIDDocTipoCFE, A4FEIDDocTipoCFE,
               n5FEIDDocSerie, A5FEIDDocSerie,
               n6FEIDDocNro, A6FEIDDocNro,
               n571FEIDDocNroInterno, A571FEIDDocNroInterno,
               n7FEIDDocFchEmis, A7FEIDDocFchEmis,
               n572FEIDDocFchValor, A572FEIDDocFchValor,
               n8FEIDDocTipoTraslado, A8FEIDDocTipoTraslado,
               n520FEIDDOCIndPropiedadType, A520FEIDDOCIndPropiedadType,
               n521FEIDDOCTipoDocProp, A521FEIDDOCTipoDocProp,
               n522FEIDDOCCodPaisProp, A522FEIDDOCCodPaisProp,
               n523FEIDDOCDocProp, A523FEIDDOCDocProp,
               n524FEIDDOCDocPropExt, A524FEIDDOCDocPropExt,
               n525FEIDDOCRznSocType, A525FEIDDOCRznSocType,
               n9FEIDDocPeriodoDesde, A9FEIDDocPeriodoDesde,
               n10FEIDDocPeriodoHasta, A10FEIDDocPeriodoHasta,
               n11FEIDDocMntBruto, A11FEIDDocMntBruto,
               n12FEIDDocFmaPago, A12FEIDDocFmaPago,
               n13FEIDDocFchVenc, A13FEIDDocFchVenc,
               n311FEIDDocClauVenta, A311FEIDDocClauVenta,
               n312FEIDDocModVenta, A312FEIDDocModVenta,
               n313FEIDDocViaTransp, A313FEIDDocViaTransp,
               n435FEIDDocInfoAdicionalDoc, A435FEIDDocInfoAdicionalDoc,
               n516FEIDDOCIndIVAalDiaType, A516FEIDDOCIndIVAalDiaType,
               n517FEIDDOCSecProf, A517FEIDDOCSecProf,
               n518FEIDDOCIndPagCta3ros, A518FEIDDOCIndPagCta3ros,
               n519FEIDDOCIndCobPropia, A519FEIDDOCIndCobPropia,
               n14FEEMIRUCEmisor, A14FEEMIRUCEmisor,
               n15FEEMIRznSoc, A15FEEMIRznSoc,
               n16FEEMINomComercial, A16FEEMINomComercial,
               n17FEEMIGiroEmis, A17FEEMIGiroEmis,
               n19FEEMICorreoEmisor, A19FEEMICorreoEmisor,
               n20FEEMIEmiSucursal, A20FEEMIEmiSucursal,
               n21FEEMICdgDGISucur, A21FEEMICdgDGISucur,
               n22FEEMIDomFiscal, A22FEEMIDomFiscal,
               n23FEEMICiudad, A23FEEMICiudad,
               n24FEEMIDepartamento, A24FEEMIDepartamento,
               n436FEEMIInfoAdicionalEmisor, A436FEEMIInfoAdicionalEmisor,
               n25FERECTipoDocRecep, A25FERECTipoDocRecep,
               n26FERECCodPaisRecep, A26FERECCodPaisRecep,
               n27FERECDocRecep, A27FERECDocRecep,
               n28FERECRznSocRecep, A28FERECRznSocRecep,
               n29FERECDirRecep, A29FERECDirRecep,
               n30FERECCiudadRecep, A30FERECCiudadRecep,
               n31FERECDeptoRecep, A31FERECDeptoRecep,
               n296FERECPaisRecep, A296FERECPaisRecep,
               n32FERECCP, A32FERECCP,
               n33FERECInfoAdicional, A33FERECInfoAdicional,
               n297FERECLugarDestEnt, A297FERECLugarDestEnt,
               n298FERECCompraId, A298FERECCompraId,
               n34FETOTTpoMoneda, A34FETOTTpoMoneda,
               n35FETOTTpoCambio, A35FETOTTpoCambio,
               n36FETOTMntNoGrv, A36FETOTMntNoGrv,
               n37FETOTMntExpoyAsim, A37FETOTMntExpoyAsim,
               n38FETOTMntImpuestoPerc, A38FETOTMntImpuestoPerc,
               n39FETOTMntIVaenSusp, A39FETOTMntIVaenSusp,
               n40FETOTMntNetoIvaTasaMin, A40FETOTMntNetoIvaTasaMin,
               n41FETOTMntNetoIVATasaBasica, A41FETOTMntNetoIVATasaBasica,
               n42FETOTMntNetoIVAOtra, A42FETOTMntNetoIVAOtra,
               n43FETOTIVATasaMin, A43FETOTIVATasaMin,
               n44FETOTIVATasaBasica, A44FETOTIVATasaBasica,
               n45FETOTMntIVATasaMin, A45FETOTMntIVATasaMin,
               n46FETOTMntIVATasaBasica, A46FETOTMntIVATasaBasica,
               n47FETOTMntIVAOtra, A47FETOTMntIVAOtra,
               n48FETOTMntTotal, A48FETOTMntTotal,
               n49FETOTMntTotRetenido, A49FETOTMntTotRetenido,
               n433FETOTMntTotCredFisc, A433FETOTMntTotCredFisc,
               n50FETOTCantLinDet, A50FETOTCantLinDet,
               n54FETOTMontoNF, A54FETOTMontoNF,
               n55FETOTMntPagar, A55FETOTMntPagar,
               n102FECabTmstFirma, A102FECabTmstFirma,
               n103FECabEstadoFactura, A103FECabEstadoFactura,
               n224FECabAptaResumen, A224FECabAptaResumen,
               n104FECabFechaResumen, A104FECabFechaResumen,
               n225FECabSuperaTope, A225FECabSuperaTope,
               n107FECAENA, A107FECAENA,
               n105FECAEDnro, A105FECAEDnro,
               n106FECAEHnro, A106FECAEHnro,
               n108FECAEFA, A108FECAEFA,
               n109FECAEFVD, A109FECAEFVD,
               n527FECAEEspecial, A527FECAEEspecial,
               n528FECAECausalCAEEsp, A528FECAECausalCAEEsp,
               n403FECFRucEmisor, A403FECFRucEmisor,
               n404FECFTipoDocMdte, A404FECFTipoDocMdte,
               n405FECFPais, A405FECFPais,
               n406FECFDocMdte, A406FECFDocMdte,
               n407FECFNombreMdte, A407FECFNombreMdte,
               n154FEError, A154FEError,
               n156FEXMLFirmadoSinSobre, A156FEXMLFirmadoSinSobre,
               n209FEXMLFirmadoSinSobreAdenda, A209FEXMLFirmadoSinSobreAdenda,
               n340FENroOrdId, A340FENroOrdId,
               n341FENroOrdIdEE, A341FENroOrdIdEE,
               n179FEAdenda, A179FEAdenda,
               n180FECorreoReceptor, A180FECorreoReceptor,
               n231FEHash, A231FEHash,
               n259FEQRLink, A259FEQRLink,
               n232FEEstadoEntreEmpresas, A232FEEstadoEntreEmpresas,
               n310FEFacturaEsExterna, A310FEFacturaEsExterna,
               n420FEPDF, A420FEPDF,
               n314FEQRImage, A314FEQRImage
            };
        }

        /// <summary>
        /// Writes the lines of the three collections under the current key: one insert through
        /// cursor 7 for each Detalle item, one through cursor 10 for each phone, and one through
        /// cursor 13 for each Referencia. An empty collection writes nothing. A rejected line adds
        /// a message and sets AnyError, but the remaining lines are still tried.
        /// </summary>
        protected void InsertLevels0173( )
        {
            // The loops run i from 1 to Count, reading the collection items by a 1-based position.
            for ( int i = 1 ; i <= gxTv_SdtFacturaElectronica_Detalle.Count ; i++ )
            {
                // The cast assumes every item is a SdtFacturaElectronica_Detalle. An item of
                // another type would throw InvalidCastException and end the write part-way.
                SdtFacturaElectronica_Detalle Detalle = (SdtFacturaElectronica_Detalle)gxTv_SdtFacturaElectronica_Detalle.Item(i);
                /* Using cursor BC00019 */
                pr_default.execute(7, new Object[] {false, A1EmpresaId, false, A2FEFechaAlta, false, A3FECabId,
                    false, Detalle.A57DETNroLinDet,
                    Detalle.n58DETIndFact, Detalle.A58DETIndFact,
                    Detalle.n59DETIndAgenteResp, Detalle.A59DETIndAgenteResp,
                    Detalle.n60DETNomItem, Detalle.A60DETNomItem,
                    Detalle.n61DETDscItem, Detalle.A61DETDscItem,
                    Detalle.n62DETCantidad, Detalle.A62DETCantidad,
                    Detalle.n63DETUniMed, Detalle.A63DETUniMed,
                    Detalle.n64DETPrecioUnitario, Detalle.A64DETPrecioUnitario,
                    Detalle.n65DETDescuentoPct, Detalle.A65DETDescuentoPct,
                    Detalle.n66DETDescuentoMonto, Detalle.A66DETDescuentoMonto,
                    Detalle.n67DETRecargoPct, Detalle.A67DETRecargoPct,
                    Detalle.n68DETRecargoMnt, Detalle.A68DETRecargoMnt,
                    Detalle.n69DETMontoItem, Detalle.A69DETMontoItem
                });
                // Status 1 on a line adds "El registro ya existe" (the record already exists) and
                // sets AnyError to 1. The loop then continues with the next line.
                WriteFailed0173( 7, "El registro ya existe") ;
            }
            // The phone inserts send plain values, not flag pairs. Cursor 10 is not among the
            // cursors that setParameters reads as pairs, so its four values are bound in order.
            for ( int i = 1 ; i <= gxTv_SdtFacturaElectronica_Emitelefonos.Count ; i++ )
            {
                /* Using cursor BC000112 */
                pr_default.execute(10, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId, ((SdtFacturaElectronica_EmiTelefonos)gxTv_SdtFacturaElectronica_Emitelefonos.Item(i)).gxTpr_Feemitelefono});
                // A rejected phone number is reported in the same way and does not stop the other
                // numbers.
                WriteFailed0173( 10, "El registro ya existe") ;
            }
            // The Referencia lines are written last, with the same key values as the two levels
            // before them.
            for ( int i = 1 ; i <= gxTv_SdtFacturaElectronica_Referencia.Count ; i++ )
            {
                // The same cast rule applies: every item must be a
                // SdtFacturaElectronica_Referencia.
                SdtFacturaElectronica_Referencia Referencia = (SdtFacturaElectronica_Referencia)gxTv_SdtFacturaElectronica_Referencia.Item(i);
                /* Using cursor BC000115 */
                pr_default.execute(13, new Object[] {false, A1EmpresaId, false, A2FEFechaAlta, false, A3FECabId,
                    false, Referencia.A90REFNroLinRef,
                    Referencia.n91REFTpoDocRef, Referencia.A91REFTpoDocRef,
                    Referencia.n92REFSerie, Referencia.A92REFSerie,
                    Referencia.n93REFNroCFERef, Referencia.A93REFNroCFERef,
                    Referencia.n94REFRazonRef, Referencia.A94REFRazonRef,
                    Referencia.n95REFFechaCFERef, Referencia.A95REFFechaCFERef,
                    Referencia.n96REFIndGlobal, Referencia.A96REFIndGlobal
                });
                // The status is checked the same way after each reference insert.
                WriteFailed0173( 13, "El registro ya existe") ;
            }
        }

        /// <summary>
        /// A write that breaks a constraint (status 1) is a message and an error.
        /// </summary>
        protected bool WriteFailed0173( int cursor ,
                                        string message )
        {
            // Only status 1 counts as a failure. Any other status returns false and adds no
            // message.
            if ( (pr_default.getStatus(cursor) != 1) )
            {
                return false;
            }
            // For example, after a rejected header insert, WriteFailed0173(2, ...) adds the
            // message, sets AnyError to 1 and returns true, which makes Insert0173 return early.
            GX_msglist.addItem(message);
            AnyError = 1;
            return true;
        }

        /// <summary>
        /// Removes all stored lines of the current key from the three line tables. It runs before
        /// the new lines are inserted on an update, and before the header delete. A key with no
        /// lines deletes nothing.
        /// </summary>
        protected void DeleteLevels0173( )
        {
            /* Using cursors BC000110, BC000113 and BC000116 */
            pr_default.execute(8, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.execute(11, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            pr_default.execute(14, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
        }

        /// <summary>
        /// Prepares a fresh instance: INS mode, an empty message list, cleared fields and
        /// collections, and FEFechaAlta and its Z copy at DateTime.MinValue (the unset date that
        /// standaloneModal replaces). Finally it creates pr_default. Each array passed to
        /// DataStoreProvider sits at the index of its cursor number and lists that cursor's result
        /// buffers. Write cursors get empty arrays, and unused numbers get null.
        /// </summary>
        public override void initialize( )
        {
            Gx_mode = "INS";
            GX_msglist = new msglist();
            InitializeNonKey0173( ) ;
            // DateTime.MinValue is the value standaloneModal treats as "no date given".
            A2FEFechaAlta = DateTime.MinValue;
            Z2FEFechaAlta = DateTime.MinValue;
            sMode73 = "";
            // The facturaelectronica_bc__default instance supplies the SQL and the mapping code.
            // Each buffer list must sit at the same index as its cursor in getCursors and def, and
            // its order must be the order getResults fills. For example, index 6 holds the BC00018
            // buffers, with DETNroLinDet first and then value-flag pairs.
            pr_default = new DataStoreProvider(context, new facturaelectronica_bc__default(),
                new Object[][] {
                     new Object[] {BC00012_A1EmpresaId}
                    ,new Object[] {BC00013_A1EmpresaId, BC00013_A2FEFechaAlta, BC00013_A3FECabId}
                    ,new Object[] {}
                    ,new Object[] {BC00015_A3FECabId}
                    ,new Object[] {}
                    ,new Object[] {}
                    ,new Object[] {BC00018_A57DETNroLinDet, BC00018_A58DETIndFact, BC00018_n58DETIndFact, BC00018_A59DETIndAgenteResp, BC00018_n59DETIndAgenteResp, BC00018_A60DETNomItem, BC00018_n60DETNomItem, BC00018_A61DETDscItem, BC00018_n61DETDscItem, BC00018_A62DETCantidad, BC00018_n62DETCantidad, BC00018_A63DETUniMed, BC00018_n63DETUniMed, BC00018_A64DETPrecioUnitario, BC00018_n64DETPrecioUnitario, BC00018_A65DETDescuentoPct, BC00018_n65DETDescuentoPct, BC00018_A66DETDescuentoMonto, BC00018_n66DETDescuentoMonto, BC00018_A67DETRecargoPct, BC00018_n67DETRecargoPct, BC00018_A68DETRecargoMnt, BC00018_n68DETRecargoMnt, BC00018_A69DETMontoItem, BC00018_n69DETMontoItem}
                    ,new Object[] {}
                    ,new Object[] {}
                    ,new Object[] {BC000111_A18FEEMITelefono}
                    ,new Object[] {}
                    ,new Object[] {}
                    ,new Object[] {BC000114_A90REFNroLinRef, BC000114_A91REFTpoDocRef, BC000114_n91REFTpoDocRef, BC000114_A92REFSerie, BC000114_n92REFSerie, BC000114_A93REFNroCFERef, BC000114_n93REFNroCFERef, BC000114_A94REFRazonRef, BC000114_n94REFRazonRef, BC000114_A95REFFechaCFERef, BC000114_n95REFFechaCFERef, BC000114_A96REFIndGlobal, BC000114_n96REFIndGlobal}
                    ,new Object[] {}
                    ,new Object[] {}
                    ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null
                    ,new Object[] {BC000129_A426FECorreoReceptorPDF, BC000129_n426FECorreoReceptorPDF, BC000129_A427FECorreoReceptorPDFEnviado, BC000129_n427FECorreoReceptorPDFEnviado, BC000129_A428FECorreoReceptorMailMensajeID, BC000129_n428FECorreoReceptorMailMensajeID, BC000129_A321FEFacturaIdUnico, BC000129_n321FEFacturaIdUnico, BC000129_A324FEFacturaSincronizada, BC000129_n324FEFacturaSincronizada, BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_n493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase, BC000129_n344FEFinInterfase, BC000129_A378FEIDUnico, BC000129_n378FEIDUnico, BC000129_A384FERespuestaConfirmada, BC000129_n384FERespuestaConfirmada, BC000129_A494FECompSolucionado, BC000129_n494FECompSolucionado, BC000129_A495FEIDDocOriginalTipoCFE, BC000129_n495FEIDDocOriginalTipoCFE, BC000129_A496FEIDDocOriginalSerie, BC000129_n496FEIDDocOriginalSerie, BC000129_A497FEIDDocOriginalNro, BC000129_n497FEIDDocOriginalNro, BC000129_A500FECARUCEmisor, BC000129_n500FECARUCEmisor, BC000129_A501FECATipoDocMdte, BC000129_n501FECATipoDocMdte, BC000129_A502FECAPais, BC000129_n502FECAPais, BC000129_A503FECADocMdte, BC000129_n503FECADocMdte, BC000129_A504FECANombreMdte, BC000129_n504FECANombreMdte, BC000129_A505FECAEncriptada, BC000129_n505FECAEncriptada, BC000129_A512FECertificadoThumbPrint, BC000129_n512FECertificadoThumbPrint, BC000129_A513FEFacturaEnUso, BC000129_n513FEFacturaEnUso, BC000129_A542FEFacturaEstacionTrabajo, BC000129_n542FEFacturaEstacionTrabajo, BC000129_A543FEFacturaUsuarioGenera, BC000129_n543FEFacturaUsuarioGenera, BC000129_A315FEQRImageName, BC000129_n315FEQRImageName, BC000129_A422FEPDFType, BC000129_n422FEPDFType, BC000129_A316FEQRImageType, BC000129_n316FEQRImageType, BC000129_A421FEPDFName, BC000129_n421FEPDFName, BC000129_A1EmpresaId, BC000129_A157SobreId, BC000129_n157SobreId, BC000129_A236SobreEEId, BC000129_n236SobreEEId, BC000129_A2FEFechaAlta, BC000129_A3FECabId, BC000129_A4FEIDDocTipoCFE, BC000129_n4FEIDDocTipoCFE, BC000129_A5FEIDDocSerie, BC000129_n5FEIDDocSerie, BC000129_A6FEIDDocNro, BC000129_n6FEIDDocNro, BC000129_A571FEIDDocNroInterno, BC000129_n571FEIDDocNroInterno, BC000129_A7FEIDDocFchEmis, BC000129_n7FEIDDocFchEmis, BC000129_A572FEIDDocFchValor, BC000129_n572FEIDDocFchValor, BC000129_A8FEIDDocTipoTraslado, BC000129_n8FEIDDocTipoTraslado, BC000129_A520FEIDDOCIndPropiedadType, BC000129_n520FEIDDOCIndPropiedadType, BC000129_A521FEIDDOCTipoDocProp, BC000129_n521FEIDDOCTipoDocProp, BC000129_A522FEIDDOCCodPaisProp, BC000129_n522FEIDDOCCodPaisProp, BC000129_A523FEIDDOCDocProp, BC000129_n523FEIDDOCDocProp, BC000129_A524FEIDDOCDocPropExt, BC000129_n524FEIDDOCDocPropExt, BC000129_A525FEIDDOCRznSocType, BC000129_n525FEIDDOCRznSocType, BC000129_A9FEIDDocPeriodoDesde, BC000129_n9FEIDDocPeriodoDesde, BC000129_A10FEIDDocPeriodoHasta, BC000129_n10FEIDDocPeriodoHasta, BC000129_A11FEIDDocMntBruto, BC000129_n11FEIDDocMntBruto, BC000129_A12FEIDDocFmaPago, BC000129_n12FEIDDocFmaPago, BC000129_A13FEIDDocFchVenc, BC000129_n13FEIDDocFchVenc, BC000129_A311FEIDDocClauVenta, BC000129_n311FEIDDocClauVenta, BC000129_A312FEIDDocModVenta, BC000129_n312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp, BC000129_n313FEIDDocViaTransp, BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_A516FEIDDOCIndIVAalDiaType, BC000129_n516FEIDDOCIndIVAalDiaType, BC000129_A517FEIDDOCSecProf, BC000129_n517FEIDDOCSecProf, BC000129_A518FEIDDOCIndPagCta3ros, BC000129_n518FEIDDOCIndPagCta3ros, BC000129_A519FEIDDOCIndCobPropia, BC000129_n519FEIDDOCIndCobPropia, BC000129_A14FEEMIRUCEmisor, BC000129_n14FEEMIRUCEmisor, BC000129_A15FEEMIRznSoc, BC000129_n15FEEMIRznSoc, BC000129_A16FEEMINomComercial, BC000129_n16FEEMINomComercial, BC000129_A17FEEMIGiroEmis, BC000129_n17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_n19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal, BC000129_n20FEEMIEmiSucursal, BC000129_A21FEEMICdgDGISucur, BC000129_n21FEEMICdgDGISucur, BC000129_A22FEEMIDomFiscal, BC000129_n22FEEMIDomFiscal, BC000129_A23FEEMICiudad, BC000129_n23FEEMICiudad, BC000129_A24FEEMIDepartamento, BC000129_n24FEEMIDepartamento, BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_n436FEEMIInfoAdicionalEmisor, BC000129_A25FERECTipoDocRecep, BC000129_n25FERECTipoDocRecep, BC000129_A26FERECCodPaisRecep, BC000129_n26FERECCodPaisRecep, BC000129_A27FERECDocRecep, BC000129_n27FERECDocRecep, BC000129_A28FERECRznSocRecep, BC000129_n28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_n29FERECDirRecep, BC000129_A30FERECCiudadRecep, BC000129_n30FERECCiudadRecep, BC000129_A31FERECDeptoRecep, BC000129_n31FERECDeptoRecep, BC000129_A296FERECPaisRecep, BC000129_n296FERECPaisRecep, BC000129_A32FERECCP, BC000129_n32FERECCP, BC000129_A33FERECInfoAdicional, BC000129_n33FERECInfoAdicional, BC000129_A297FERECLugarDestEnt, BC000129_n297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_n298FERECCompraId, BC000129_A34FETOTTpoMoneda, BC000129_n34FETOTTpoMoneda, BC000129_A35FETOTTpoCambio, BC000129_n35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_n36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim, BC000129_n37FETOTMntExpoyAsim, BC000129_A38FETOTMntImpuestoPerc, BC000129_n38FETOTMntImpuestoPerc, BC000129_A39FETOTMntIVaenSusp, BC000129_n39FETOTMntIVaenSusp, BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica, BC000129_n41FETOTMntNetoIVATasaBasica, BC000129_A42FETOTMntNetoIVAOtra, BC000129_n42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_n43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica, BC000129_n44FETOTIVATasaBasica, BC000129_A45FETOTMntIVATasaMin, BC000129_n45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica, BC000129_n46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra, BC000129_n47FETOTMntIVAOtra, BC000129_A48FETOTMntTotal, BC000129_n48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido, BC000129_n49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc, BC000129_n433FETOTMntTotCredFisc, BC000129_A50FETOTCantLinDet, BC000129_n50FETOTCantLinDet, BC000129_A54FETOTMontoNF, BC000129_n54FETOTMontoNF, BC000129_A55FETOTMntPagar, BC000129_n55FETOTMntPagar, BC000129_A102FECabTmstFirma, BC000129_n102FECabTmstFirma, BC000129_A103FECabEstadoFactura, BC000129_n103FECabEstadoFactura, BC000129_A224FECabAptaResumen, BC000129_n224FECabAptaResumen, BC000129_A104FECabFechaResumen, BC000129_n104FECabFechaResumen, BC000129_A225FECabSuperaTope, BC000129_n225FECabSuperaTope, BC000129_A107FECAENA, BC000129_n107FECAENA, BC000129_A105FECAEDnro, BC000129_n105FECAEDnro, BC000129_A106FECAEHnro, BC000129_n106FECAEHnro, BC000129_A108FECAEFA, BC000129_n108FECAEFA, BC000129_A109FECAEFVD, BC000129_n109FECAEFVD, BC000129_A527FECAEEspecial, BC000129_n527FECAEEspecial, BC000129_A528FECAECausalCAEEsp, BC000129_n528FECAECausalCAEEsp, BC000129_A403FECFRucEmisor, BC000129_n403FECFRucEmisor, BC000129_A404FECFTipoDocMdte, BC000129_n404FECFTipoDocMdte, BC000129_A405FECFPais, BC000129_n405FECFPais, BC000129_A406FECFDocMdte, BC000129_n406FECFDocMdte, BC000129_A407FECFNombreMdte, BC000129_n407FECFNombreMdte, BC000129_A154FEError, BC000129_n154FEError, BC000129_A156FEXMLFirmadoSinSobre, BC000129_n156FEXMLFirmadoSinSobre, BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_n209FEXMLFirmadoSinSobreAdenda, BC000129_A340FENroOrdId, BC000129_n340FENroOrdId, BC000129_A341FENroOrdIdEE, BC000129_n341FENroOrdIdEE, BC000129_A179FEAdenda, BC000129_n179FEAdenda, BC000129_A180FECorreoReceptor, BC000129_n180FECorreoReceptor, BC000129_A231FEHash, BC000129_n231FEHash, BC000129_A259FEQRLink, BC000129_n259FEQRLink, BC000129_A232FEEstadoEntreEmpresas, BC000129_n232FEEstadoEntreEmpresas, BC000129_A310FEFacturaEsExterna, BC000129_n310FEFacturaEsExterna, BC000129_A420FEPDF, BC000129_n420FEPDF, BC000129_A314FEQRImage, BC000129_n314FEQRImage}
                    ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null
                    ,new Object[] {BC000141_A426FECorreoReceptorPDF, BC000141_n426FECorreoReceptorPDF, BC000141_A427FECorreoReceptorPDFEnviado, BC000141_n427FECorreoReceptorPDFEnviado, BC000141_A428FECorreoReceptorMailMensajeID, BC000141_n428FECorreoReceptorMailMensajeID, BC000141_A321FEFacturaIdUnico, BC000141_n321FEFacturaIdUnico, BC000141_A324FEFacturaSincronizada, BC000141_n324FEFacturaSincronizada, BC000141_A493FEFacturaSincornizadaInstalaci, BC000141_n493FEFacturaSincornizadaInstalaci, BC000141_A344FEFinInterfase, BC000141_n344FEFinInterfase, BC000141_A378FEIDUnico, BC000141_n378FEIDUnico, BC000141_A384FERespuestaConfirmada, BC000141_n384FERespuestaConfirmada, BC000141_A494FECompSolucionado, BC000141_n494FECompSolucionado, BC000141_A495FEIDDocOriginalTipoCFE, BC000141_n495FEIDDocOriginalTipoCFE, BC000141_A496FEIDDocOriginalSerie, BC000141_n496FEIDDocOriginalSerie, BC000141_A497FEIDDocOriginalNro, BC000141_n497FEIDDocOriginalNro, BC000141_A500FECARUCEmisor, BC000141_n500FECARUCEmisor, BC000141_A501FECATipoDocMdte, BC000141_n501FECATipoDocMdte, BC000141_A502FECAPais, BC000141_n502FECAPais, BC000141_A503FECADocMdte, BC000141_n503FECADocMdte, BC000141_A504FECANombreMdte, BC000141_n504FECANombreMdte, BC000141_A505FECAEncriptada, BC000141_n505FECAEncriptada, BC000141_A512FECertificadoThumbPrint, BC000141_n512FECertificadoThumbPrint, BC000141_A513FEFacturaEnUso, BC000141_n513FEFacturaEnUso, BC000141_A542FEFacturaEstacionTrabajo, BC000141_n542FEFacturaEstacionTrabajo, BC000141_A543FEFacturaUsuarioGenera, BC000141_n543FEFacturaUsuarioGenera, BC000141_A315FEQRImageName, BC000141_n315FEQRImageName, BC000141_A422FEPDFType, BC000141_n422FEPDFType, BC000141_A316FEQRImageType, BC000141_n316FEQRImageType, BC000141_A421FEPDFName, BC000141_n421FEPDFName, BC000141_A1EmpresaId, BC000141_A157SobreId, BC000141_n157SobreId, BC000141_A236SobreEEId, BC000141_n236SobreEEId, BC000141_A2FEFechaAlta, BC000141_A3FECabId, BC000141_A4FEIDDocTipoCFE, BC000141_n4FEIDDocTipoCFE, BC000141_A5FEIDDocSerie, BC000141_n5FEIDDocSerie, BC000141_A6FEIDDocNro, BC000141_n6FEIDDocNro, BC000141_A571FEIDDocNroInterno, BC000141_n571FEIDDocNroInterno, BC000141_A7FEIDDocFchEmis, BC000141_n7FEIDDocFchEmis, BC000141_A572FEIDDocFchValor, BC000141_n572FEIDDocFchValor, BC000141_A8FEIDDocTipoTraslado, BC000141_n8FEIDDocTipoTraslado, BC000141_A520FEIDDOCIndPropiedadType, BC000141_n520FEIDDOCIndPropiedadType, BC000141_A521FEIDDOCTipoDocProp, BC000141_n521FEIDDOCTipoDocProp, BC000141_A522FEIDDOCCodPaisProp, BC000141_n522FEIDDOCCodPaisProp, BC000141_A523FEIDDOCDocProp, BC000141_n523FEIDDOCDocProp, BC000141_A524FEIDDOCDocPropExt, BC000141_n524FEIDDOCDocPropExt, BC000141_A525FEIDDOCRznSocType, BC000141_n525FEIDDOCRznSocType, BC000141_A9FEIDDocPeriodoDesde, BC000141_n9FEIDDocPeriodoDesde, BC000141_A10FEIDDocPeriodoHasta, BC000141_n10FEIDDocPeriodoHasta, BC000141_A11FEIDDocMntBruto, BC000141_n11FEIDDocMntBruto, BC000141_A12FEIDDocFmaPago, BC000141_n12FEIDDocFmaPago, BC000141_A13FEIDDocFchVenc, BC000141_n13FEIDDocFchVenc, BC000141_A311FEIDDocClauVenta, BC000141_n311FEIDDocClauVenta, BC000141_A312FEIDDocModVenta, BC000141_n312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp, BC000141_n313FEIDDocViaTransp, BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_A516FEIDDOCIndIVAalDiaType, BC000141_n516FEIDDOCIndIVAalDiaType, BC000141_A517FEIDDOCSecProf, BC000141_n517FEIDDOCSecProf, BC000141_A518FEIDDOCIndPagCta3ros, BC000141_n518FEIDDOCIndPagCta3ros, BC000141_A519FEIDDOCIndCobPropia, BC000141_n519FEIDDOCIndCobPropia, BC000141_A14FEEMIRUCEmisor, BC000141_n14FEEMIRUCEmisor, BC000141_A15FEEMIRznSoc, BC000141_n15FEEMIRznSoc, BC000141_A16FEEMINomComercial, BC000141_n16FEEMINomComercial, BC000141_A17FEEMIGiroEmis, BC000141_n17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor, BC000141_n19FEEMICorreoEmisor, BC000141_A20FEEMIEmiSucursal, BC000141_n20FEEMIEmiSucursal, BC000141_A21FEEMICdgDGISucur, BC000141_n21FEEMICdgDGISucur, BC000141_A22FEEMIDomFiscal, BC000141_n22FEEMIDomFiscal, BC000141_A23FEEMICiudad, BC000141_n23FEEMICiudad, BC000141_A24FEEMIDepartamento, BC000141_n24FEEMIDepartamento, BC000141_A436FEEMIInfoAdicionalEmisor, BC000141_n436FEEMIInfoAdicionalEmisor, BC000141_A25FERECTipoDocRecep, BC000141_n25FERECTipoDocRecep, BC000141_A26FERECCodPaisRecep, BC000141_n26FERECCodPaisRecep, BC000141_A27FERECDocRecep, BC000141_n27FERECDocRecep, BC000141_A28FERECRznSocRecep, BC000141_n28FERECRznSocRecep, BC000141_A29FERECDirRecep, BC000141_n29FERECDirRecep, BC000141_A30FERECCiudadRecep, BC000141_n30FERECCiudadRecep, BC000141_A31FERECDeptoRecep, BC000141_n31FERECDeptoRecep, BC000141_A296FERECPaisRecep, BC000141_n296FERECPaisRecep, BC000141_A32FERECCP, BC000141_n32FERECCP, BC000141_A33FERECInfoAdicional, BC000141_n33FERECInfoAdicional, BC000141_A297FERECLugarDestEnt, BC000141_n297FERECLugarDestEnt, BC000141_A298FERECCompraId, BC000141_n298FERECCompraId, BC000141_A34FETOTTpoMoneda, BC000141_n34FETOTTpoMoneda, BC000141_A35FETOTTpoCambio, BC000141_n35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_n36FETOTMntNoGrv, BC000141_A37FETOTMntExpoyAsim, BC000141_n37FETOTMntExpoyAsim, BC000141_A38FETOTMntImpuestoPerc, BC000141_n38FETOTMntImpuestoPerc, BC000141_A39FETOTMntIVaenSusp, BC000141_n39FETOTMntIVaenSusp, BC000141_A40FETOTMntNetoIvaTasaMin, BC000141_n40FETOTMntNetoIvaTasaMin, BC000141_A41FETOTMntNetoIVATasaBasica, BC000141_n41FETOTMntNetoIVATasaBasica, BC000141_A42FETOTMntNetoIVAOtra, BC000141_n42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin, BC000141_n43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica, BC000141_n44FETOTIVATasaBasica, BC000141_A45FETOTMntIVATasaMin, BC000141_n45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica, BC000141_n46FETOTMntIVATasaBasica, BC000141_A47FETOTMntIVAOtra, BC000141_n47FETOTMntIVAOtra, BC000141_A48FETOTMntTotal, BC000141_n48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido, BC000141_n49FETOTMntTotRetenido, BC000141_A433FETOTMntTotCredFisc, BC000141_n433FETOTMntTotCredFisc, BC000141_A50FETOTCantLinDet, BC000141_n50FETOTCantLinDet, BC000141_A54FETOTMontoNF, BC000141_n54FETOTMontoNF, BC000141_A55FETOTMntPagar, BC000141_n55FETOTMntPagar, BC000141_A102FECabTmstFirma, BC000141_n102FECabTmstFirma, BC000141_A103FECabEstadoFactura, BC000141_n103FECabEstadoFactura, BC000141_A224FECabAptaResumen, BC000141_n224FECabAptaResumen, BC000141_A104FECabFechaResumen, BC000141_n104FECabFechaResumen, BC000141_A225FECabSuperaTope, BC000141_n225FECabSuperaTope, BC000141_A107FECAENA, BC000141_n107FECAENA, BC000141_A105FECAEDnro, BC000141_n105FECAEDnro, BC000141_A106FECAEHnro, BC000141_n106FECAEHnro, BC000141_A108FECAEFA, BC000141_n108FECAEFA, BC000141_A109FECAEFVD, BC000141_n109FECAEFVD, BC000141_A527FECAEEspecial, BC000141_n527FECAEEspecial, BC000141_A528FECAECausalCAEEsp, BC000141_n528FECAECausalCAEEsp, BC000141_A403FECFRucEmisor, BC000141_n403FECFRucEmisor, BC000141_A404FECFTipoDocMdte, BC000141_n404FECFTipoDocMdte, BC000141_A405FECFPais, BC000141_n405FECFPais, BC000141_A406FECFDocMdte, BC000141_n406FECFDocMdte, BC000141_A407FECFNombreMdte, BC000141_n407FECFNombreMdte, BC000141_A154FEError, BC000141_n154FEError, BC000141_A156FEXMLFirmadoSinSobre, BC000141_n156FEXMLFirmadoSinSobre, BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_n209FEXMLFirmadoSinSobreAdenda, BC000141_A340FENroOrdId, BC000141_n340FENroOrdId, BC000141_A341FENroOrdIdEE, BC000141_n341FENroOrdIdEE, BC000141_A179FEAdenda, BC000141_n179FEAdenda, BC000141_A180FECorreoReceptor, BC000141_n180FECorreoReceptor, BC000141_A231FEHash, BC000141_n231FEHash, BC000141_A259FEQRLink, BC000141_n259FEQRLink, BC000141_A232FEEstadoEntreEmpresas, BC000141_n232FEEstadoEntreEmpresas, BC000141_A310FEFacturaEsExterna, BC000141_n310FEFacturaEsExterna, BC000141_A420FEPDF, BC000141_n420FEPDF, BC000141_A314FEQRImage, BC000141_n314FEQRImage}
                }
            );
        }

        /// <summary>
        /// 1 when the last lookup found a row of the current key, 0 otherwise. GetKey0173,
        /// getByPrimaryKey and ScanKeyLoad0173 set it, and Save, Load, Delete and getEqualNoModal
        /// read it.
        /// </summary>
        private short RcdFound73 ;
        /// <summary>
        /// 0 while no error has been recorded and 1 after any error. Only InitMessages0173 puts it
        /// back to 0, and Success reports it.
        /// </summary>
        private short AnyError ;
        /// <summary>
        /// 1 only between a passing CONFIRM_010 and the reset that insert_Check makes right after
        /// it.
        /// </summary>
        private short IsConfirmed ;
        /// <summary>
        /// Holds "INS", "UPD", "DLT" or "DSP" as set in this class. standaloneModal acts only on
        /// "INS".
        /// </summary>
        private string Gx_mode ;
        /// <summary>
        /// Keeps the mode while getByPrimaryKey switches to "DSP". initialize starts it as "".
        /// </summary>
        private string sMode73 ;
        /// <summary>
        /// Z1EmpresaId, Z2FEFechaAlta and Z3FECabId hold the key as last read or saved. They are
        /// written by ZM0173 and by getByPrimaryKey.
        /// </summary>
        private long Z1EmpresaId ;
        private DateTime Z2FEFechaAlta ;
        private long Z3FECabId ;
        /// <summary>
        /// Holds the messages of the current operation. InitMessages0173 replaces the list rather
        /// than clearing it.
        /// </summary>
        private msglist GX_msglist ;
        /// <summary>
        /// Runs the cursors by number, from 0 to 39, and fills the BC buffers that initialize
        /// registered for each number.
        /// </summary>
        private IDataStoreProvider pr_default ;
        /// <summary>
        /// Public: callers fill it before Save and read it after Load. getByPrimaryKey, Load0173
        /// and InitializeNonKey0173 replace the object, so a reference kept across those calls
        /// points to an old collection.
        /// </summary>
        public GxSimpleCollection gxTv_SdtFacturaElectronica_Detalle ;
        /// <summary>
        /// Phone numbers, one SdtFacturaElectronica_EmiTelefonos per stored row. The same
        /// replacement rule applies.
        /// </summary>
        public GxSimpleCollection gxTv_SdtFacturaElectronica_Emitelefonos ;
        /// <summary>
        /// Referencia lines, one SdtFacturaElectronica_Referencia per stored row. The same
        /// replacement rule applies.
        /// </summary>
        public GxSimpleCollection gxTv_SdtFacturaElectronica_Referencia ;
        /// <summary>
        /// Mirror the PDF and QR name and type columns. They are set in getByPrimaryKey and cleared
        /// in InitializeNonKey0173.
        /// </summary>
        private string A314FEQRImage_Filetype, A314FEQRImage_Filename, A420FEPDF_Filetype, A420FEPDF_Filename ;
        /// <summary>
        /// Each header column has an A field for its value and an n field that is true when the
        /// column is NULL. Values0173 sends DBNull for a true flag whatever the value, and
        /// getByPrimaryKey sets the flag from the row.
        /// </summary>
        public string A426FECorreoReceptorPDF ; public bool n426FECorreoReceptorPDF ;
        public short A427FECorreoReceptorPDFEnviado ; public bool n427FECorreoReceptorPDFEnviado ;
        public string A428FECorreoReceptorMailMensajeID ; public bool n428FECorreoReceptorMailMensajeID ;
        public string A321FEFacturaIdUnico ; public bool n321FEFacturaIdUnico ;
        public short A324FEFacturaSincronizada ; public bool n324FEFacturaSincronizada ;
        public short A493FEFacturaSincornizadaInstalaci ; public bool n493FEFacturaSincornizadaInstalaci ;
        public short A344FEFinInterfase ; public bool n344FEFinInterfase ;
        public string A378FEIDUnico ; public bool n378FEIDUnico ;
        public short A384FERespuestaConfirmada ; public bool n384FERespuestaConfirmada ;
        public short A494FECompSolucionado ; public bool n494FECompSolucionado ;
        public short A495FEIDDocOriginalTipoCFE ; public bool n495FEIDDocOriginalTipoCFE ;
        public string A496FEIDDocOriginalSerie ; public bool n496FEIDDocOriginalSerie ;
        /// <summary>
        /// Long fields are bound as Int64 with length 18 in prmBC000173, and short fields as Int16
        /// with length 4.
        /// </summary>
        public long A497FEIDDocOriginalNro ; public bool n497FEIDDocOriginalNro ;
        public long A500FECARUCEmisor ; public bool n500FECARUCEmisor ;
        public short A501FECATipoDocMdte ; public bool n501FECATipoDocMdte ;
        public string A502FECAPais ; public bool n502FECAPais ;
        public string A503FECADocMdte ; public bool n503FECADocMdte ;
        public string A504FECANombreMdte ; public bool n504FECANombreMdte ;
        public string A505FECAEncriptada ; public bool n505FECAEncriptada ;
        public string A512FECertificadoThumbPrint ; public bool n512FECertificadoThumbPrint ;
        public short A513FEFacturaEnUso ; public bool n513FEFacturaEnUso ;
        public string A542FEFacturaEstacionTrabajo ; public bool n542FEFacturaEstacionTrabajo ;
        public string A543FEFacturaUsuarioGenera ; public bool n543FEFacturaUsuarioGenera ;
        public string A315FEQRImageName ; public bool n315FEQRImageName ;
        public string A422FEPDFType ; public bool n422FEPDFType ;
        public string A316FEQRImageType ; public bool n316FEQRImageType ;
        public string A421FEPDFName ; public bool n421FEPDFName ;
        /// <summary>
        /// EmpresaId has no null flag; as a key column it is always sent with flag false. Save and
        /// Delete fail the company check when Empresa has no row with this id.
        /// </summary>
        public long A1EmpresaId ;
        public long A157SobreId ; public bool n157SobreId ;
        public long A236SobreEEId ; public bool n236SobreEEId ;
        /// <summary>
        /// DateTime.MinValue here means the date is unset. On an insert, standaloneModal replaces
        /// it with today's date.
        /// </summary>
        public DateTime A2FEFechaAlta ;
        /// <summary>
        /// Insert0173 overwrites this field with the number read back after the insert, so a value
        /// set before an insert is not what gets stored.
        /// </summary>
        public long A3FECabId ;
        public short A4FEIDDocTipoCFE ; public bool n4FEIDDocTipoCFE ;
        public string A5FEIDDocSerie ; public bool n5FEIDDocSerie ;
        public long A6FEIDDocNro ; public bool n6FEIDDocNro ;
        public long A571FEIDDocNroInterno ; public bool n571FEIDDocNroInterno ;
        public DateTime A7FEIDDocFchEmis ; public bool n7FEIDDocFchEmis ;
        public DateTime A572FEIDDocFchValor ; public bool n572FEIDDocFchValor ;
        public short A8FEIDDocTipoTraslado ; public bool n8FEIDDocTipoTraslado ;
        public short A520FEIDDOCIndPropiedadType ; public bool n520FEIDDOCIndPropiedadType ;
        public short A521FEIDDOCTipoDocProp ; public bool n521FEIDDOCTipoDocProp ;
        public string A522FEIDDOCCodPaisProp ; public bool n522FEIDDOCCodPaisProp ;
        public string A523FEIDDOCDocProp ; public bool n523FEIDDOCDocProp ;
        public string A524FEIDDOCDocPropExt ; public bool n524FEIDDOCDocPropExt ;
        public string A525FEIDDOCRznSocType ; public bool n525FEIDDOCRznSocType ;
        public DateTime A9FEIDDocPeriodoDesde ; public bool n9FEIDDocPeriodoDesde ;
        public DateTime A10FEIDDocPeriodoHasta ; public bool n10FEIDDocPeriodoHasta ;
        public short A11FEIDDocMntBruto ; public bool n11FEIDDocMntBruto ;
        public short A12FEIDDocFmaPago ; public bool n12FEIDDocFmaPago ;
        public DateTime A13FEIDDocFchVenc ; public bool n13FEIDDocFchVenc ;
        public string A311FEIDDocClauVenta ; public bool n311FEIDDocClauVenta ;
        public short A312FEIDDocModVenta ; public bool n312FEIDDocModVenta ;
        public short A313FEIDDocViaTransp ; public bool n313FEIDDocViaTransp ;
        public string A435FEIDDocInfoAdicionalDoc ; public bool n435FEIDDocInfoAdicionalDoc ;
        public short A516FEIDDOCIndIVAalDiaType ; public bool n516FEIDDOCIndIVAalDiaType ;
        public short A517FEIDDOCSecProf ; public bool n517FEIDDOCSecProf ;
        public short A518FEIDDOCIndPagCta3ros ; public bool n518FEIDDOCIndPagCta3ros ;
        public short A519FEIDDOCIndCobPropia ; public bool n519FEIDDOCIndCobPropia ;
        public long A14FEEMIRUCEmisor ; public bool n14FEEMIRUCEmisor ;
        public string A15FEEMIRznSoc ; public bool n15FEEMIRznSoc ;
        public string A16FEEMINomComercial ; public bool n16FEEMINomComercial ;
        public string A17FEEMIGiroEmis ; public bool n17FEEMIGiroEmis ;
        public string A19FEEMICorreoEmisor ; public bool n19FEEMICorreoEmisor ;
        public string A20FEEMIEmiSucursal ; public bool n20FEEMIEmiSucursal ;
        public short A21FEEMICdgDGISucur ; public bool n21FEEMICdgDGISucur ;
        public string A22FEEMIDomFiscal ; public bool n22FEEMIDomFiscal ;
        public string A23FEEMICiudad ; public bool n23FEEMICiudad ;
        public string A24FEEMIDepartamento ; public bool n24FEEMIDepartamento ;
        public string A436FEEMIInfoAdicionalEmisor ; public bool n436FEEMIInfoAdicionalEmisor ;
        public short A25FERECTipoDocRecep ; public bool n25FERECTipoDocRecep ;
        public string A26FERECCodPaisRecep ; public bool n26FERECCodPaisRecep ;
        public string A27FERECDocRecep ; public bool n27FERECDocRecep ;
        public string A28FERECRznSocRecep ; public bool n28FERECRznSocRecep ;
        public string A29FERECDirRecep ; public bool n29FERECDirRecep ;
        public string A30FERECCiudadRecep ; public bool n30FERECCiudadRecep ;
        public string A31FERECDeptoRecep ; public bool n31FERECDeptoRecep ;
        public string A296FERECPaisRecep ; public bool n296FERECPaisRecep ;
        public string A32FERECCP ; public bool n32FERECCP ;
        public string A33FERECInfoAdicional ; public bool n33FERECInfoAdicional ;
        public string A297FERECLugarDestEnt ; public bool n297FERECLugarDestEnt ;
        public string A298FERECCompraId ; public bool n298FERECCompraId ;
        public string A34FETOTTpoMoneda ; public bool n34FETOTTpoMoneda ;
        /// <summary>
        /// Decimal fields are declared with length 18 and 2 decimals in prmBC000173 and read with
        /// getDecimal.
        /// </summary>
        public decimal A35FETOTTpoCambio ; public bool n35FETOTTpoCambio ;
        public decimal A36FETOTMntNoGrv ; public bool n36FETOTMntNoGrv ;
        public decimal A37FETOTMntExpoyAsim ; public bool n37FETOTMntExpoyAsim ;
        public decimal A38FETOTMntImpuestoPerc ; public bool n38FETOTMntImpuestoPerc ;
        public decimal A39FETOTMntIVaenSusp ; public bool n39FETOTMntIVaenSusp ;
        public decimal A40FETOTMntNetoIvaTasaMin ; public bool n40FETOTMntNetoIvaTasaMin ;
        public decimal A41FETOTMntNetoIVATasaBasica ; public bool n41FETOTMntNetoIVATasaBasica ;
        public decimal A42FETOTMntNetoIVAOtra ; public bool n42FETOTMntNetoIVAOtra ;
        public decimal A43FETOTIVATasaMin ; public bool n43FETOTIVATasaMin ;
        public decimal A44FETOTIVATasaBasica ; public bool n44FETOTIVATasaBasica ;
        public decimal A45FETOTMntIVATasaMin ; public bool n45FETOTMntIVATasaMin ;
        public decimal A46FETOTMntIVATasaBasica ; public bool n46FETOTMntIVATasaBasica ;
        public decimal A47FETOTMntIVAOtra ; public bool n47FETOTMntIVAOtra ;
        public decimal A48FETOTMntTotal ; public bool n48FETOTMntTotal ;
        public decimal A49FETOTMntTotRetenido ; public bool n49FETOTMntTotRetenido ;
        public decimal A433FETOTMntTotCredFisc ; public bool n433FETOTMntTotCredFisc ;
        public short A50FETOTCantLinDet ; public bool n50FETOTCantLinDet ;
        public decimal A54FETOTMontoNF ; public bool n54FETOTMontoNF ;
        public decimal A55FETOTMntPagar ; public bool n55FETOTMntPagar ;
        /// <summary>
        /// The only header field bound as GXType.DateTime. The other DateTime fields are bound as
        /// Date.
        /// </summary>
        public DateTime A102FECabTmstFirma ; public bool n102FECabTmstFirma ;
        public string A103FECabEstadoFactura ; public bool n103FECabEstadoFactura ;
        public short A224FECabAptaResumen ; public bool n224FECabAptaResumen ;
        public DateTime A104FECabFechaResumen ; public bool n104FECabFechaResumen ;
        public short A225FECabSuperaTope ; public bool n225FECabSuperaTope ;
        public long A107FECAENA ; public bool n107FECAENA ;
        public long A105FECAEDnro ; public bool n105FECAEDnro ;
        public long A106FECAEHnro ; public bool n106FECAEHnro ;
        public DateTime A108FECAEFA ; public bool n108FECAEFA ;
        public DateTime A109FECAEFVD ; public bool n109FECAEFVD ;
        public short A527FECAEEspecial ; public bool n527FECAEEspecial ;
        public short A528FECAECausalCAEEsp ; public bool n528FECAECausalCAEEsp ;
        public long A403FECFRucEmisor ; public bool n403FECFRucEmisor ;
        public short A404FECFTipoDocMdte ; public bool n404FECFTipoDocMdte ;
        public string A405FECFPais ; public bool n405FECFPais ;
        public string A406FECFDocMdte ; public bool n406FECFDocMdte ;
        public string A407FECFNombreMdte ; public bool n407FECFNombreMdte ;
        public string A154FEError ; public bool n154FEError ;
        public string A156FEXMLFirmadoSinSobre ; public bool n156FEXMLFirmadoSinSobre ;
        public string A209FEXMLFirmadoSinSobreAdenda ; public bool n209FEXMLFirmadoSinSobreAdenda ;
        public long A340FENroOrdId ; public bool n340FENroOrdId ;
        public long A341FENroOrdIdEE ; public bool n341FENroOrdIdEE ;
        public string A179FEAdenda ; public bool n179FEAdenda ;
        public string A180FECorreoReceptor ; public bool n180FECorreoReceptor ;
        public string A231FEHash ; public bool n231FEHash ;
        public string A259FEQRLink ; public bool n259FEQRLink ;
        public string A232FEEstadoEntreEmpresas ; public bool n232FEEstadoEntreEmpresas ;
        public short A310FEFacturaEsExterna ; public bool n310FEFacturaEsExterna ;
        /// <summary>
        /// Held and bound as varchar, like the other text columns. Its file name and type live in
        /// the separate helper fields.
        /// </summary>
        public string A420FEPDF ; public bool n420FEPDF ;
        public string A314FEQRImage ; public bool n314FEQRImage ;
        /// <summary>
        /// One-element arrays that pr_default fills on each read. Element 0 always holds the
        /// current row, and each readNext overwrites it.
        /// </summary>
        private long[] BC00012_A1EmpresaId = {0}, BC00013_A1EmpresaId = {0}, BC00013_A3FECabId = {0}, BC00015_A3FECabId = {0} ;
        private DateTime[] BC00013_A2FEFechaAlta = {DateTime.MinValue} ;
        /// <summary>
        /// Buffer for cursor 9, the phone numbers, registered at index 9.
        /// </summary>
        private string[] BC000111_A18FEEMITelefono = {""} ;
        /// <summary>
        /// BC00018 buffers for the Detalle lines of cursor 6. They are registered in initialize in
        /// the order that getResults case 6 fills.
        /// </summary>
        private short[] BC00018_A57DETNroLinDet = {0}, BC00018_A58DETIndFact = {0} ;
        private decimal[] BC00018_A62DETCantidad = {0}, BC00018_A64DETPrecioUnitario = {0}, BC00018_A65DETDescuentoPct = {0}, BC00018_A66DETDescuentoMonto = {0}, BC00018_A67DETRecargoPct = {0}, BC00018_A68DETRecargoMnt = {0}, BC00018_A69DETMontoItem = {0} ;
        private string[] BC00018_A59DETIndAgenteResp = {""}, BC00018_A60DETNomItem = {""}, BC00018_A61DETDscItem = {""}, BC00018_A63DETUniMed = {""} ;
        private bool[] BC00018_n58DETIndFact = {false}, BC00018_n59DETIndAgenteResp = {false}, BC00018_n60DETNomItem = {false}, BC00018_n61DETDscItem = {false}, BC00018_n62DETCantidad = {false}, BC00018_n63DETUniMed = {false}, BC00018_n64DETPrecioUnitario = {false}, BC00018_n65DETDescuentoPct = {false}, BC00018_n66DETDescuentoMonto = {false}, BC00018_n67DETRecargoPct = {false}, BC00018_n68DETRecargoMnt = {false}, BC00018_n69DETMontoItem = {false} ;
        /// <summary>
        /// BC000114 buffers for the Referencia lines of cursor 12, in the order that getResults
        /// case 12 fills.
        /// </summary>
        private short[] BC000114_A90REFNroLinRef = {0}, BC000114_A91REFTpoDocRef = {0}, BC000114_A96REFIndGlobal = {0} ;
        private long[] BC000114_A93REFNroCFERef = {0} ;
        private DateTime[] BC000114_A95REFFechaCFERef = {DateTime.MinValue} ;
        private string[] BC000114_A92REFSerie = {""}, BC000114_A94REFRazonRef = {""} ;
        private bool[] BC000114_n91REFTpoDocRef = {false}, BC000114_n92REFSerie = {false}, BC000114_n93REFNroCFERef = {false}, BC000114_n94REFRazonRef = {false}, BC000114_n95REFFechaCFERef = {false}, BC000114_n96REFIndGlobal = {false} ;
        /// <summary>
        /// BC000129 and BC000141 buffers come in pairs, one per column for cursor 27 and for cursor
        /// 39. Both lists in initialize follow the column order of prmBC000173, with each flag
        /// right after its value.
        /// </summary>
        private short[] BC000129_A427FECorreoReceptorPDFEnviado = {0}, BC000141_A427FECorreoReceptorPDFEnviado = {0},
            BC000129_A324FEFacturaSincronizada = {0}, BC000141_A324FEFacturaSincronizada = {0},
            BC000129_A493FEFacturaSincornizadaInstalaci = {0}, BC000141_A493FEFacturaSincornizadaInstalaci = {0},
            BC000129_A344FEFinInterfase = {0}, BC000141_A344FEFinInterfase = {0},
            BC000129_A384FERespuestaConfirmada = {0}, BC000141_A384FERespuestaConfirmada = {0},
            BC000129_A494FECompSolucionado = {0}, BC000141_A494FECompSolucionado = {0},
            BC000129_A495FEIDDocOriginalTipoCFE = {0}, BC000141_A495FEIDDocOriginalTipoCFE = {0},
            BC000129_A501FECATipoDocMdte = {0}, BC000141_A501FECATipoDocMdte = {0},
            BC000129_A513FEFacturaEnUso = {0}, BC000141_A513FEFacturaEnUso = {0},
            BC000129_A4FEIDDocTipoCFE = {0}, BC000141_A4FEIDDocTipoCFE = {0},
            BC000129_A8FEIDDocTipoTraslado = {0}, BC000141_A8FEIDDocTipoTraslado = {0},
            BC000129_A520FEIDDOCIndPropiedadType = {0}, BC000141_A520FEIDDOCIndPropiedadType = {0},
            BC000129_A521FEIDDOCTipoDocProp = {0}, BC000141_A521FEIDDOCTipoDocProp = {0},
            BC000129_A11FEIDDocMntBruto = {0}, BC000141_A11FEIDDocMntBruto = {0},
            BC000129_A12FEIDDocFmaPago = {0}, BC000141_A12FEIDDocFmaPago = {0},
            BC000129_A312FEIDDocModVenta = {0}, BC000141_A312FEIDDocModVenta = {0},
            BC000129_A313FEIDDocViaTransp = {0}, BC000141_A313FEIDDocViaTransp = {0},
            BC000129_A516FEIDDOCIndIVAalDiaType = {0}, BC000141_A516FEIDDOCIndIVAalDiaType = {0},
            BC000129_A517FEIDDOCSecProf = {0}, BC000141_A517FEIDDOCSecProf = {0},
            BC000129_A518FEIDDOCIndPagCta3ros = {0}, BC000141_A518FEIDDOCIndPagCta3ros = {0},
            BC000129_A519FEIDDOCIndCobPropia = {0}, BC000141_A519FEIDDOCIndCobPropia = {0},
            BC000129_A21FEEMICdgDGISucur = {0}, BC000141_A21FEEMICdgDGISucur = {0},
            BC000129_A25FERECTipoDocRecep = {0}, BC000141_A25FERECTipoDocRecep = {0},
            BC000129_A50FETOTCantLinDet = {0}, BC000141_A50FETOTCantLinDet = {0},
            BC000129_A224FECabAptaResumen = {0}, BC000141_A224FECabAptaResumen = {0},
            BC000129_A225FECabSuperaTope = {0}, BC000141_A225FECabSuperaTope = {0},
            BC000129_A527FECAEEspecial = {0}, BC000141_A527FECAEEspecial = {0},
            BC000129_A528FECAECausalCAEEsp = {0}, BC000141_A528FECAECausalCAEEsp = {0},
            BC000129_A404FECFTipoDocMdte = {0}, BC000141_A404FECFTipoDocMdte = {0},
            BC000129_A310FEFacturaEsExterna = {0}, BC000141_A310FEFacturaEsExterna = {0} ;
        /// <summary>
        /// Long column buffers of cursors 27 and 39. The key columns EmpresaId and FECabId are here
        /// without a flag partner.
        /// </summary>
        private long[] BC000129_A497FEIDDocOriginalNro = {0}, BC000141_A497FEIDDocOriginalNro = {0},
            BC000129_A500FECARUCEmisor = {0}, BC000141_A500FECARUCEmisor = {0},
            BC000129_A1EmpresaId = {0}, BC000141_A1EmpresaId = {0},
            BC000129_A157SobreId = {0}, BC000141_A157SobreId = {0},
            BC000129_A236SobreEEId = {0}, BC000141_A236SobreEEId = {0},
            BC000129_A3FECabId = {0}, BC000141_A3FECabId = {0},
            BC000129_A6FEIDDocNro = {0}, BC000141_A6FEIDDocNro = {0},
            BC000129_A571FEIDDocNroInterno = {0}, BC000141_A571FEIDDocNroInterno = {0},
            BC000129_A14FEEMIRUCEmisor = {0}, BC000141_A14FEEMIRUCEmisor = {0},
            BC000129_A107FECAENA = {0}, BC000141_A107FECAENA = {0},
            BC000129_A105FECAEDnro = {0}, BC000141_A105FECAEDnro = {0},
            BC000129_A106FECAEHnro = {0}, BC000141_A106FECAEHnro = {0},
            BC000129_A403FECFRucEmisor = {0}, BC000141_A403FECFRucEmisor = {0},
            BC000129_A340FENroOrdId = {0}, BC000141_A340FENroOrdId = {0},
            BC000129_A341FENroOrdIdEE = {0}, BC000141_A341FENroOrdIdEE = {0} ;
        /// <summary>
        /// Decimal column buffers of cursors 27 and 39.
        /// </summary>
        private decimal[] BC000129_A35FETOTTpoCambio = {0}, BC000141_A35FETOTTpoCambio = {0},
            BC000129_A36FETOTMntNoGrv = {0}, BC000141_A36FETOTMntNoGrv = {0},
            BC000129_A37FETOTMntExpoyAsim = {0}, BC000141_A37FETOTMntExpoyAsim = {0},
            BC000129_A38FETOTMntImpuestoPerc = {0}, BC000141_A38FETOTMntImpuestoPerc = {0},
            BC000129_A39FETOTMntIVaenSusp = {0}, BC000141_A39FETOTMntIVaenSusp = {0},
            BC000129_A40FETOTMntNetoIvaTasaMin = {0}, BC000141_A40FETOTMntNetoIvaTasaMin = {0},
            BC000129_A41FETOTMntNetoIVATasaBasica = {0}, BC000141_A41FETOTMntNetoIVATasaBasica = {0},
            BC000129_A42FETOTMntNetoIVAOtra = {0}, BC000141_A42FETOTMntNetoIVAOtra = {0},
            BC000129_A43FETOTIVATasaMin = {0}, BC000141_A43FETOTIVATasaMin = {0},
            BC000129_A44FETOTIVATasaBasica = {0}, BC000141_A44FETOTIVATasaBasica = {0},
            BC000129_A45FETOTMntIVATasaMin = {0}, BC000141_A45FETOTMntIVATasaMin = {0},
            BC000129_A46FETOTMntIVATasaBasica = {0}, BC000141_A46FETOTMntIVATasaBasica = {0},
            BC000129_A47FETOTMntIVAOtra = {0}, BC000141_A47FETOTMntIVAOtra = {0},
            BC000129_A48FETOTMntTotal = {0}, BC000141_A48FETOTMntTotal = {0},
            BC000129_A49FETOTMntTotRetenido = {0}, BC000141_A49FETOTMntTotRetenido = {0},
            BC000129_A433FETOTMntTotCredFisc = {0}, BC000141_A433FETOTMntTotCredFisc = {0},
            BC000129_A54FETOTMontoNF = {0}, BC000141_A54FETOTMontoNF = {0},
            BC000129_A55FETOTMntPagar = {0}, BC000141_A55FETOTMntPagar = {0} ;
        /// <summary>
        /// Date column buffers. getResults fills all of them with getGXDateTime, including the one
        /// bound as GXType.DateTime.
        /// </summary>
        private DateTime[] BC000129_A2FEFechaAlta = {DateTime.MinValue}, BC000141_A2FEFechaAlta = {DateTime.MinValue},
            BC000129_A7FEIDDocFchEmis = {DateTime.MinValue}, BC000141_A7FEIDDocFchEmis = {DateTime.MinValue},
            BC000129_A572FEIDDocFchValor = {DateTime.MinValue}, BC000141_A572FEIDDocFchValor = {DateTime.MinValue},
            BC000129_A9FEIDDocPeriodoDesde = {DateTime.MinValue}, BC000141_A9FEIDDocPeriodoDesde = {DateTime.MinValue},
            BC000129_A10FEIDDocPeriodoHasta = {DateTime.MinValue}, BC000141_A10FEIDDocPeriodoHasta = {DateTime.MinValue},
            BC000129_A13FEIDDocFchVenc = {DateTime.MinValue}, BC000141_A13FEIDDocFchVenc = {DateTime.MinValue},
            BC000129_A102FECabTmstFirma = {DateTime.MinValue}, BC000141_A102FECabTmstFirma = {DateTime.MinValue},
            BC000129_A104FECabFechaResumen = {DateTime.MinValue}, BC000141_A104FECabFechaResumen = {DateTime.MinValue},
            BC000129_A108FECAEFA = {DateTime.MinValue}, BC000141_A108FECAEFA = {DateTime.MinValue},
            BC000129_A109FECAEFVD = {DateTime.MinValue}, BC000141_A109FECAEFVD = {DateTime.MinValue} ;
        /// <summary>
        /// Text column buffers, each paired with a null flag in the bool lists below.
        /// </summary>
        private string[] BC000129_A426FECorreoReceptorPDF = {""}, BC000141_A426FECorreoReceptorPDF = {""},
            BC000129_A428FECorreoReceptorMailMensajeID = {""}, BC000141_A428FECorreoReceptorMailMensajeID = {""},
            BC000129_A321FEFacturaIdUnico = {""}, BC000141_A321FEFacturaIdUnico = {""},
            BC000129_A378FEIDUnico = {""}, BC000141_A378FEIDUnico = {""},
            BC000129_A496FEIDDocOriginalSerie = {""}, BC000141_A496FEIDDocOriginalSerie = {""},
            BC000129_A502FECAPais = {""}, BC000141_A502FECAPais = {""},
            BC000129_A503FECADocMdte = {""}, BC000141_A503FECADocMdte = {""},
            BC000129_A504FECANombreMdte = {""}, BC000141_A504FECANombreMdte = {""},
            BC000129_A505FECAEncriptada = {""}, BC000141_A505FECAEncriptada = {""},
            BC000129_A512FECertificadoThumbPrint = {""}, BC000141_A512FECertificadoThumbPrint = {""},
            BC000129_A542FEFacturaEstacionTrabajo = {""}, BC000141_A542FEFacturaEstacionTrabajo = {""},
            BC000129_A543FEFacturaUsuarioGenera = {""}, BC000141_A543FEFacturaUsuarioGenera = {""},
            BC000129_A315FEQRImageName = {""}, BC000141_A315FEQRImageName = {""},
            BC000129_A422FEPDFType = {""}, BC000141_A422FEPDFType = {""},
            BC000129_A316FEQRImageType = {""}, BC000141_A316FEQRImageType = {""},
            BC000129_A421FEPDFName = {""}, BC000141_A421FEPDFName = {""},
            BC000129_A5FEIDDocSerie = {""}, BC000141_A5FEIDDocSerie = {""},
            BC000129_A522FEIDDOCCodPaisProp = {""}, BC000141_A522FEIDDOCCodPaisProp = {""},
            BC000129_A523FEIDDOCDocProp = {""}, BC000141_A523FEIDDOCDocProp = {""},
            BC000129_A524FEIDDOCDocPropExt = {""}, BC000141_A524FEIDDOCDocPropExt = {""},
            BC000129_A525FEIDDOCRznSocType = {""}, BC000141_A525FEIDDOCRznSocType = {""},
            BC000129_A311FEIDDocClauVenta = {""}, BC000141_A311FEIDDocClauVenta = {""},
            BC000129_A435FEIDDocInfoAdicionalDoc = {""}, BC000141_A435FEIDDocInfoAdicionalDoc = {""},
            BC000129_A15FEEMIRznSoc = {""}, BC000141_A15FEEMIRznSoc = {""},
            BC000129_A16FEEMINomComercial = {""}, BC000141_A16FEEMINomComercial = {""},
            BC000129_A17FEEMIGiroEmis = {""}, BC000141_A17FEEMIGiroEmis = {""},
            BC000129_A19FEEMICorreoEmisor = {""}, BC000141_A19FEEMICorreoEmisor = {""},
            BC000129_A20FEEMIEmiSucursal = {""}, BC000141_A20FEEMIEmiSucursal = {""},
            BC000129_A22FEEMIDomFiscal = {""}, BC000141_A22FEEMIDomFiscal = {""},
            BC000129_A23FEEMICiudad = {""}, BC000141_A23FEEMICiudad = {""},
            BC000129_A24FEEMIDepartamento = {""}, BC000141_A24FEEMIDepartamento = {""},
            BC000129_A436FEEMIInfoAdicionalEmisor = {""}, BC000141_A436FEEMIInfoAdicionalEmisor = {""},
            BC000129_A26FERECCodPaisRecep = {""}, BC000141_A26FERECCodPaisRecep = {""},
            BC000129_A27FERECDocRecep = {""}, BC000141_A27FERECDocRecep = {""},
            BC000129_A28FERECRznSocRecep = {""}, BC000141_A28FERECRznSocRecep = {""},
            BC000129_A29FERECDirRecep = {""}, BC000141_A29FERECDirRecep = {""},
            BC000129_A30FERECCiudadRecep = {""}, BC000141_A30FERECCiudadRecep = {""},
            BC000129_A31FERECDeptoRecep = {""}, BC000141_A31FERECDeptoRecep = {""},
            BC000129_A296FERECPaisRecep = {""}, BC000141_A296FERECPaisRecep = {""},
            BC000129_A32FERECCP = {""}, BC000141_A32FERECCP = {""},
            BC000129_A33FERECInfoAdicional = {""}, BC000141_A33FERECInfoAdicional = {""},
            BC000129_A297FERECLugarDestEnt = {""}, BC000141_A297FERECLugarDestEnt = {""},
            BC000129_A298FERECCompraId = {""}, BC000141_A298FERECCompraId = {""},
            BC000129_A34FETOTTpoMoneda = {""}, BC000141_A34FETOTTpoMoneda = {""},
            BC000129_A103FECabEstadoFactura = {""}, BC000141_A103FECabEstadoFactura = {""},
            BC000129_A405FECFPais = {""}, BC000141_A405FECFPais = {""},
            BC000129_A406FECFDocMdte = {""}, BC000141_A406FECFDocMdte = {""},
            BC000129_A407FECFNombreMdte = {""}, BC000141_A407FECFNombreMdte = {""},
            BC000129_A154FEError = {""}, BC000141_A154FEError = {""},
            BC000129_A156FEXMLFirmadoSinSobre = {""}, BC000141_A156FEXMLFirmadoSinSobre = {""},
            BC000129_A209FEXMLFirmadoSinSobreAdenda = {""}, BC000141_A209FEXMLFirmadoSinSobreAdenda = {""},
            BC000129_A179FEAdenda = {""}, BC000141_A179FEAdenda = {""},
            BC000129_A180FECorreoReceptor = {""}, BC000141_A180FECorreoReceptor = {""},
            BC000129_A231FEHash = {""}, BC000141_A231FEHash = {""},
            BC000129_A259FEQRLink = {""}, BC000141_A259FEQRLink = {""},
            BC000129_A232FEEstadoEntreEmpresas = {""}, BC000141_A232FEEstadoEntreEmpresas = {""},
            BC000129_A420FEPDF = {""}, BC000141_A420FEPDF = {""},
            BC000129_A314FEQRImage = {""}, BC000141_A314FEQRImage = {""} ;
        /// <summary>
        /// Null flag buffers. getResults sets each one from wasNull on the column read just before
        /// it.
        /// </summary>
        private bool[] BC000129_n426FECorreoReceptorPDF = {false}, BC000141_n426FECorreoReceptorPDF = {false},
            BC000129_n427FECorreoReceptorPDFEnviado = {false}, BC000141_n427FECorreoReceptorPDFEnviado = {false},
            BC000129_n428FECorreoReceptorMailMensajeID = {false}, BC000141_n428FECorreoReceptorMailMensajeID = {false},
            BC000129_n321FEFacturaIdUnico = {false}, BC000141_n321FEFacturaIdUnico = {false},
            BC000129_n324FEFacturaSincronizada = {false}, BC000141_n324FEFacturaSincronizada = {false},
            BC000129_n493FEFacturaSincornizadaInstalaci = {false}, BC000141_n493FEFacturaSincornizadaInstalaci = {false},
            BC000129_n344FEFinInterfase = {false}, BC000141_n344FEFinInterfase = {false},
            BC000129_n378FEIDUnico = {false}, BC000141_n378FEIDUnico = {false},
            BC000129_n384FERespuestaConfirmada = {false}, BC000141_n384FERespuestaConfirmada = {false},
            BC000129_n494FECompSolucionado = {false}, BC000141_n494FECompSolucionado = {false},
            BC000129_n495FEIDDocOriginalTipoCFE = {false}, BC000141_n495FEIDDocOriginalTipoCFE = {false},
            BC000129_n496FEIDDocOriginalSerie = {false}, BC000141_n496FEIDDocOriginalSerie = {false},
            BC000129_n497FEIDDocOriginalNro = {false}, BC000141_n497FEIDDocOriginalNro = {false},
            BC000129_n500FECARUCEmisor = {false}, BC000141_n500FECARUCEmisor = {false},
            BC000129_n501FECATipoDocMdte = {false}, BC000141_n501FECATipoDocMdte = {false},
            BC000129_n502FECAPais = {false}, BC000141_n502FECAPais = {false},
            BC000129_n503FECADocMdte = {false}, BC000141_n503FECADocMdte = {false},
            BC000129_n504FECANombreMdte = {false}, BC000141_n504FECANombreMdte = {false},
            BC000129_n505FECAEncriptada = {false}, BC000141_n505FECAEncriptada = {false},
            BC000129_n512FECertificadoThumbPrint = {false}, BC000141_n512FECertificadoThumbPrint = {false},
            BC000129_n513FEFacturaEnUso = {false}, BC000141_n513FEFacturaEnUso = {false},
            BC000129_n542FEFacturaEstacionTrabajo = {false}, BC000141_n542FEFacturaEstacionTrabajo = {false},
            BC000129_n543FEFacturaUsuarioGenera = {false}, BC000141_n543FEFacturaUsuarioGenera = {false},
            BC000129_n315FEQRImageName = {false}, BC000141_n315FEQRImageName = {false},
            BC000129_n422FEPDFType = {false}, BC000141_n422FEPDFType = {false},
            BC000129_n316FEQRImageType = {false}, BC000141_n316FEQRImageType = {false},
            BC000129_n421FEPDFName = {false}, BC000141_n421FEPDFName = {false},
            BC000129_n157SobreId = {false}, BC000141_n157SobreId = {false},
            BC000129_n236SobreEEId = {false}, BC000141_n236SobreEEId = {false},
            BC000129_n4FEIDDocTipoCFE = {false}, BC000141_n4FEIDDocTipoCFE = {false},
            BC000129_n5FEIDDocSerie = {false}, BC000141_n5FEIDDocSerie = {false},
            BC000129_n6FEIDDocNro = {false}, BC000141_n6FEIDDocNro = {false},
            BC000129_n571FEIDDocNroInterno = {false}, BC000141_n571FEIDDocNroInterno = {false},
            BC000129_n7FEIDDocFchEmis = {false}, BC000141_n7FEIDDocFchEmis = {false},
            BC000129_n572FEIDDocFchValor = {false}, BC000141_n572FEIDDocFchValor = {false},
            BC000129_n8FEIDDocTipoTraslado = {false}, BC000141_n8FEIDDocTipoTraslado = {false},
            BC000129_n520FEIDDOCIndPropiedadType = {false}, BC000141_n520FEIDDOCIndPropiedadType = {false},
            BC000129_n521FEIDDOCTipoDocProp = {false}, BC000141_n521FEIDDOCTipoDocProp = {false},
            BC000129_n522FEIDDOCCodPaisProp = {false}, BC000141_n522FEIDDOCCodPaisProp = {false},
            BC000129_n523FEIDDOCDocProp = {false}, BC000141_n523FEIDDOCDocProp = {false},
            BC000129_n524FEIDDOCDocPropExt = {false}, BC000141_n524FEIDDOCDocPropExt = {false},
            BC000129_n525FEIDDOCRznSocType = {false}, BC000141_n525FEIDDOCRznSocType = {false},
            BC000129_n9FEIDDocPeriodoDesde = {false}, BC000141_n9FEIDDocPeriodoDesde = {false},
            BC000129_n10FEIDDocPeriodoHasta = {false}, BC000141_n10FEIDDocPeriodoHasta = {false},
            BC000129_n11FEIDDocMntBruto = {false}, BC000141_n11FEIDDocMntBruto = {false},
            BC000129_n12FEIDDocFmaPago = {false}, BC000141_n12FEIDDocFmaPago = {false},
            BC000129_n13FEIDDocFchVenc = {false}, BC000141_n13FEIDDocFchVenc = {false},
            BC000129_n311FEIDDocClauVenta = {false}, BC000141_n311FEIDDocClauVenta = {false},
            BC000129_n312FEIDDocModVenta = {false}, BC000141_n312FEIDDocModVenta = {false},
            BC000129_n313FEIDDocViaTransp = {false}, BC000141_n313FEIDDocViaTransp = {false},
            BC000129_n435FEIDDocInfoAdicionalDoc = {false}, BC000141_n435FEIDDocInfoAdicionalDoc = {false},
            BC000129_n516FEIDDOCIndIVAalDiaType = {false}, BC000141_n516FEIDDOCIndIVAalDiaType = {false},
            BC000129_n517FEIDDOCSecProf = {false}, BC000141_n517FEIDDOCSecProf = {false},
            BC000129_n518FEIDDOCIndPagCta3ros = {false}, BC000141_n518FEIDDOCIndPagCta3ros = {false},
            BC000129_n519FEIDDOCIndCobPropia = {false}, BC000141_n519FEIDDOCIndCobPropia = {false},
            BC000129_n14FEEMIRUCEmisor = {false}, BC000141_n14FEEMIRUCEmisor = {false},
            BC000129_n15FEEMIRznSoc = {false}, BC000141_n15FEEMIRznSoc = {false},
            BC000129_n16FEEMINomComercial = {false}, BC000141_n16FEEMINomComercial = {false},
            BC000129_n17FEEMIGiroEmis = {false}, BC000141_n17FEEMIGiroEmis = {false},
            BC000129_n19FEEMICorreoEmisor = {false}, BC000141_n19FEEMICorreoEmisor = {false},
            BC000129_n20FEEMIEmiSucursal = {false}, BC000141_n20FEEMIEmiSucursal = {false},
            BC000129_n21FEEMICdgDGISucur = {false}, BC000141_n21FEEMICdgDGISucur = {false},
            BC000129_n22FEEMIDomFiscal = {false}, BC000141_n22FEEMIDomFiscal = {false},
            BC000129_n23FEEMICiudad = {false}, BC000141_n23FEEMICiudad = {false},
            BC000129_n24FEEMIDepartamento = {false}, BC000141_n24FEEMIDepartamento = {false},
            BC000129_n436FEEMIInfoAdicionalEmisor = {false}, BC000141_n436FEEMIInfoAdicionalEmisor = {false},
            BC000129_n25FERECTipoDocRecep = {false}, BC000141_n25FERECTipoDocRecep = {false},
            BC000129_n26FERECCodPaisRecep = {false}, BC000141_n26FERECCodPaisRecep = {false},
            BC000129_n27FERECDocRecep = {false}, BC000141_n27FERECDocRecep = {false},
            BC000129_n28FERECRznSocRecep = {false}, BC000141_n28FERECRznSocRecep = {false},
            BC000129_n29FERECDirRecep = {false}, BC000141_n29FERECDirRecep = {false},
            BC000129_n30FERECCiudadRecep = {false}, BC000141_n30FERECCiudadRecep = {false},
            BC000129_n31FERECDeptoRecep = {false}, BC000141_n31FERECDeptoRecep = {false},
            BC000129_n296FERECPaisRecep = {false}, BC000141_n296FERECPaisRecep = {false},
            BC000129_n32FERECCP = {false}, BC000141_n32FERECCP = {false},
            BC000129_n33FERECInfoAdicional = {false}, BC000141_n33FERECInfoAdicional = {false},
            BC000129_n297FERECLugarDestEnt = {false}, BC000141_n297FERECLugarDestEnt = {false},
            BC000129_n298FERECCompraId = {false}, BC000141_n298FERECCompraId = {false},
            BC000129_n34FETOTTpoMoneda = {false}, BC000141_n34FETOTTpoMoneda = {false},
            BC000129_n35FETOTTpoCambio = {false}, BC000141_n35FETOTTpoCambio = {false},
            BC000129_n36FETOTMntNoGrv = {false}, BC000141_n36FETOTMntNoGrv = {false},
            BC000129_n37FETOTMntExpoyAsim = {false}, BC000141_n37FETOTMntExpoyAsim = {false},
            BC000129_n38FETOTMntImpuestoPerc = {false}, BC000141_n38FETOTMntImpuestoPerc = {false},
            BC000129_n39FETOTMntIVaenSusp = {false}, BC000141_n39FETOTMntIVaenSusp = {false},
            BC000129_n40FETOTMntNetoIvaTasaMin = {false}, BC000141_n40FETOTMntNetoIvaTasaMin = {false},
            BC000129_n41FETOTMntNetoIVATasaBasica = {false}, BC000141_n41FETOTMntNetoIVATasaBasica = {false},
            BC000129_n42FETOTMntNetoIVAOtra = {false}, BC000141_n42FETOTMntNetoIVAOtra = {false},
            BC000129_n43FETOTIVATasaMin = {false}, BC000141_n43FETOTIVATasaMin = {false},
            BC000129_n44FETOTIVATasaBasica = {false}, BC000141_n44FETOTIVATasaBasica = {false},
            BC000129_n45FETOTMntIVATasaMin = {false}, BC000141_n45FETOTMntIVATasaMin = {false},
            BC000129_n46FETOTMntIVATasaBasica = {false}, BC000141_n46FETOTMntIVATasaBasica = {false},
            BC000129_n47FETOTMntIVAOtra = {false}, BC000141_n47FETOTMntIVAOtra = {false},
            BC000129_n48FETOTMntTotal = {false}, BC000141_n48FETOTMntTotal = {false},
            BC000129_n49FETOTMntTotRetenido = {false}, BC000141_n49FETOTMntTotRetenido = {false},
            BC000129_n433FETOTMntTotCredFisc = {false}, BC000141_n433FETOTMntTotCredFisc = {false},
            BC000129_n50FETOTCantLinDet = {false}, BC000141_n50FETOTCantLinDet = {false},
            BC000129_n54FETOTMontoNF = {false}, BC000141_n54FETOTMontoNF = {false},
            BC000129_n55FETOTMntPagar = {false}, BC000141_n55FETOTMntPagar = {false},
            BC000129_n102FECabTmstFirma = {false}, BC000141_n102FECabTmstFirma = {false},
            BC000129_n103FECabEstadoFactura = {false}, BC000141_n103FECabEstadoFactura = {false},
            BC000129_n224FECabAptaResumen = {false}, BC000141_n224FECabAptaResumen = {false},
            BC000129_n104FECabFechaResumen = {false}, BC000141_n104FECabFechaResumen = {false},
            BC000129_n225FECabSuperaTope = {false}, BC000141_n225FECabSuperaTope = {false},
            BC000129_n107FECAENA = {false}, BC000141_n107FECAENA = {false},
            BC000129_n105FECAEDnro = {false}, BC000141_n105FECAEDnro = {false},
            BC000129_n106FECAEHnro = {false}, BC000141_n106FECAEHnro = {false},
            BC000129_n108FECAEFA = {false}, BC000141_n108FECAEFA = {false},
            BC000129_n109FECAEFVD = {false}, BC000141_n109FECAEFVD = {false},
            BC000129_n527FECAEEspecial = {false}, BC000141_n527FECAEEspecial = {false},
            BC000129_n528FECAECausalCAEEsp = {false}, BC000141_n528FECAECausalCAEEsp = {false},
            BC000129_n403FECFRucEmisor = {false}, BC000141_n403FECFRucEmisor = {false},
            BC000129_n404FECFTipoDocMdte = {false}, BC000141_n404FECFTipoDocMdte = {false},
            BC000129_n405FECFPais = {false}, BC000141_n405FECFPais = {false},
            BC000129_n406FECFDocMdte = {false}, BC000141_n406FECFDocMdte = {false},
            BC000129_n407FECFNombreMdte = {false}, BC000141_n407FECFNombreMdte = {false},
            BC000129_n154FEError = {false}, BC000141_n154FEError = {false},
            BC000129_n156FEXMLFirmadoSinSobre = {false}, BC000141_n156FEXMLFirmadoSinSobre = {false},
            BC000129_n209FEXMLFirmadoSinSobreAdenda = {false}, BC000141_n209FEXMLFirmadoSinSobreAdenda = {false},
            BC000129_n340FENroOrdId = {false}, BC000141_n340FENroOrdId = {false},
            BC000129_n341FENroOrdIdEE = {false}, BC000141_n341FENroOrdIdEE = {false},
            BC000129_n179FEAdenda = {false}, BC000141_n179FEAdenda = {false},
            BC000129_n180FECorreoReceptor = {false}, BC000141_n180FECorreoReceptor = {false},
            BC000129_n231FEHash = {false}, BC000141_n231FEHash = {false},
            BC000129_n259FEQRLink = {false}, BC000141_n259FEQRLink = {false},
            BC000129_n232FEEstadoEntreEmpresas = {false}, BC000141_n232FEEstadoEntreEmpresas = {false},
            BC000129_n310FEFacturaEsExterna = {false}, BC000141_n310FEFacturaEsExterna = {false},
            BC000129_n420FEPDF = {false}, BC000141_n420FEPDF = {false},
            BC000129_n314FEQRImage = {false}, BC000141_n314FEQRImage = {false} ;
    }

    /// <summary>
    /// Holds the SQL of cursors 0 to 39 and the code that moves values into and out of them for
    /// facturaelectronica_bc. pr_default calls getCursors, getResults and setParameters with the
    /// same cursor numbers that facturaelectronica_bc uses.
    /// </summary>
    public class facturaelectronica_bc__default : DataStoreHelperBase, IDataStoreHelper
    {
        /// <summary>
        /// Returns one cursor object per number, at the index of that number. SELECTs are
        /// ForEachCursor objects; INSERT, UPDATE and DELETE are UpdateCursor objects. Numbers 15 to
        /// 26 and 28 to 38 are null and must not be executed.
        /// </summary>
        public ICursor[] getCursors( )
        {
            // Builds def on first use. Later calls reuse the static array.
            cursorDefinitions();
            // For example, index 2 wraps def[2], the header INSERT, as an UpdateCursor, and index
            // 27 wraps the single-row header SELECT as a ForEachCursor.
            return new Cursor[] {
                 new ForEachCursor(def[0])
                ,new ForEachCursor(def[1])
                ,new UpdateCursor(def[2])
                ,new ForEachCursor(def[3])
                ,new UpdateCursor(def[4])
                ,new UpdateCursor(def[5])
                ,new ForEachCursor(def[6])
                ,new UpdateCursor(def[7])
                ,new UpdateCursor(def[8])
                ,new ForEachCursor(def[9])
                ,new UpdateCursor(def[10])
                ,new UpdateCursor(def[11])
                ,new ForEachCursor(def[12])
                ,new UpdateCursor(def[13])
                ,new UpdateCursor(def[14])
                ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null
                ,new ForEachCursor(def[27])
                ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null ,null
                ,new ForEachCursor(def[39])
            };
        }

        /// <summary>
        /// Static, so the definitions are built once and shared by every instance of this class.
        /// </summary>
        private static CursorDef[] def;

        /// <summary>
        /// Cursors 27 and 39 read the same columns, and the insert and the update take the same
        /// parameters.
        /// </summary>
        private void cursorDefinitions( )
        {
            // Once def is set, this method does nothing.
            if ( def == null )
            {
                // Single parameter of the company check, cursor 0.
                Object[] prmEmpresa = new Object[] {
                new ParDef("@EmpresaId",GXType.Int64,10,0)
                };
                // The three key parameters, shared by the key lookup, the header delete, the line
                // reads and deletes, and cursors 27 and 39.
                Object[] prmKey = new Object[] {
                new ParDef("@EmpresaId",GXType.Int64,10,0) ,
                new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
                new ParDef("@FECabId",GXType.Int64,18,0)
                };
                // The columns of FEFactura, named as these parameters less the @, in the order of the
                // attributes: cursors 27 and 39 read them, the insert and the update write them.
                Object[] prmBC000173 = new Object[] {
                new ParDef("@FECorreoReceptorPDF",GXType.VarChar,40,0) ,
                new ParDef("@FECorreoReceptorPDFEnviado",GXType.Int16,4,0) ,
                new ParDef("@FECorreoReceptorMailMensajeID",GXType.VarChar,40,0) ,
                new ParDef("@FEFacturaIdUnico",GXType.VarChar,40,0) ,
                new ParDef("@FEFacturaSincronizada",GXType.Int16,4,0) ,
                new ParDef("@FEFacturaSincornizadaInstalaci",GXType.Int16,4,0) ,
                new ParDef("@FEFinInterfase",GXType.Int16,4,0) ,
                new ParDef("@FEIDUnico",GXType.VarChar,40,0) ,
                new ParDef("@FERespuestaConfirmada",GXType.Int16,4,0) ,
                new ParDef("@FECompSolucionado",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocOriginalTipoCFE",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocOriginalSerie",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDocOriginalNro",GXType.Int64,18,0) ,
                new ParDef("@FECARUCEmisor",GXType.Int64,18,0) ,
                new ParDef("@FECATipoDocMdte",GXType.Int16,4,0) ,
                new ParDef("@FECAPais",GXType.VarChar,40,0) ,
                new ParDef("@FECADocMdte",GXType.VarChar,40,0) ,
                new ParDef("@FECANombreMdte",GXType.VarChar,40,0) ,
                new ParDef("@FECAEncriptada",GXType.VarChar,40,0) ,
                new ParDef("@FECertificadoThumbPrint",GXType.VarChar,40,0) ,
                new ParDef("@FEFacturaEnUso",GXType.Int16,4,0) ,
                new ParDef("@FEFacturaEstacionTrabajo",GXType.VarChar,40,0) ,
                new ParDef("@FEFacturaUsuarioGenera",GXType.VarChar,40,0) ,
                new ParDef("@FEQRImageName",GXType.VarChar,40,0) ,
                new ParDef("@FEPDFType",GXType.VarChar,40,0) ,
                new ParDef("@FEQRImageType",GXType.VarChar,40,0) ,
                new ParDef("@FEPDFName",GXType.VarChar,40,0) ,
                new ParDef("@EmpresaId",GXType.Int64,18,0) ,
                new ParDef("@SobreId",GXType.Int64,18,0) ,
                new ParDef("@SobreEEId",GXType.Int64,18,0) ,
                new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
                new ParDef("@FECabId",GXType.Int64,18,0) ,
                new ParDef("@FEIDDocTipoCFE",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocSerie",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDocNro",GXType.Int64,18,0) ,
                new ParDef("@FEIDDocNroInterno",GXType.Int64,18,0) ,
                new ParDef("@FEIDDocFchEmis",GXType.Date,8,0) ,
                new ParDef("@FEIDDocFchValor",GXType.Date,8,0) ,
                new ParDef("@FEIDDocTipoTraslado",GXType.Int16,4,0) ,
                new ParDef("@FEIDDOCIndPropiedadType",GXType.Int16,4,0) ,
                new ParDef("@FEIDDOCTipoDocProp",GXType.Int16,4,0) ,
                new ParDef("@FEIDDOCCodPaisProp",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDOCDocProp",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDOCDocPropExt",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDOCRznSocType",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDocPeriodoDesde",GXType.Date,8,0) ,
                new ParDef("@FEIDDocPeriodoHasta",GXType.Date,8,0) ,
                new ParDef("@FEIDDocMntBruto",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocFmaPago",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocFchVenc",GXType.Date,8,0) ,
                new ParDef("@FEIDDocClauVenta",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDocModVenta",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocViaTransp",GXType.Int16,4,0) ,
                new ParDef("@FEIDDocInfoAdicionalDoc",GXType.VarChar,40,0) ,
                new ParDef("@FEIDDOCIndIVAalDiaType",GXType.Int16,4,0) ,
                new ParDef("@FEIDDOCSecProf",GXType.Int16,4,0) ,
                new ParDef("@FEIDDOCIndPagCta3ros",GXType.Int16,4,0) ,
                new ParDef("@FEIDDOCIndCobPropia",GXType.Int16,4,0) ,
                new ParDef("@FEEMIRUCEmisor",GXType.Int64,18,0) ,
                new ParDef("@FEEMIRznSoc",GXType.VarChar,40,0) ,
                new ParDef("@FEEMINomComercial",GXType.VarChar,40,0) ,
                new ParDef("@FEEMIGiroEmis",GXType.VarChar,40,0) ,
                new ParDef("@FEEMICorreoEmisor",GXType.VarChar,40,0) ,
                new ParDef("@FEEMIEmiSucursal",GXType.VarChar,40,0) ,
                new ParDef("@FEEMICdgDGISucur",GXType.Int16,4,0) ,
                new ParDef("@FEEMIDomFiscal",GXType.VarChar,40,0) ,
                new ParDef("@FEEMICiudad",GXType.VarChar,40,0) ,
                new ParDef("@FEEMIDepartamento",GXType.VarChar,40,0) ,
                new ParDef("@FEEMIInfoAdicionalEmisor",GXType.VarChar,40,0) ,
                new ParDef("@FERECTipoDocRecep",GXType.Int16,4,0) ,
                new ParDef("@FERECCodPaisRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECDocRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECRznSocRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECDirRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECCiudadRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECDeptoRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECPaisRecep",GXType.VarChar,40,0) ,
                new ParDef("@FERECCP",GXType.VarChar,40,0) ,
                new ParDef("@FERECInfoAdicional",GXType.VarChar,40,0) ,
                new ParDef("@FERECLugarDestEnt",GXType.VarChar,40,0) ,
                new ParDef("@FERECCompraId",GXType.VarChar,40,0) ,
                new ParDef("@FETOTTpoMoneda",GXType.VarChar,40,0) ,
                new ParDef("@FETOTTpoCambio",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntNoGrv",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntExpoyAsim",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntImpuestoPerc",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntIVaenSusp",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntNetoIvaTasaMin",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntNetoIVATasaBasica",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntNetoIVAOtra",GXType.Decimal,18,2) ,
                new ParDef("@FETOTIVATasaMin",GXType.Decimal,18,2) ,
                new ParDef("@FETOTIVATasaBasica",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntIVATasaMin",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntIVATasaBasica",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntIVAOtra",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntTotal",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntTotRetenido",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntTotCredFisc",GXType.Decimal,18,2) ,
                new ParDef("@FETOTCantLinDet",GXType.Int16,4,0) ,
                new ParDef("@FETOTMontoNF",GXType.Decimal,18,2) ,
                new ParDef("@FETOTMntPagar",GXType.Decimal,18,2) ,
                new ParDef("@FECabTmstFirma",GXType.DateTime,8,0) ,
                new ParDef("@FECabEstadoFactura",GXType.VarChar,40,0) ,
                new ParDef("@FECabAptaResumen",GXType.Int16,4,0) ,
                new ParDef("@FECabFechaResumen",GXType.Date,8,0) ,
                new ParDef("@FECabSuperaTope",GXType.Int16,4,0) ,
                new ParDef("@FECAENA",GXType.Int64,18,0) ,
                new ParDef("@FECAEDnro",GXType.Int64,18,0) ,
                new ParDef("@FECAEHnro",GXType.Int64,18,0) ,
                new ParDef("@FECAEFA",GXType.Date,8,0) ,
                new ParDef("@FECAEFVD",GXType.Date,8,0) ,
                new ParDef("@FECAEEspecial",GXType.Int16,4,0) ,
                new ParDef("@FECAECausalCAEEsp",GXType.Int16,4,0) ,
                new ParDef("@FECFRucEmisor",GXType.Int64,18,0) ,
                new ParDef("@FECFTipoDocMdte",GXType.Int16,4,0) ,
                new ParDef("@FECFPais",GXType.VarChar,40,0) ,
                new ParDef("@FECFDocMdte",GXType.VarChar,40,0) ,
                new ParDef("@FECFNombreMdte",GXType.VarChar,40,0) ,
                new ParDef("@FEError",GXType.VarChar,40,0) ,
                new ParDef("@FEXMLFirmadoSinSobre",GXType.VarChar,40,0) ,
                new ParDef("@FEXMLFirmadoSinSobreAdenda",GXType.VarChar,40,0) ,
                new ParDef("@FENroOrdId",GXType.Int64,18,0) ,
                new ParDef("@FENroOrdIdEE",GXType.Int64,18,0) ,
                new ParDef("@FEAdenda",GXType.VarChar,40,0) ,
                new ParDef("@FECorreoReceptor",GXType.VarChar,40,0) ,
                new ParDef("@FEHash",GXType.VarChar,40,0) ,
                new ParDef("@FEQRLink",GXType.VarChar,40,0) ,
                new ParDef("@FEEstadoEntreEmpresas",GXType.VarChar,40,0) ,
                new ParDef("@FEFacturaEsExterna",GXType.Int16,4,0) ,
                new ParDef("@FEPDF",GXType.VarChar,40,0) ,
                new ParDef("@FEQRImage",GXType.VarChar,40,0)
                };
                // Strips the leading "@" from each parameter name to get its column name. For
                // example, "@FEHash" becomes "FEHash".
                string[] sColumns = Array.ConvertAll(prmBC000173, p => ((ParDef)p).Name.Substring(1));
                // The insert names no FECabId column and no @FECabId parameter, even though
                // Values0173 still passes a pair for it.
                string[] sInsertColumns = Array.FindAll(sColumns, c => c != "FECabId");
                // The update also leaves out EmpresaId and FEFechaAlta. All three key columns
                // appear in sKey's WHERE clause instead of the SET list.
                string[] sUpdateColumns = Array.FindAll(sInsertColumns, c => c != "EmpresaId" && c != "FEFechaAlta");
                // Detalle insert parameters, in the order of the pairs in InsertLevels0173: the
                // three key columns, the line number, and then the twelve line columns.
                Object[] prmDetalle = new Object[] {
                new ParDef("@EmpresaId",GXType.Int64,10,0) ,
                new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
                new ParDef("@FECabId",GXType.Int64,18,0) ,
                new ParDef("@DETNroLinDet",GXType.Int16,4,0) ,
                new ParDef("@DETIndFact",GXType.Int16,4,0) ,
                new ParDef("@DETIndAgenteResp",GXType.VarChar,40,0) ,
                new ParDef("@DETNomItem",GXType.VarChar,40,0) ,
                new ParDef("@DETDscItem",GXType.VarChar,40,0) ,
                new ParDef("@DETCantidad",GXType.Decimal,18,2) ,
                new ParDef("@DETUniMed",GXType.VarChar,40,0) ,
                new ParDef("@DETPrecioUnitario",GXType.Decimal,18,2) ,
                new ParDef("@DETDescuentoPct",GXType.Decimal,18,2) ,
                new ParDef("@DETDescuentoMonto",GXType.Decimal,18,2) ,
                new ParDef("@DETRecargoPct",GXType.Decimal,18,2) ,
                new ParDef("@DETRecargoMnt",GXType.Decimal,18,2) ,
                new ParDef("@DETMontoItem",GXType.Decimal,18,2)
                };
                // Four plain values, bound in order by the base class.
                Object[] prmEmiTelefonos = new Object[] {
                new ParDef("@EmpresaId",GXType.Int64,10,0) ,
                new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
                new ParDef("@FECabId",GXType.Int64,18,0) ,
                new ParDef("@FEEMITelefono",GXType.VarChar,20,0)
                };
                // Referencia insert parameters: the key, the line number and six columns, ten
                // pairs in all.
                Object[] prmReferencia = new Object[] {
                new ParDef("@EmpresaId",GXType.Int64,10,0) ,
                new ParDef("@FEFechaAlta",GXType.Date,8,0) ,
                new ParDef("@FECabId",GXType.Int64,18,0) ,
                new ParDef("@REFNroLinRef",GXType.Int16,4,0) ,
                new ParDef("@REFTpoDocRef",GXType.Int16,4,0) ,
                new ParDef("@REFSerie",GXType.VarChar,40,0) ,
                new ParDef("@REFNroCFERef",GXType.Int64,18,0) ,
                new ParDef("@REFRazonRef",GXType.VarChar,40,0) ,
                new ParDef("@REFFechaCFERef",GXType.Date,8,0) ,
                new ParDef("@REFIndGlobal",GXType.Int16,4,0)
                };
                // Shared WHERE clause that matches all three key columns. It is appended to the
                // key lookup, the update, the deletes and the reads.
                string sKey = " WHERE [EmpresaId] = @EmpresaId AND [FEFechaAlta] = @FEFechaAlta AND [FECabId] = @FECabId";
                // Selects every FEFactura column in the order of prmBC000173, which is also the
                // order of the BC000129 and BC000141 buffers. WITH (NOLOCK) is the SQL Server hint
                // that reads without taking shared locks.
                string sSelectFEFactura = "SELECT [" + String.Join("], [", sColumns) + "] FROM [FEFactura] WITH (NOLOCK)";
                // Forty slots, so that each index equals its cursor number. Unused numbers stay
                // null.
                def= new CursorDef[40];
                // Company check. Only the status is used, and the EmpresaId it returns goes into
                // BC00012.
                def[0] = new CursorDef("BC00012", "SELECT [EmpresaId] FROM [Empresa] WITH (NOLOCK) WHERE [EmpresaId] = @EmpresaId ",true, GxErrorMask.GX_NOMASK, false, this,prmEmpresa,1, GxCacheFrequency.OFF ,true,false );
                // Key check. GetKey0173 uses only whether this returns a row.
                def[1] = new CursorDef("BC00013", "SELECT [EmpresaId], [FEFechaAlta], [FECabId] FROM [FEFactura] WITH (NOLOCK)" + sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
                // For the first two columns, this builds "INSERT INTO
                // [FEFactura]([FECorreoReceptorPDF], [FECorreoReceptorPDFEnviado], ...)
                // VALUES(@FECorreoReceptorPDF, @FECorreoReceptorPDFEnviado, ...)".
                def[2] = new CursorDef("BC00014", "INSERT INTO [FEFactura]([" + String.Join("], [", sInsertColumns) + "]) VALUES(@" + String.Join(", @", sInsertColumns) + ")",false, GxErrorMask.GX_NOMASK, false, this,prmBC000173,0, GxCacheFrequency.OFF ,false,false );
                // Highest FECabId in the table, with no parameters. Insert0173 takes it as the
                // number of the row just inserted.
                def[3] = new CursorDef("BC00015", "SELECT MAX([FECabId]) FROM [FEFactura] ",false, GxErrorMask.GX_NOMASK, false, this,new Object[] {},1, GxCacheFrequency.OFF ,true,false );
                // Builds "UPDATE [FEFactura] SET [FECorreoReceptorPDF]=@FECorreoReceptorPDF, ..."
                // and ends it with sKey, so the one prmBC000173 list serves both the SET list and
                // the WHERE clause.
                def[4] = new CursorDef("BC00016", "UPDATE [FEFactura] SET " + String.Join(", ", Array.ConvertAll(sUpdateColumns, c => "[" + c + "]=@" + c)) + sKey,false, GxErrorMask.GX_NOMASK, false, this,prmBC000173,0, GxCacheFrequency.OFF ,false,false );
                // Header delete. Delete runs it only after DeleteLevels0173.
                def[5] = new CursorDef("BC00017", "DELETE FROM [FEFactura]" + sKey,false, GxErrorMask.GX_NOMASK, false, this,prmKey,0, GxCacheFrequency.OFF ,false,false );
                // Detalle lines of one key, ordered by line number, the order Load0173 builds the
                // collection in.
                def[6] = new CursorDef("BC00018", "SELECT [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem] FROM [FEFacturaDetalle] WITH (NOLOCK)" + sKey + " ORDER BY [DETNroLinDet]",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false );
                // Detalle insert. Its sixteen parameters match the sixteen pairs that
                // InsertLevels0173 passes.
                def[7] = new CursorDef("BC00019", "INSERT INTO [FEFacturaDetalle]([EmpresaId], [FEFechaAlta], [FECabId], [DETNroLinDet], [DETIndFact], [DETIndAgenteResp], [DETNomItem], [DETDscItem], [DETCantidad], [DETUniMed], [DETPrecioUnitario], [DETDescuentoPct], [DETDescuentoMonto], [DETRecargoPct], [DETRecargoMnt], [DETMontoItem]) VALUES(@EmpresaId, @FEFechaAlta, @FECabId, @DETNroLinDet, @DETIndFact, @DETIndAgenteResp, @DETNomItem, @DETDscItem, @DETCantidad, @DETUniMed, @DETPrecioUnitario, @DETDescuentoPct, @DETDescuentoMonto, @DETRecargoPct, @DETRecargoMnt, @DETMontoItem)",false, GxErrorMask.GX_NOMASK, false, this,prmDetalle,0, GxCacheFrequency.OFF ,false,false );
                def[8] = new CursorDef("BC000110", "DELETE FROM [FEFacturaDetalle]" + sKey,false, GxErrorMask.GX_NOMASK, false, this,prmKey,0, GxCacheFrequency.OFF ,false,false );
                // Phone numbers of one key, ordered by FEEMITelefonoLinea.
                def[9] = new CursorDef("BC000111", "SELECT [FEEMITelefono] FROM [FEFacturaEmiTelefonos] WITH (NOLOCK)" + sKey + " ORDER BY [FEEMITelefonoLinea]",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false );
                // Phone insert. FEEMITelefonoLinea is not in its column list.
                def[10] = new CursorDef("BC000112", "INSERT INTO [FEFacturaEmiTelefonos]([EmpresaId], [FEFechaAlta], [FECabId], [FEEMITelefono]) VALUES(@EmpresaId, @FEFechaAlta, @FECabId, @FEEMITelefono)",false, GxErrorMask.GX_NOMASK, false, this,prmEmiTelefonos,0, GxCacheFrequency.OFF ,false,false );
                def[11] = new CursorDef("BC000113", "DELETE FROM [FEFacturaEmiTelefonos]" + sKey,false, GxErrorMask.GX_NOMASK, false, this,prmKey,0, GxCacheFrequency.OFF ,false,false );
                // Referencia lines of one key, ordered by REFNroLinRef.
                def[12] = new CursorDef("BC000114", "SELECT [REFNroLinRef], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFERef], [REFIndGlobal] FROM [FEFacturaReferencia] WITH (NOLOCK)" + sKey + " ORDER BY [REFNroLinRef]",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false );
                def[13] = new CursorDef("BC000115", "INSERT INTO [FEFacturaReferencia]([EmpresaId], [FEFechaAlta], [FECabId], [REFNroLinRef], [REFTpoDocRef], [REFSerie], [REFNroCFERef], [REFRazonRef], [REFFechaCFERef], [REFIndGlobal]) VALUES(@EmpresaId, @FEFechaAlta, @FECabId, @REFNroLinRef, @REFTpoDocRef, @REFSerie, @REFNroCFERef, @REFRazonRef, @REFFechaCFERef, @REFIndGlobal)",false, GxErrorMask.GX_NOMASK, false, this,prmReferencia,0, GxCacheFrequency.OFF ,false,false );
                def[14] = new CursorDef("BC000116", "DELETE FROM [FEFacturaReferencia]" + sKey,false, GxErrorMask.GX_NOMASK, false, this,prmKey,0, GxCacheFrequency.OFF ,false,false );
                // Returns at most one row, because it matches the full key.
                def[27] = new CursorDef("BC000129", sSelectFEFactura + sKey,true, GxErrorMask.GX_NOMASK, false, this,prmKey,1, GxCacheFrequency.OFF ,true,false );
                // Same columns as cursor 27, ordered by the key. ScanKeyLoad0173 takes the key
                // from its current row.
                def[39] = new CursorDef("BC000141", sSelectFEFactura + sKey + " ORDER BY [EmpresaId], [FEFechaAlta], [FECabId]",true, GxErrorMask.GX_NOMASK, false, this,prmKey,100, GxCacheFrequency.OFF ,false,false );
            }
        }

        /// <summary>
        /// Copies the current row of a read cursor into its buffers. buf is the array registered
        /// for that cursor in initialize, and each element is a one-element array. Column numbers
        /// start at 1. Write cursors have no case here.
        /// </summary>
        public override void getResults( int cursor ,
                                         IFieldGetter rslt ,
                                         Object[] buf )
        {
            switch ( cursor )
            {
            // Company check: one long column.
            case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
            // Key check: EmpresaId, FEFechaAlta as a date, and FECabId.
            case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                return;
            // MAX(FECabId) as a long.
            case 3 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                return;
            // Detalle: column 1 (the line number) has no flag. Each later column k fills
            // buf[2k−3], with its flag in buf[2k−2]. For example, column 6, DETCantidad, goes to
            // buf[9], with its flag in buf[10].
            case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2); ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3); ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((string[]) buf[5])[0] = rslt.getVarchar(4); ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5); ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((decimal[]) buf[9])[0] = rslt.getDecimal(6); ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((string[]) buf[11])[0] = rslt.getVarchar(7); ((bool[]) buf[12])[0] = rslt.wasNull(7);
                ((decimal[]) buf[13])[0] = rslt.getDecimal(8); ((bool[]) buf[14])[0] = rslt.wasNull(8);
                ((decimal[]) buf[15])[0] = rslt.getDecimal(9); ((bool[]) buf[16])[0] = rslt.wasNull(9);
                ((decimal[]) buf[17])[0] = rslt.getDecimal(10); ((bool[]) buf[18])[0] = rslt.wasNull(10);
                ((decimal[]) buf[19])[0] = rslt.getDecimal(11); ((bool[]) buf[20])[0] = rslt.wasNull(11);
                ((decimal[]) buf[21])[0] = rslt.getDecimal(12); ((bool[]) buf[22])[0] = rslt.wasNull(12);
                ((decimal[]) buf[23])[0] = rslt.getDecimal(13); ((bool[]) buf[24])[0] = rslt.wasNull(13);
                return;
            // Phone number: one varchar column with no flag.
            case 9 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                return;
            // Referencia uses the same layout. For example, column 4, REFNroCFERef, goes to
            // buf[5], with its flag in buf[6].
            case 12 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((short[]) buf[1])[0] = rslt.getShort(2); ((bool[]) buf[2])[0] = rslt.wasNull(2);
                ((string[]) buf[3])[0] = rslt.getVarchar(3); ((bool[]) buf[4])[0] = rslt.wasNull(3);
                ((long[]) buf[5])[0] = rslt.getLong(4); ((bool[]) buf[6])[0] = rslt.wasNull(4);
                ((string[]) buf[7])[0] = rslt.getVarchar(5); ((bool[]) buf[8])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[9])[0] = rslt.getGXDate(6); ((bool[]) buf[10])[0] = rslt.wasNull(6);
                ((short[]) buf[11])[0] = rslt.getShort(7); ((bool[]) buf[12])[0] = rslt.wasNull(7);
                return;
            case 27 :
            // Cursors 27 and 39 share one column layout and one buffer layout, so a single loop
            // serves both.
            case 39 :
                // Each buffer takes the next column by its type; a null flag follows its column.
                for ( int i = 0, col = 0 ; i < buf.Length ; i++ )
                {
                    // A flag buffer refers to the column just read, so col is not advanced. For
                    // example, buf[0] is a string: col becomes 1 and getVarchar(1) fills it.
                    // buf[1] is a bool, filled by wasNull(1). buf[2], a short, moves col to 2.
                    if ( buf[i] is bool[] isNull )
                    {
                        isNull[0] = rslt.wasNull(col);
                        continue;
                    }
                    // col advances only for value buffers. A key column, which has no flag, is
                    // followed directly by the next value.
                    col++;
                    // The buffer's element type chooses the getter. Any other type falls through
                    // to the DateTime branch, which reads date columns and the date-time column
                    // alike with getGXDateTime; a buffer of another element type would fail that
                    // cast.
                    if ( buf[i] is string[] s ) s[0] = rslt.getVarchar(col);
                    else if ( buf[i] is short[] h ) h[0] = rslt.getShort(col);
                    else if ( buf[i] is long[] l ) l[0] = rslt.getLong(col);
                    else if ( buf[i] is decimal[] d ) d[0] = rslt.getDecimal(col);
                    else ((DateTime[]) buf[i])[0] = rslt.getGXDateTime(col);
                }
                return;
            }
        }

        /// <summary>
        /// The inserts and the update take each value after its null flag; the others take the
        /// values in order.
        /// </summary>
        public override void setParameters( int cursor ,
                                            IFieldSetter stmt ,
                                            Object[] parms )
        {
            // For cursors 2, 4, 7 and 13, the Object[] holds (flag, value) pairs.
            switch ( cursor )
            {
            case 2 :
            case 4 :
            case 7 :
            case 13 :
                // Binds parms.Length / 2 parameters, numbered from 1. For example, Detalle's pair
                // index 3 is (false, DETNroLinDet) at parms[6] and parms[7], and it is bound as
                // parameter 4, @DETNroLinDet.
                for ( int i = 0 ; i < parms.Length / 2 ; i++ )
                {
                    // A true flag sends DBNull.Value, the database NULL. A false flag sends the
                    // value itself.
                    stmt.SetParameter(i + 1, (bool)parms[2 * i] ? DBNull.Value : parms[2 * i + 1]);
                }
                return;
            }
            // Every other cursor, such as the key parameters of cursor 27 or the phone insert, is
            // handed to the base class.
            base.setParameters(cursor, stmt, parms);
        }
    }
}
