using System;

namespace GeneXus.Programs
{
    public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, GeneXus.Utils.IGxSilentTrn
    {
        /// <summary>
        /// Reads one header row through cursor 27, keyed by EmpresaId, FEFechaAlta and FECabId. It
        /// fills every attribute with its null flag and sets RcdFound73 to 1 when the row is usable
        /// and 0 otherwise. The caller's Gx_mode is restored on every path.
        /// </summary>
        protected void getByPrimaryKey()
        {
            /* Using cursor BC000129 */
            pr_default.execute(27, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
            // Any status other than 101 is taken as a row found. Only 101 leads to the not-found
            // branch.
            if ( (pr_default.getStatus(27) != 101) )
            {
                // Runs before any attribute is overwritten, so it sees the values as they stood
                // before this read.
                ZM0173( 15) ;
                RcdFound73 = 1;
                // Each value is copied with its n* null flag. If a flag is left out, a null column
                // would be treated as a real value on the next write.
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
                A314FEQRImage_Filetype = A315FEQRImageName;
                A422FEPDFType = BC000129_A422FEPDFType[0];
                n422FEPDFType = BC000129_n422FEPDFType[0];
                A420FEPDF_Filetype = A422FEPDFType;
                A316FEQRImageType = BC000129_A316FEQRImageType[0];
                n316FEQRImageType = BC000129_n316FEQRImageType[0];
                A314FEQRImage_Filename = A316FEQRImageType;
                A421FEPDFName = BC000129_A421FEPDFName[0];
                n421FEPDFName = BC000129_n421FEPDFName[0];
                A420FEPDF_Filename = A421FEPDFName;
                // The key attributes are overwritten from the row too, so after the read they hold
                // the stored values rather than the caller's input.
                A1EmpresaId = BC000129_A1EmpresaId[0];
                A157SobreId = BC000129_A157SobreId[0];
                n157SobreId = BC000129_n157SobreId[0];
                A236SobreEEId = BC000129_A236SobreEEId[0];
                n236SobreEEId = BC000129_n236SobreEEId[0];
                A2FEFechaAlta = BC000129_A2FEFechaAlta[0];
                A3FECabId = BC000129_A3FECabId[0];
                A4FEIDDocTipoCFE = BC000129_A4FEIDDocTipoCFE[0];
                n4FEIDDocTipoCFE = BC000129_n4FEIDDocTipoCFE[0];
                A5FEIDDocSerie = BC000129_A5FEIDDocSerie[0];
                n5FEIDDocSerie = BC000129_n5FEIDDocSerie[0];
                A6FEIDDocNro = BC000129_A6FEIDDocNro[0];
                n6FEIDDocNro = BC000129_n6FEIDDocNro[0];
                A571FEIDDocNroInterno = BC000129_A571FEIDDocNroInterno[0];
                n571FEIDDocNroInterno = BC000129_n571FEIDDocNroInterno[0];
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
                A420FEPDF = BC000129_A420FEPDF[0];
                n420FEPDF = BC000129_n420FEPDF[0];
                A314FEQRImage = BC000129_A314FEQRImage[0];
                n314FEQRImage = BC000129_n314FEQRImage[0];
                // The Z* copies record the key as read. They must be set after the key attributes
                // are refreshed, so that later steps compare against the stored key.
                Z1EmpresaId = A1EmpresaId;
                Z2FEFechaAlta = A2FEFechaAlta;
                Z3FECabId = A3FECabId;
                // The mode is switched to display only while the loaded row is processed, and the
                // saved value is put back afterward. A caller in INS or UPD mode therefore keeps
                // that mode.
                sMode73 = Gx_mode;
                Gx_mode = "DSP";
                standaloneModal();
                Load0173();
                // If Load0173 reports an error, the row counts as not found and all non-key
                // attributes are cleared. The caller then never sees a half-loaded record.
                if (AnyError == 1)
                {
                    RcdFound73 = 0;
                    InitializeNonKey0173();
                }
                // This runs whether or not Load0173 failed, so the caller's mode survives the
                // error path.
                Gx_mode = sMode73;
            }
            else
            {
                // When no row exists, non-key attributes are reset before standaloneModal runs.
                // Defaults are therefore computed from a clean state, not from a previous record.
                RcdFound73 = 0;
                InitializeNonKey0173();
                sMode73 = Gx_mode;
                Gx_mode = "DSP";
                // standaloneModal also runs in display mode on this path, matching the found
                // branch.
                standaloneModal();
                Gx_mode = sMode73;
            }
            // The cursor is closed on both paths. Returning before this point would leave cursor
            // 27 open for the next read.
            pr_default.close(27);
        }

        /// <summary>
        /// Picks insert or update mode from GetKey0173's result, then reloads the full row. Because
        /// getByPrimaryKey restores the mode it was given, the INS or UPD chosen here stays in
        /// effect after the reload.
        /// </summary>
        protected void getEqualNoModal()
        {
            GetKey0173();
            // RcdFound73 equal to 0 means no stored record matches the key, so the operation
            // becomes an insert. Any other value means update.
            if ( RcdFound73 == 0 )
            {
                Gx_mode = "INS";
            }
            else
            {
                Gx_mode = "UPD";
            }
            getByPrimaryKey( ) ;
        }

        /// <summary>
        /// Runs the confirmation step and then clears IsConfirmed. Each check therefore ends
        /// unconfirmed, whatever CONFIRM_010 set.
        /// </summary>
        protected void insert_Check()
        {
            // This must come before the reset. If the order were reversed, IsConfirmed would be
            // left with whatever CONFIRM_010 produced.
            CONFIRM_010( ) ;
            IsConfirmed = 0;
        }

        /// <summary>
        /// Update uses exactly the same checks as insert, so a change to insert_Check applies to
        /// update as well.
        /// </summary>
        protected void update_Check()
        {
            insert_Check();
        }

        /// <summary>
        /// Delete also goes through the insert checks, including the IsConfirmed reset.
        /// </summary>
        protected void delete_Check()
        {
            insert_Check();
        }
    }
}
