/*
 * Parses a delimited text document into an electronic invoice business object and saves it, unless
 * a stored invoice already has the same unique id. The caller's adenda supplies that unique id,
 * and its first two characters decide whether a credit note is built. A single token loop tracks
 * the current segment code and the position inside that segment, and fills header, receiver and
 * detail fields from fixed positions. Issuer data comes from the Empresa and Sucursal tables
 * through the helper class's cursors, whose rows land in one-element buffer arrays that initialize
 * hands to the data store provider. initialize must run before executePrivate, which ends by
 * checking FEFactura for the id, then saving and committing or rolling back, and finally calling
 * cleanup.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data;
   using GeneXus.Data.NTier;
   using GeneXus.Procedure;
   using GeneXus.Utils;
   using System.Threading;
   /// <summary>
   /// Procedure object whose whole run state lives in instance fields: each public entry copies its
   /// ref arguments into the AV fields, runs initialize and then executePrivate, and copies the
   /// fields back.
   /// </summary>
   public class logicaaltadocumentopellavel : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: builds its own context and loads the data stores before asking for
      /// Default, and marks the instance as main so cleanup closes the context's connections at the
      /// end.
      /// </summary>
      public logicaaltadocumentopellavel( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Classic");
      }

      /// <summary>
      /// Constructor for calls from another program: it shares the caller's context, and IsMain
      /// false keeps cleanup from closing connections the caller still uses.
      /// </summary>
      public logicaaltadocumentopellavel( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Synchronous entry point. xmlEntrada is the delimited text and adenda the unique id whose
      /// first two characters pick credit note or not; on return, ErrDes and error report the
      /// duplicate or save outcome, written back from the fields after the run.
      /// </summary>
      public void execute( ref string aP0_xmlEntrada ,
                           ref string aP1_adenda ,
                           ref string aP2_ErrDes ,
                           ref bool aP3_error )
      {
         this.AV9xmlEntrada = aP0_xmlEntrada;
         this.AV10adenda = aP1_adenda;
         this.AV11ErrDes = aP2_ErrDes;
         this.AV8error = aP3_error;
         initialize();
         executePrivate();
         aP0_xmlEntrada=this.AV9xmlEntrada;
         aP1_adenda=this.AV10adenda;
         aP2_ErrDes=this.AV11ErrDes;
         aP3_error=this.AV8error;
      }

      /// <summary>
      /// Same run as execute, but the error flag is returned instead of passed in; its starting
      /// value is taken from this instance's aP3_error field.
      /// </summary>
      public bool executeUdp( ref string aP0_xmlEntrada ,
                              ref string aP1_adenda ,
                              ref string aP2_ErrDes )
      {
         this.AV9xmlEntrada = aP0_xmlEntrada;
         this.AV10adenda = aP1_adenda;
         this.AV11ErrDes = aP2_ErrDes;
         this.AV8error = this.aP3_error;
         initialize();
         executePrivate();
         aP0_xmlEntrada=this.AV9xmlEntrada;
         aP1_adenda=this.AV10adenda;
         aP2_ErrDes=this.AV11ErrDes;
         aP3_error=this.AV8error;
         return AV8error ;
      }

      /// <summary>
      /// Runs the procedure on a thread-pool worker. The worker is a fresh instance that receives
      /// the inputs and a submit copy of this context's configuration; initialize runs here on the
      /// calling thread before the instance is queued.
      /// </summary>
      public void executeSubmit( ref string aP0_xmlEntrada ,
                                 ref string aP1_adenda ,
                                 ref string aP2_ErrDes ,
                                 ref bool aP3_error )
      {
         logicaaltadocumentopellavel objlogicaaltadocumentopellavel;
         objlogicaaltadocumentopellavel = new logicaaltadocumentopellavel();
         objlogicaaltadocumentopellavel.AV9xmlEntrada = aP0_xmlEntrada;
         objlogicaaltadocumentopellavel.AV10adenda = aP1_adenda;
         objlogicaaltadocumentopellavel.AV11ErrDes = aP2_ErrDes;
         objlogicaaltadocumentopellavel.AV8error = aP3_error;
         objlogicaaltadocumentopellavel.context.SetSubmitInitialConfig(context);
         objlogicaaltadocumentopellavel.initialize();
         ThreadPool.QueueUserWorkItem(new WaitCallback(executePrivateCatch),objlogicaaltadocumentopellavel);
         // The call returns without waiting for the worker, and these assignments copy this
         // instance's own fields, so the queued run's error flag and message do not come back
         // through the ref arguments.
         aP0_xmlEntrada=this.AV9xmlEntrada;
         aP1_adenda=this.AV10adenda;
         aP2_ErrDes=this.AV11ErrDes;
         aP3_error=this.AV8error;
      }

      /// <summary>
      /// Worker callback: runs the queued instance and, on any exception, writes it to the event
      /// log under the Design source and then rethrows it on the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((logicaaltadocumentopellavel)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
            throw;
         }
      }

      /// <summary>
      /// Single pass over the tokens. A trimmed token equal to a code 01 through 06 opens a segment
      /// and resets the position, so the code token itself is position 1 and the values after it
      /// are 2, 3 and so on. Header fields come from 01, the payment form from 02, receiver fields
      /// from 03 and detail lines from 05; segments 04 and 06 only log.
      /// </summary>
      private void executePrivate( )
      {
         // Splits on every pipe and every newline character, so a line break separates values
         // exactly as a pipe does.
         AV12contenido = GxRegex.Split(AV9xmlEntrada,"\\||\\n");
         // Logs the first two characters of adenda; the same two characters, compared with NC,
         // decide below whether a credit note is built.
         new prcdebugfile(context ).execute(  AV30Pgmname, StringUtil.Substring( AV10adenda, 1, 2)) ;
         if ( StringUtil.StrCmp(StringUtil.Substring( AV10adenda, 1, 2), "NC") == 0 )
         {
            AV21esNota = true;
            new prcdebugfile(context ).execute(  AV30Pgmname, "es nota de credito") ;
         }
         else
         {
            new prcdebugfile(context ).execute(  AV30Pgmname, "es ticket o factura") ;
            AV21esNota = false;
         }
         // The collection is read with 1-based indexes, from 1 up to Count inclusive.
         AV31itemIndex = 1;
         while ( AV31itemIndex <= AV12contenido.Count )
         {
            AV13item = AV12contenido.GetString(AV31itemIndex);
            // Any token whose trimmed text is one of the codes 01 to 06 is taken as a segment
            // start, even where a data value is expected, and it resets the position count.
            AV14valor = StringUtil.Trim( AV13item);
            if ( StringUtil.StrCmp(AV14valor, "01") == 0 )
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "Cabezal"+StringUtil.NewLine( )) ;
               // Position is set to 0 here and raised to 1 after the code chain, so the code token
               // counts as position 1 of its segment.
               AV32Posicion = 0;
               AV15posicionStr = "01";
               // A new document object replaces the one made in initialize, so a second 01 segment
               // discards everything parsed before it, including detail lines.
               AV17FacturaElectronica = new SdtFacturaElectronica(context);
               /* Execute user subroutine: 'INICIALIZO FACTURAELECTRONICA' */
               InicializoFacturaElectronica ();
               // After each subroutine, a set returnInSub ends the run through cleanup before
               // anything is saved.
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               // The whole adenda becomes the document's unique id, and the FEFactura duplicate
               // check at the end looks up this same value.
               AV17FacturaElectronica.gxTpr_Fefacturaidunico = AV10adenda;
               AV17FacturaElectronica.gxTpr_Fefechaalta = Gx_date;
               /* Using cursor P007L2 */
               pr_default.execute(0);
               // Reads the Empresa row with EmpresaId 1 and copies the issuer data; the break
               // leaves after the first row, and with no row the issuer fields stay as nulled by
               // the initializer.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A1EmpresaId = P007L2_A1EmpresaId[0];
                  A169EmpresaRUC = P007L2_A169EmpresaRUC[0];
                  A170EmpresaRazonSocial = P007L2_A170EmpresaRazonSocial[0];
                  A172EmpresaNomComercial = P007L2_A172EmpresaNomComercial[0];
                  A173EmpresaGiro = P007L2_A173EmpresaGiro[0];
                  A174EmpresaCorreo = P007L2_A174EmpresaCorreo[0];
                  AV17FacturaElectronica.gxTpr_Empresaid = A1EmpresaId;
                  AV17FacturaElectronica.gxTpr_Feemirucemisor = A169EmpresaRUC;
                  AV17FacturaElectronica.gxTpr_Feemirznsoc = A170EmpresaRazonSocial;
                  AV17FacturaElectronica.gxTpr_Feeminomcomercial = A172EmpresaNomComercial;
                  AV17FacturaElectronica.gxTpr_Feemigiroemis = A173EmpresaGiro;
                  AV17FacturaElectronica.gxTpr_Feemicorreoemisor = A174EmpresaCorreo;
                  // A fixed telephone entry is added to EmiTelefonos ahead of the branch
                  // telephones added from Sucursal.
                  AV25EmiTelefono.gxTpr_Feemitelefono = "2555 01 23";
                  AV17FacturaElectronica.gxTpr_Emitelefonos.Add(AV25EmiTelefono, 0);
                  /* Exit For each command. Update data (if necessary), close cursors & exit. */
                  break;
               }
               pr_default.close(0);
               // Branch code 1 is stored on the document and is also the parameter of the Sucursal
               // cursor.
               AV17FacturaElectronica.gxTpr_Feemicdgdgisucur = 1;
               /* Using cursor P007L3 */
               pr_default.execute(1, new Object[] {AV17FacturaElectronica.gxTpr_Feemicdgdgisucur});
               // Every Sucursal row with that code overwrites address, city and department, so the
               // last row read wins, while each row adds its own telephone entry.
               while ( (pr_default.getStatus(1) != 101) )
               {
                  A320SucursalCodDgiSuc = P007L3_A320SucursalCodDgiSuc[0];
                  A318SucursalDireccion = P007L3_A318SucursalDireccion[0];
                  A439SucursalCiudad = P007L3_A439SucursalCiudad[0];
                  A438SucursalDepartamento = P007L3_A438SucursalDepartamento[0];
                  A319SucursalTelefono = P007L3_A319SucursalTelefono[0];
                  A1EmpresaId = P007L3_A1EmpresaId[0];
                  A51SucursalId = P007L3_A51SucursalId[0];
                  AV17FacturaElectronica.gxTpr_Feemidomfiscal = A318SucursalDireccion;
                  AV17FacturaElectronica.gxTpr_Feemiciudad = A439SucursalCiudad;
                  AV17FacturaElectronica.gxTpr_Feemidepartamento = A438SucursalDepartamento;
                  AV22FacturaElectronicaTelefonos = new SdtFacturaElectronica_EmiTelefonos(context);
                  AV22FacturaElectronicaTelefonos.gxTpr_Feemitelefono = A319SucursalTelefono;
                  AV17FacturaElectronica.gxTpr_Emitelefonos.Add(AV22FacturaElectronicaTelefonos, 0);
                  // Moves to the next Sucursal row; the loop stops once the provider's status for
                  // this cursor reads 101.
                  pr_default.readNext(1);
               }
               pr_default.close(1);
               // Fixed header values: the basic rate field is 22 and the state is PF. Adenda is
               // stored after a REF prefix and followed by a new line.
               AV17FacturaElectronica.gxTpr_Fetotmntnogrv = 0;
               AV17FacturaElectronica.gxTpr_Fetotivatasabasica = 22;
               AV17FacturaElectronica.gxTpr_Fecabestadofactura = "PF";
               AV17FacturaElectronica.gxTpr_Feadenda = "REF : "+AV10adenda+StringUtil.NewLine( );
               AV17FacturaElectronica.gxTpr_Fefacturaesexterna = 0;
               AV17FacturaElectronica.gxTpr_Fefacturasincronizada = 0;
               // Detail line numbering restarts with each 01 segment.
               AV23DETNroLinDet = 0;
            }
            else if ( StringUtil.StrCmp(AV14valor, "02") == 0 )
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "Datos Cliente"+StringUtil.NewLine( )) ;
               AV32Posicion = 0;
               AV15posicionStr = "02";
            }
            else if ( StringUtil.StrCmp(AV14valor, "03") == 0 )
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "Datos Cliente"+StringUtil.NewLine( )) ;
               AV32Posicion = 0;
               AV15posicionStr = "03";
            }
            else if ( StringUtil.StrCmp(AV14valor, "04") == 0 )
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "otros 3"+StringUtil.NewLine( )) ;
               AV32Posicion = 0;
               AV15posicionStr = "04";
            }
            else if ( StringUtil.StrCmp(AV14valor, "05") == 0 )
            {
               // Each 05 token starts a new detail object with the next line number and raises the
               // document's line count at once, before any of the segment's values are read.
               new prcdebugfile(context ).execute(  AV30Pgmname, "detalles"+StringUtil.NewLine( )) ;
               AV32Posicion = 0;
               AV15posicionStr = "05";
               AV23DETNroLinDet = (short)(AV23DETNroLinDet+1);
               AV18FacturaElectronicaDetalle = new SdtFacturaElectronica_Detalle(context);
               /* Execute user subroutine: 'INICIALIZO DETALLE' */
               InicializoDetalle ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
               AV18FacturaElectronicaDetalle.gxTpr_Detnrolindet = AV23DETNroLinDet;
               // The count is raised here even when the segment ends before position 7, where the
               // line is added to Detalle, so the count and the number of stored lines can differ.
               AV17FacturaElectronica.gxTpr_Fetotcantlindet = (short)(AV17FacturaElectronica.gxTpr_Fetotcantlindet+1);
            }
            else if ( StringUtil.StrCmp(AV14valor, "06") == 0 )
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "otros 3"+StringUtil.NewLine( )) ;
               AV32Posicion = 0;
               AV15posicionStr = "06";
            }
            // Raised for every token, including the segment code itself.
            AV32Posicion = (short)(AV32Posicion+1);
            // Only tokens of the current segment reach these position handlers; tokens before the
            // first code run with an empty segment code and match none of them.
            if ( StringUtil.StrCmp(AV15posicionStr, "01") == 0 )
            {
               if ( AV32Posicion == 1 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "ID-Factura : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 5 )
               {
                  // Position 5 is read as a date: characters 1 to 4 give the year, 6 to 7 the
                  // month and 9 to 10 the day, so the two separator characters are skipped. The
                  // due date is set to the same day. The logged value is AV19FechaHora, not this
                  // token.
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Fecha Hora de Emisión : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, context.localUtil.TToC( AV19FechaHora, 8, 5, 0, 3, "/", ":", " ")) ;
                  AV17FacturaElectronica.gxTpr_Feiddocfchemis = context.localUtil.YMDToD( (int)(NumberUtil.Val( StringUtil.Substring( AV14valor, 1, 4), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV14valor, 6, 2), ".")), (int)(NumberUtil.Val( StringUtil.Substring( AV14valor, 9, 2), ".")));
                  AV17FacturaElectronica.gxTpr_Feiddocfchvenc = AV17FacturaElectronica.gxTpr_Feiddocfchemis;
               }
               else if ( AV32Posicion == 6 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "SubTotal : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 7 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Total : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 8 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Iva :") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 13 )
               {
                  // The currency is fixed to UYU; the token at position 13 is not read.
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Moneda : ") ;
                  AV17FacturaElectronica.gxTpr_Fetottpomoneda = "UYU";
               }
            }
            else if ( StringUtil.StrCmp(AV15posicionStr, "02") == 0 )
            {
               if ( AV32Posicion == 2 )
               {
                  // Payment form is 2 only when the trimmed token equals Credito; any other text,
                  // including an empty one, gives 1.
                  new prcdebugfile(context ).execute(  AV30Pgmname, "contado o credito : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  if ( StringUtil.StrCmp(StringUtil.Trim( AV14valor), "Credito") == 0 )
                  {
                     AV17FacturaElectronica.gxTpr_Feiddocfmapago = 2;
                  }
                  else
                  {
                     AV17FacturaElectronica.gxTpr_Feiddocfmapago = 1;
                  }
               }
            }
            else if ( StringUtil.StrCmp(AV15posicionStr, "03") == 0 )
            {
               if ( AV32Posicion == 2 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Cli N° : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 3 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "RUT o Docúmento : ") ;
                  // Spaces are removed before the length tests, so a number written with spaces is
                  // measured without them.
                  AV14valor = StringUtil.StringReplace( AV14valor, " ", "");
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  // For a non-empty number, more than 10 characters gives receiver type 2, exactly
                  // 7 or 8 gives type 3, and any other length up to 10 leaves the type null.
                  // Example: 12 characters gives 2, 8 gives 3, 9 gives null.
                  if ( ! String.IsNullOrEmpty(StringUtil.RTrim( StringUtil.Trim( AV14valor))) )
                  {
                     AV17FacturaElectronica.gxTpr_Ferecdocrecep = AV14valor;
                     if ( ! ( StringUtil.Len( AV14valor) > 10 ) )
                     {
                        if ( ( StringUtil.Len( AV14valor) == 8 ) || ( StringUtil.Len( AV14valor) == 7 ) )
                        {
                           AV17FacturaElectronica.gxTpr_Ferectipodocrecep = 3;
                        }
                        else
                        {
                           AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferectipodocrecep_SetNull();
                        }
                     }
                     else
                     {
                        AV17FacturaElectronica.gxTpr_Ferectipodocrecep = 2;
                     }
                  }
                  // The document type follows the same length split whether or not the number is
                  // empty: over 10 characters gives 112 for a credit note and 111 otherwise, and
                  // 10 or fewer gives 102 or 101, with an empty number counting as length 0.
                  if ( AV21esNota )
                  {
                     if ( StringUtil.Len( AV14valor) > 10 )
                     {
                        AV17FacturaElectronica.gxTpr_Feiddoctipocfe = 112;
                     }
                     else
                     {
                        AV17FacturaElectronica.gxTpr_Feiddoctipocfe = 102;
                     }
                     AV24FacturaElectronicaReferencia = new SdtFacturaElectronica_Referencia(context);
                     /* Execute user subroutine: 'INICIALIZO FACTURAELEC REFERENCIA' */
                     InicializoFacturaElecReferencia ();
                     if ( returnInSub )
                     {
                        cleanup();
                        return;
                     }
                     AV24FacturaElectronicaReferencia.gxTpr_Refnrolinref = 1;
                     AV24FacturaElectronicaReferencia.gxTpr_Refrazonref = "Devolución de Mercaderia";
                     AV24FacturaElectronicaReferencia.gxTpr_Refindglobal = 1;
                     AV17FacturaElectronica.gxTpr_Referencia.Add(AV24FacturaElectronicaReferencia, 0);
                  }
                  else
                  {
                     if ( StringUtil.Len( AV14valor) > 10 )
                     {
                        AV17FacturaElectronica.gxTpr_Feiddoctipocfe = 111;
                     }
                     else
                     {
                        AV17FacturaElectronica.gxTpr_Feiddoctipocfe = 101;
                     }
                  }
               }
               else if ( AV32Posicion == 4 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Razón Social : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  AV17FacturaElectronica.gxTpr_Ferecrznsocrecep = AV14valor;
               }
               else if ( AV32Posicion == 5 )
               {
                  // The country is set to UY first. Then, if the receiver type reads as 0 or the
                  // number is empty, type, number and country are nulled together, so the three
                  // are stored all or none.
                  AV17FacturaElectronica.gxTpr_Fereccodpaisrecep = "UY";
                  if ( ( AV17FacturaElectronica.gxTpr_Ferectipodocrecep == 0 ) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FacturaElectronica.gxTpr_Ferecdocrecep)) || String.IsNullOrEmpty(StringUtil.RTrim( AV17FacturaElectronica.gxTpr_Fereccodpaisrecep)) )
                  {
                     AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferectipodocrecep_SetNull();
                     AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecdocrecep_SetNull();
                     AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fereccodpaisrecep_SetNull();
                  }
               }
               else if ( AV32Posicion == 6 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Calle :") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  AV17FacturaElectronica.gxTpr_Ferecdirrecep = AV14valor;
               }
               else if ( AV32Posicion == 7 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "telefono : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 9 )
               {
                  // The city token fills both the city and the department fields.
                  new prcdebugfile(context ).execute(  AV30Pgmname, "ciudad : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  AV17FacturaElectronica.gxTpr_Ferecciudadrecep = AV14valor;
                  AV17FacturaElectronica.gxTpr_Ferecdeptorecep = AV14valor;
               }
            }
            else if ( StringUtil.StrCmp(AV15posicionStr, "05") == 0 )
            {
               if ( AV32Posicion == 2 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "ID-Linea : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
               }
               else if ( AV32Posicion == 4 )
               {
                  // Quantity accepts a comma as decimal mark: commas become dots and the text is
                  // parsed with a dot separator, so 2,5 gives 2.5. The unit is fixed to N/A.
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Cantidad : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  AV18FacturaElectronicaDetalle.gxTpr_Detcantidad = NumberUtil.Val( StringUtil.StringReplace( AV14valor, ",", "."), ".");
                  AV18FacturaElectronicaDetalle.gxTpr_Detunimed = "N/A";
               }
               else if ( AV32Posicion == 5 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "descripción Producto : : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  AV18FacturaElectronicaDetalle.gxTpr_Detnomitem = AV14valor;
                  AV18FacturaElectronicaDetalle.gxTpr_Detdscitem = AV14valor;
               }
               else if ( AV32Posicion == 6 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Precio Unitario : ") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  // Price is parsed the same way. A zero price sets Detindfact 5 and any other
                  // price sets 3. The amount is price times the quantity read at position 4: a
                  // price of 40 with quantity 2.5 gives 100.
                  AV18FacturaElectronicaDetalle.gxTpr_Detpreciounitario = NumberUtil.Val( StringUtil.StringReplace( AV14valor, ",", "."), ".");
                  if ( AV18FacturaElectronicaDetalle.gxTpr_Detpreciounitario == 0 )
                  {
                     AV18FacturaElectronicaDetalle.gxTpr_Detindfact = 5;
                  }
                  else
                  {
                     AV18FacturaElectronicaDetalle.gxTpr_Detindfact = 3;
                  }
                  AV18FacturaElectronicaDetalle.gxTpr_Detmontoitem = AV18FacturaElectronicaDetalle.gxTpr_Detpreciounitario*AV18FacturaElectronicaDetalle.gxTpr_Detcantidad;
               }
               else if ( AV32Posicion == 7 )
               {
                  new prcdebugfile(context ).execute(  AV30Pgmname, "Total :") ;
                  new prcdebugfile(context ).execute(  AV30Pgmname, AV14valor) ;
                  // The detail is added only at position 7, so a 05 segment with fewer values
                  // never reaches Detalle. The token is added unchanged to the basic-rate net
                  // amount, and multiplied by 1.22 and rounded to 2 decimals before being added to
                  // both the amount to pay and the total. Example: 100 adds 100 to net and 122.00
                  // to the others; 10,555 adds 12.88.
                  AV17FacturaElectronica.gxTpr_Detalle.Add(AV18FacturaElectronicaDetalle, 0);
                  AV17FacturaElectronica.gxTpr_Fetotmntnetoivatasabasica = AV17FacturaElectronica.gxTpr_Fetotmntnetoivatasabasica+NumberUtil.Val( StringUtil.StringReplace( AV14valor, ",", "."), ".");
                  AV17FacturaElectronica.gxTpr_Fetotmntpagar = AV17FacturaElectronica.gxTpr_Fetotmntpagar+NumberUtil.Round( NumberUtil.Val( StringUtil.StringReplace( AV14valor, ",", "."), ".")*1.22m, 2);
                  AV17FacturaElectronica.gxTpr_Fetotmnttotal = AV17FacturaElectronica.gxTpr_Fetotmnttotal+NumberUtil.Round( NumberUtil.Val( StringUtil.StringReplace( AV14valor, ",", "."), ".")*1.22m, 2);
               }
            }
            AV31itemIndex = AV31itemIndex+1;
         }
         // Error and message are cleared here; only the duplicate check or a failed save below
         // sets them again.
         AV8error = false;
         AV11ErrDes = "";
         // Tax is derived as total minus net. Example: one line of 100 gives total 122.00, net 100
         // and tax 22.00. Each line is rounded before summing, so the tax is built from rounded
         // line figures, not rounded once on the sum.
         AV17FacturaElectronica.gxTpr_Fetotmntivatasabasica = AV17FacturaElectronica.gxTpr_Fetotmnttotal-AV17FacturaElectronica.gxTpr_Fetotmntnetoivatasabasica;
         /* Using cursor P007L4 */
         pr_default.execute(2, new Object[] {AV17FacturaElectronica.gxTpr_Fefacturaidunico});
         // Looks up FEFactura by the adenda id, leaving out rows whose id is INTERNO. Any match
         // marks the document as existing and sets the error, and the message names the last match
         // read.
         while ( (pr_default.getStatus(2) != 101) )
         {
            A321FEFacturaIdUnico = P007L4_A321FEFacturaIdUnico[0];
            n321FEFacturaIdUnico = P007L4_n321FEFacturaIdUnico[0];
            A3FECabId = P007L4_A3FECabId[0];
            A1EmpresaId = P007L4_A1EmpresaId[0];
            A2FEFechaAlta = P007L4_A2FEFechaAlta[0];
            AV16FECabId = A3FECabId;
            AV27existe = true;
            AV8error = true;
            AV11ErrDes = "Factura con IDUnico = "+A321FEFacturaIdUnico+" ya existe";
            new prcdebugfile(context ).execute(  AV30Pgmname, "ya existe") ;
            pr_default.readNext(2);
         }
         pr_default.close(2);
         // Save runs only when no match was found; a match leads to a rollback, and the duplicate
         // message is kept.
         if ( ! AV27existe )
         {
            // On success, the data stores are committed under this procedure's name and the error
            // is cleared. On failure, the business object's first message becomes ErrDes and is
            // logged, and the data stores are rolled back.
            AV17FacturaElectronica.Save();
            if ( AV17FacturaElectronica.Success() )
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "GRABANDO FACTURA ") ;
               context.CommitDataStores("logicaAltaDocumentoPellavel");
               AV8error = false;
               AV11ErrDes = "";
            }
            else
            {
               new prcdebugfile(context ).execute(  AV30Pgmname, "ERROR AL GRABAR ") ;
               new prcdebugfile(context ).execute(  AV30Pgmname, ((SdtMessages_Message)AV17FacturaElectronica.GetMessages().Item(1)).gxTpr_Description) ;
               context.RollbackDataStores("logicaAltaDocumentoPellavel");
               AV8error = true;
               AV11ErrDes = ((SdtMessages_Message)AV17FacturaElectronica.GetMessages().Item(1)).gxTpr_Description;
            }
         }
         else
         {
            context.RollbackDataStores("logicaAltaDocumentoPellavel");
         }
         // cleanup also runs on the early-return paths above, so it is the last step of each run
         // that ends normally or returns early.
         cleanup();
      }

      /// <summary>
      /// Nulls each listed header field of the new document, so fields the parser never fills stay
      /// null; executePrivate sets the fields it needs after this call.
      /// </summary>
      protected void InicializoFacturaElectronica( )
      {
         /* 'INICIALIZO FACTURAELECTRONICA' Routine */
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddoctipocfe_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocserie_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocnro_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocfchemis_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddoctipotraslado_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocperiododesde_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocperiodohasta_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocmntbruto_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocfmapago_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocfchvenc_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocclauventa_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocmodventa_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocviatransp_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemirucemisor_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemirznsoc_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feeminomcomercial_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemigiroemis_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemicorreoemisor_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemiemisucursal_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemidomfiscal_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemiciudad_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feemidepartamento_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferectipodocrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fereccodpaisrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecdocrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecrznsocrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecdirrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecciudadrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecdeptorecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecpaisrecep_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fereccp_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferecinfoadicional_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fereclugardestent_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fereccompraid_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetottpomoneda_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetottpocambio_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntnogrv_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntexpoyasim_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntimpuestoperc_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntivaensusp_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntnetoivatasamin_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntnetoivatasabasica_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntnetoivaotra_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotivatasamin_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotivatasabasica_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntivatasamin_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntivatasabasica_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntivaotra_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmnttotal_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmnttotretenido_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotcantlindet_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fetotmntpagar_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecabtmstfirma_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecabestadofactura_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecabaptaresumen_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecabfecharesumen_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecabsuperatope_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaednro_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaehnro_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaena_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaefa_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaefvd_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecfrucemisor_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecftipodocmdte_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecfpais_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecfdocmdte_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecfnombremdte_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feerror_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fexmlfirmadosinsobre_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fexmlfirmadosinsobreadenda_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Sobreid_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fenroordid_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Sobreeeid_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fenroordidee_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecorreoreceptor_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fehash_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feqrlink_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feestadoentreempresas_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fefacturaesexterna_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feqrimage_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feqrimagename_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feqrimagetype_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fefacturaidunico_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fefacturasincronizada_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fefininterfase_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feidunico_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Ferespuestaconfirmada_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecanombremdte_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecadocmdte_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecapais_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecatipodocmdte_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecarucemisor_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaencriptada_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecertificadothumbprint_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fefacturaenuso_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocrznsoctype_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocdocpropext_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocdocprop_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddoccodpaisprop_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddoctipodocprop_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocindpropiedadtype_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocindcobpropia_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocindpagcta3ros_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocsecprof_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Feiddocindivaaldiatype_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaecausalcaeesp_SetNull();
         AV17FacturaElectronica.gxTv_SdtFacturaElectronica_Fecaeespecial_SetNull();
      }

      /// <summary>
      /// Nulls the detail fields before the 05 handling fills quantity, unit, names, price,
      /// indicator and amount; discount and surcharge fields are left null.
      /// </summary>
      protected void InicializoDetalle( )
      {
         /* 'INICIALIZO DETALLE' Routine */
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detindfact_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detindagenteresp_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detnomitem_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detdscitem_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detcantidad_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detunimed_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detpreciounitario_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detdescuentopct_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detdescuentomonto_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detrecargopct_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detrecargomnt_SetNull();
         AV18FacturaElectronicaDetalle.gxTv_SdtFacturaElectronica_Detalle_Detmontoitem_SetNull();
      }

      /// <summary>
      /// Nulls the reference fields; line number, reason and global flag are filled after this
      /// call, while the others stay null.
      /// </summary>
      protected void InicializoFacturaElecReferencia( )
      {
         /* 'INICIALIZO FACTURAELEC REFERENCIA' Routine */
         AV24FacturaElectronicaReferencia.gxTv_SdtFacturaElectronica_Referencia_Reffechacferef_SetNull();
         AV24FacturaElectronicaReferencia.gxTv_SdtFacturaElectronica_Referencia_Refindglobal_SetNull();
         AV24FacturaElectronicaReferencia.gxTv_SdtFacturaElectronica_Referencia_Refnrocferef_SetNull();
         AV24FacturaElectronicaReferencia.gxTv_SdtFacturaElectronica_Referencia_Refrazonref_SetNull();
         AV24FacturaElectronicaReferencia.gxTv_SdtFacturaElectronica_Referencia_Refserie_SetNull();
         AV24FacturaElectronicaReferencia.gxTv_SdtFacturaElectronica_Referencia_Reftpodocref_SetNull();
      }

      /// <summary>
      /// Final step of a run. CloseOpenCursors has no body here, connections are closed only for a
      /// standalone instance, and exitApplication is called in both cases.
      /// </summary>
      public void cleanup( )
      {
         CloseOpenCursors();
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
      /// Resets the parse state and creates the one-element buffers into which each cursor writes
      /// its current row. It then passes them to the provider in three groups, whose order must
      /// match the helper's cursor order, because results are written by index.
      /// </summary>
      public override void initialize( )
      {
         AV12contenido = new GxSimpleCollection();
         AV30Pgmname = "";
         AV13item = "";
         AV14valor = "";
         AV15posicionStr = "";
         AV17FacturaElectronica = new SdtFacturaElectronica(context);
         Gx_date = DateTime.MinValue;
         P007L2_A1EmpresaId = new long[1] ;
         P007L2_A169EmpresaRUC = new long[1] ;
         P007L2_A170EmpresaRazonSocial = new string[] {""} ;
         P007L2_A172EmpresaNomComercial = new string[] {""} ;
         P007L2_A173EmpresaGiro = new string[] {""} ;
         P007L2_A174EmpresaCorreo = new string[] {""} ;
         A170EmpresaRazonSocial = "";
         A172EmpresaNomComercial = "";
         A173EmpresaGiro = "";
         A174EmpresaCorreo = "";
         AV25EmiTelefono = new SdtFacturaElectronica_EmiTelefonos(context);
         P007L3_A320SucursalCodDgiSuc = new short[1] ;
         P007L3_A318SucursalDireccion = new string[] {""} ;
         P007L3_A439SucursalCiudad = new string[] {""} ;
         P007L3_A438SucursalDepartamento = new string[] {""} ;
         P007L3_A319SucursalTelefono = new string[] {""} ;
         P007L3_A1EmpresaId = new long[1] ;
         P007L3_A51SucursalId = new short[1] ;
         A318SucursalDireccion = "";
         A439SucursalCiudad = "";
         A438SucursalDepartamento = "";
         A319SucursalTelefono = "";
         AV22FacturaElectronicaTelefonos = new SdtFacturaElectronica_EmiTelefonos(context);
         AV18FacturaElectronicaDetalle = new SdtFacturaElectronica_Detalle(context);
         AV19FechaHora = DateTime.MinValue;
         AV24FacturaElectronicaReferencia = new SdtFacturaElectronica_Referencia(context);
         P007L4_A321FEFacturaIdUnico = new string[] {""} ;
         P007L4_n321FEFacturaIdUnico = new bool[] {false} ;
         P007L4_A3FECabId = new long[1] ;
         P007L4_A1EmpresaId = new long[1] ;
         P007L4_A2FEFechaAlta = new DateTime[] {DateTime.MinValue} ;
         A321FEFacturaIdUnico = "";
         A2FEFechaAlta = DateTime.MinValue;
         pr_default = new DataStoreProvider(context, new logicaaltadocumentopellavel__default(),
            new Object[][] {
                new Object[] {
               P007L2_A1EmpresaId, P007L2_A169EmpresaRUC, P007L2_A170EmpresaRazonSocial, P007L2_A172EmpresaNomComercial, P007L2_A173EmpresaGiro, P007L2_A174EmpresaCorreo
               }
               , new Object[] {
               P007L3_A320SucursalCodDgiSuc, P007L3_A318SucursalDireccion, P007L3_A439SucursalCiudad, P007L3_A438SucursalDepartamento, P007L3_A319SucursalTelefono, P007L3_A1EmpresaId, P007L3_A51SucursalId
               }
               , new Object[] {
               P007L4_A321FEFacturaIdUnico, P007L4_n321FEFacturaIdUnico, P007L4_A3FECabId, P007L4_A1EmpresaId, P007L4_A2FEFechaAlta
               }
            }
         );
         /* GeneXus formulas. */
         AV30Pgmname = "logicaAltaDocumentoPellavel";
         // Today's date, taken once here, becomes the document's registration date.
         Gx_date = DateTimeUtil.Today( context);
         context.Gx_err = 0;
      }

      /// <summary>
      /// Position of the current token inside its segment, with the segment code at position 1.
      /// </summary>
      private short AV32Posicion ;
      private short A320SucursalCodDgiSuc ;
      private short A51SucursalId ;
      /// <summary>
      /// Running detail line number within the current 01 segment.
      /// </summary>
      private short AV23DETNroLinDet ;
      private int AV31itemIndex ;
      private long A1EmpresaId ;
      private long A169EmpresaRUC ;
      private long A3FECabId ;
      private long AV16FECabId ;
      private string AV30Pgmname ;
      private string AV13item ;
      private DateTime AV19FechaHora ;
      private DateTime Gx_date ;
      private DateTime A2FEFechaAlta ;
      private bool AV8error ;
      /// <summary>
      /// True when adenda starts with NC; it selects the credit note types and adds the reference
      /// entry.
      /// </summary>
      private bool AV21esNota ;
      private bool returnInSub ;
      private bool n321FEFacturaIdUnico ;
      /// <summary>
      /// Set when the FEFactura lookup finds the id; while it is true, the save is skipped.
      /// </summary>
      private bool AV27existe ;
      private string AV9xmlEntrada ;
      private string AV10adenda ;
      private string AV11ErrDes ;
      private string AV14valor ;
      /// <summary>
      /// Code of the segment now being read, or empty before the first code token.
      /// </summary>
      private string AV15posicionStr ;
      private string A170EmpresaRazonSocial ;
      private string A172EmpresaNomComercial ;
      private string A173EmpresaGiro ;
      private string A174EmpresaCorreo ;
      private string A318SucursalDireccion ;
      private string A439SucursalCiudad ;
      private string A438SucursalDepartamento ;
      private string A319SucursalTelefono ;
      private string A321FEFacturaIdUnico ;
      private IGxDataStore dsDefault ;
      private string aP0_xmlEntrada ;
      private string aP1_adenda ;
      private string aP2_ErrDes ;
      private bool aP3_error ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Buffers the provider fills for each Empresa row of cursor 0; executePrivate copies index 0
      /// into the A fields.
      /// </summary>
      private long[] P007L2_A1EmpresaId ;
      private long[] P007L2_A169EmpresaRUC ;
      private string[] P007L2_A170EmpresaRazonSocial ;
      private string[] P007L2_A172EmpresaNomComercial ;
      private string[] P007L2_A173EmpresaGiro ;
      private string[] P007L2_A174EmpresaCorreo ;
      /// <summary>
      /// Buffers for each Sucursal row of cursor 1, read at index 0.
      /// </summary>
      private short[] P007L3_A320SucursalCodDgiSuc ;
      private string[] P007L3_A318SucursalDireccion ;
      private string[] P007L3_A439SucursalCiudad ;
      private string[] P007L3_A438SucursalDepartamento ;
      private string[] P007L3_A319SucursalTelefono ;
      private long[] P007L3_A1EmpresaId ;
      private short[] P007L3_A51SucursalId ;
      /// <summary>
      /// Buffers for cursor 2 on FEFactura; the n flag holds whether the id column was null in the
      /// fetched row.
      /// </summary>
      private string[] P007L4_A321FEFacturaIdUnico ;
      private bool[] P007L4_n321FEFacturaIdUnico ;
      private long[] P007L4_A3FECabId ;
      private long[] P007L4_A1EmpresaId ;
      private DateTime[] P007L4_A2FEFechaAlta ;
      /// <summary>
      /// Tokens from the split, stored as strings.
      /// </summary>
      [ObjectCollection(ItemType=typeof( string ))]
      private IGxCollection AV12contenido ;
      private SdtFacturaElectronica AV17FacturaElectronica ;
      private SdtFacturaElectronica_EmiTelefonos AV25EmiTelefono ;
      private SdtFacturaElectronica_EmiTelefonos AV22FacturaElectronicaTelefonos ;
      private SdtFacturaElectronica_Detalle AV18FacturaElectronicaDetalle ;
      private SdtFacturaElectronica_Referencia AV24FacturaElectronicaReferencia ;
   }

   /// <summary>
   /// Defines the three SQL cursors the procedure uses and copies each fetched row into the
   /// buffers, selected by cursor index 0, 1 or 2.
   /// </summary>
   public class logicaaltadocumentopellavel__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns one ForEachCursor per definition, in the order Empresa, Sucursal, FEFactura that
      /// executePrivate uses as indexes 0, 1 and 2.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new ForEachCursor(def[2])
       };
    }

    /// <summary>
    /// Built on first use and then shared by every instance of the helper.
    /// </summary>
    private static CursorDef[] def;

    /// <summary>
    /// Builds the definitions once. The Empresa query has no parameters and a fixed EmpresaId of 1.
    /// The Sucursal query takes the branch code as a 16-bit integer. The FEFactura query takes the
    /// id as an NVarChar of length 13 and leaves out the value INTERNO.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP007L2;
          prmP007L2 = new Object[] {
          };
          Object[] prmP007L3;
          prmP007L3 = new Object[] {
          new ParDef("AV17FacturaElectronica__Feemicdgdgisucur",GXType.Int16,6,0)
          };
          Object[] prmP007L4;
          prmP007L4 = new Object[] {
          new ParDef("AV17FaEle__Fefacturaidunico",GXType.NVarChar,13,0)
          };
          def= new CursorDef[] {
              new CursorDef("P007L2", "SELECT EmpresaId, EmpresaRUC, EmpresaRazonSocial, EmpresaNomComercial, EmpresaGiro, EmpresaCorreo FROM Empresa WHERE EmpresaId = 1 ORDER BY EmpresaId , EmpresaRUC ",true, GxErrorMask.GX_NOMASK, false, this,prmP007L2,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P007L3", "SELECT SucursalCodDgiSuc, SucursalDireccion, SucursalCiudad, SucursalDepartamento, SucursalTelefono, EmpresaId, SucursalId FROM Sucursal WHERE SucursalCodDgiSuc = :AV17FacturaElectronica__Feemicdgdgisucur ORDER BY SucursalCodDgiSuc ",true, GxErrorMask.GX_NOMASK, false, this,prmP007L3,100, GxCacheFrequency.OFF ,false,false )
             ,new CursorDef("P007L4", "SELECT FEFacturaIdUnico, FECabId, EmpresaId, FEFechaAlta FROM FEFactura WHERE (FEFacturaIdUnico = ( :AV17FaEle__Fefacturaidunico)) AND (FEFacturaIdUnico <> 'INTERNO') ORDER BY FEFacturaIdUnico DESC ",true, GxErrorMask.GX_NOMASK, false, this,prmP007L4,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Copies the current row into buf by column ordinal for the given cursor, with each buffer a
    /// one-element array that executePrivate reads at index 0. A few columns are read with
    /// getString and lengths of 60, 100 or 30 instead of getVarchar.
    /// </summary>
    public override void getResults( int cursor ,
                                     IFieldGetter rslt ,
                                     Object[] buf )
    {
       switch ( cursor )
       {
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((string[]) buf[5])[0] = rslt.getString(6, 60);
                return;
             case 1 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 100);
                ((string[]) buf[3])[0] = rslt.getString(4, 30);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((long[]) buf[5])[0] = rslt.getLong(6);
                ((short[]) buf[6])[0] = rslt.getShort(7);
                return;
             // For FEFactura, the null flag of column 1 is stored in buf[1], next to its value in
             // buf[0].
             case 2 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((bool[]) buf[1])[0] = rslt.wasNull(1);
                ((long[]) buf[2])[0] = rslt.getLong(2);
                ((long[]) buf[3])[0] = rslt.getLong(3);
                ((DateTime[]) buf[4])[0] = rslt.getGXDate(4);
                return;
       }
    }
 }

}
