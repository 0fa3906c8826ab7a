/*
 * Loads, checks and tracks one FacturaElectronica row, addressed by the key EmpresaId, FEFechaAlta
 * and FECabId, and implements IGxSilentTrn so callers see only a mode, an error flag and a message
 * list. Callers set the keys, either through LoadKey's array or in the public A fields, then run
 * LoadKey, Load or Check and read GetMode, Errors and GetMessages. Each of those three calls
 * starts by clearing AnyError and the message list, so results must be read before the next call.
 * The public A fields hold working values, the private Z fields hold the values Check compares the
 * keys against, and the n fields carry per-attribute null flags, all on the one instance. Check
 * probes the table through cursor 26 and, from whether a row exists, the current mode and whether
 * the keys moved from their Z copies, picks an insert, update or delete check or records an error.
 * The cursor SQL comes from facturaelectronica_bc__default.
 */
using System;
using GeneXus.Data.NTier;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public partial class facturaelectronica_bc : GeneXus.Http.GXHttpHandler, IGxSilentTrn
   {
      /// <summary>
      /// Starts in insert mode with a data provider built over the cursors of
      /// facturaelectronica_bc__default, so a fresh instance describes a new row whose non-key
      /// attributes are blank until LoadKey or the caller fills them.
      /// </summary>
      public facturaelectronica_bc( )
      {
         // The helper passed here supplies the three key-filtered cursors with ids 26, 27 and 39,
         // and GetKey0173 depends on id 26 being among them.
         pr_default = new DataStoreProvider(this, new facturaelectronica_bc__default());
         // Check treats INS differently from every other mode: an existing row under the keys is
         // then a duplicate error, never an update.
         Gx_mode = "INS";
         // Keys are left at their field defaults here, 0 for the two ints and DateTime.MinValue
         // for the date, because only non-key attributes are reset.
         InitializeNonKey0173( ) ;
      }

      /// <summary>
      /// Expects EmpresaId, FEFechaAlta and FECabId at positions 0, 1 and 2 of obj. A shorter array
      /// throws IndexOutOfRangeException, and a null or a boxed value of another type, such as a
      /// long for EmpresaId, throws on the unboxing cast, after the error state and messages have
      /// already been cleared.
      /// </summary>
      public void LoadKey( Object[] obj )
      {
         // Error state is reset first so that Errors() and GetMessages() afterwards describe only
         // this call.
         AnyError = 0;
         LclMsgLst.removeAllItems();
         // The casts need exact boxed types: an int boxed as object unboxes here, but a boxed
         // short or long does not.
         A1EmpresaId = (int)(obj[0]);
         // The date key is compared as a full DateTime elsewhere, so its time part must match the
         // stored value for Check and GetKey0173 to see the same row.
         A2FEFechaAlta = (DateTime)(obj[1]);
         A3FECabId = (int)(obj[2]);
         // Non-key attributes are cleared after the keys are set, so no value from a previously
         // loaded row survives when the lookup finds nothing.
         InitializeNonKey0173( ) ;
         // The mode below is chosen from RcdFound73 as it stands right after this scan starts.
         ScanKeyStart0173( ) ;
         if ( RcdFound73 == 0 )
         {
            // No row under these keys means a later save would insert.
            Gx_mode = "INS";
         }
         else
         {
            // Any nonzero RcdFound73 leads to UPD; the shown code only ever stores 0 or 1 in it.
            Gx_mode = "UPD";
         }
         // Same call Load0173 makes; it runs whether or not a row was found, and before the scan
         // is ended.
         ZM0173( -14) ;
         ScanKeyEnd0173( ) ;
         // A missing key is reported even though the mode was just set to INS, so after LoadKey on
         // an absent key GetMode() returns INS and Errors() returns 1 at the same time.
         if ( RcdFound73 == 0 )
         {
            // Message id GXM_keynfound with text PrimaryKeyNotFound; Load adds the same pair for
            // the same condition.
            LclMsgLst.addItem("GXM_keynfound", "PrimaryKeyNotFound");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Takes no keys as arguments, so it works from state already on the instance;
      /// getEqualNoModal does the lookup and only the RcdFound73 it leaves behind is inspected
      /// here.
      /// </summary>
      public void Load( )
      {
         // Cleared first, like LoadKey and Check, so only this call's outcome is reported.
         AnyError = 0;
         LclMsgLst.removeAllItems();
         getEqualNoModal( ) ;
         // Unlike LoadKey, the mode is not changed here; a missing row only adds GXM_keynfound and
         // sets AnyError to 1.
         if ( RcdFound73 == 0 )
         {
            LclMsgLst.addItem("GXM_keynfound", "PrimaryKeyNotFound");
            AnyError = 1;
         }
      }

      /// <summary>
      /// Validates the pending operation in three steps: probe the current A keys, then branch on
      /// whether a row exists, then on Gx_mode and on whether any key differs from its Z copy.
      /// Example: mode UPD, keys equal to Z and no row gives GXM_recdeleted; mode DLT, keys equal
      /// to Z and a row present runs delete_Check; mode UPD with A3FECabId changed to a key that
      /// has no row becomes INS and runs insert_Check.
      /// </summary>
      public void Check( )
      {
         // Reset before any branch, so every outcome below starts from AnyError 0 and an empty
         // message list.
         AnyError = 0;
         LclMsgLst.removeAllItems();
         // The probe must come before every branch because RcdFound73 is the first thing tested;
         // it binds the A keys, not the Z ones.
         GetKey0173( ) ;
         if ( RcdFound73 == 1 )
         {
            // Insert mode on an existing key is rejected before the key-change test, so an INS
            // never becomes an update here, whatever the Z values hold.
            if ( Gx_mode == "INS" )
            {
               // Only the message is added and AnyError set; the mode stays INS and the keys are
               // not touched.
               LclMsgLst.addItem("GXM_noupdate", "DuplicatePrimaryKey");
               AnyError = 1;
            }
            else if ( ( A1EmpresaId != Z1EmpresaId ) || ( A2FEFechaAlta != Z2FEFechaAlta ) || ( A3FECabId != Z3FECabId ) )
            {
               // An existing row under keys that differ from Z, for example A3FECabId moved from 5
               // to 6 while row 6 exists, rolls all three A keys back to Z before reporting, so
               // the instance addresses its earlier key again.
               A1EmpresaId = Z1EmpresaId;
               A2FEFechaAlta = Z2FEFechaAlta;
               A3FECabId = Z3FECabId;
               // Same DuplicatePrimaryKey text as the INS case but a different message id, so
               // callers can tell a changed key that collides from a plain duplicate insert.
               LclMsgLst.addItem("GXM_getbeforeupd", "DuplicatePrimaryKey");
               AnyError = 1;
            }
            else if ( Gx_mode == "DLT" )
            {
               // Reached only when the row exists, the mode is not INS and the keys equal Z;
               // delete mode keeps its mode and goes to the delete check.
               delete_Check( ) ;
            }
            else
            {
               // Any other mode with the row present, including a string set through SetMode that
               // is none of INS, UPD or DLT, is forced to UPD before the update check.
               Gx_mode = "UPD";
               // Runs with Gx_mode already UPD, so anything it reads from the mode sees UPD.
               update_Check( ) ;
            }
         }
         else
         {
            // With no row under the current keys, changed keys are treated as a new row, so the
            // mode becomes INS whatever it was before, even UPD or DLT.
            if ( ( A1EmpresaId != Z1EmpresaId ) || ( A2FEFechaAlta != Z2FEFechaAlta ) || ( A3FECabId != Z3FECabId ) )
            {
               Gx_mode = "INS";
               // Same insert check as the final else branch; both set INS first.
               insert_Check( ) ;
            }
            else if ( Gx_mode == "UPD" )
            {
               // The keys still equal Z but nothing is stored under them, so the update is refused
               // with GXM_recdeleted and an empty text instead of becoming an insert.
               LclMsgLst.addItem("GXM_recdeleted", "");
               AnyError = 1;
            }
            else
            {
               // The remaining case covers INS, DLT and any other non-UPD mode with unchanged keys
               // and no row; each is switched to INS and sent through the insert check.
               Gx_mode = "INS";
               insert_Check( ) ;
            }
         }
      }

      /// <summary>
      /// Stores the string as given without validation. Check compares it with ==, which for
      /// strings is ordinal and case-sensitive, so only exactly "INS", "UPD" or "DLT" are
      /// recognized, and a value such as "upd" falls into Check's fall-through branches.
      /// </summary>
      public void SetMode( String lMode )
      {
         // Check may overwrite this again, for example turning DLT into INS when no row exists.
         Gx_mode = lMode;
      }

      /// <summary>
      /// Reflects any switch Check or LoadKey made, so read it after those calls to learn which
      /// check actually ran.
      /// </summary>
      public String GetMode( )
      {
         return Gx_mode ;
      }

      /// <summary>
      /// The shown code only ever stores 0 or 1 here, so this is a flag and not a count: two
      /// messages still give 1.
      /// </summary>
      public short Errors( )
      {
         return AnyError ;
      }

      /// <summary>
      /// Returns the list held in LclMsgLst, which the next LoadKey, Load or Check empties with
      /// removeAllItems before adding its own messages, so read it before making another call.
      /// </summary>
      public msglist GetMessages( )
      {
         return LclMsgLst ;
      }

      protected void GetKey0173( )
      {
         /* Using cursor BC000128 */
         pr_default.execute(26, new Object[] {A1EmpresaId, A2FEFechaAlta, A3FECabId});
         // Status 101 is the only value treated as no row; any other status sets RcdFound73 to 1.
         if ( (pr_default.getStatus(26) != 101) )
         {
            // The selected column itself is not read; only the status decides the result.
            RcdFound73 = 1;
         }
         else
         {
            // Check reads this 0 either as a deleted row (mode UPD, keys unchanged) or as room for
            // an insert.
            RcdFound73 = 0;
         }
         // Closed whichever branch ran, so each probe leaves cursor 26 closed.
         pr_default.close(26);
      }

      /// <summary>
      /// Has no logic of its own beyond the ZM0173(-14) call that LoadKey also makes between
      /// starting and ending its scan.
      /// </summary>
      protected void Load0173( )
      {
         /* The row of cursor BC000129 stands in the attributes: it is what the old values are now */
         ZM0173( -14) ;
      }

      /// <summary>
      /// Confirms only when no error has been recorded; with AnyError at 1, IsConfirmed keeps
      /// whatever value it had.
      /// </summary>
      protected void CONFIRM_010( )
      {
         if ( AnyError == 0 )
         {
            // Delete mode skips the three ZM0173 calls but is still confirmed below.
            if ( Gx_mode != "DLT" )
            {
               // For non-delete modes the calls run in the order 15, 16, 17, each with its own
               // argument.
               ZM0173( 15) ;
               ZM0173( 16) ;
               ZM0173( 17) ;
            }
            // Nothing in this class sets IsConfirmed back to 0, so a later error does not undo a
            // confirmation.
            IsConfirmed = 1;
         }
      }

      /// <summary>
      /// Resets the listed attributes: strings to empty, numbers to 0, booleans to false and dates
      /// to DateTime.MinValue. Fields it does not list keep their values, among them the keys
      /// A1EmpresaId, A2FEFechaAlta and A3FECabId, A18FEEMITelefono, the DET, SUB, DRG, MP and REF
      /// fields, the Z copies and the n null flags.
      /// </summary>
      protected void InitializeNonKey0173( )
      {
         // Null flags are not touched, so an attribute reset to "" still carries whatever n flag
         // it had before.
         A315FEQRImageName = "";
         A422FEPDFType = "";
         A316FEQRImageType = "";
         A421FEPDFName = "";
         A157SobreId = 0;
         A236SobreEEId = 0;
         A4FEIDDocTipoCFE = 0;
         A5FEIDDocSerie = "";
         A6FEIDDocNro = 0;
         // DateTime.MinValue serves as the empty date for every date attribute reset here.
         A7FEIDDocFchEmis = DateTime.MinValue;
         A8FEIDDocTipoTraslado = 0;
         A9FEIDDocPeriodoDesde = DateTime.MinValue;
         A10FEIDDocPeriodoHasta = DateTime.MinValue;
         A11FEIDDocMntBruto = 0;
         A12FEIDDocFmaPago = 0;
         A13FEIDDocFchVenc = DateTime.MinValue;
         A311FEIDDocClauVenta = "";
         A312FEIDDocModVenta = 0;
         A313FEIDDocViaTransp = 0;
         A435FEIDDocInfoAdicionalDoc = "";
         A14FEEMIRUCEmisor = 0;
         A15FEEMIRznSoc = "";
         A16FEEMINomComercial = "";
         A17FEEMIGiroEmis = "";
         A19FEEMICorreoEmisor = "";
         A20FEEMIEmiSucursal = "";
         A21FEEMICdgDGISucur = 0;
         A22FEEMIDomFiscal = "";
         A23FEEMICiudad = "";
         A24FEEMIDepartamento = "";
         A436FEEMIInfoAdicionalEmisor = "";
         A25FERECTipoDocRecep = 0;
         A26FERECCodPaisRecep = "";
         A27FERECDocRecep = "";
         A28FERECRznSocRecep = "";
         A29FERECDirRecep = "";
         A30FERECCiudadRecep = "";
         A31FERECDeptoRecep = "";
         A296FERECPaisRecep = "";
         A32FERECCP = 0;
         A33FERECInfoAdicional = "";
         A297FERECLugarDestEnt = "";
         A298FERECCompraId = "";
         A34FETOTTpoMoneda = "";
         A35FETOTTpoCambio = 0;
         A36FETOTMntNoGrv = 0;
         A37FETOTMntExpoyAsim = 0;
         A38FETOTMntImpuestoPerc = 0;
         A39FETOTMntIVaenSusp = 0;
         A40FETOTMntNetoIvaTasaMin = 0;
         A41FETOTMntNetoIVATasaBasica = 0;
         A42FETOTMntNetoIVAOtra = 0;
         A43FETOTIVATasaMin = 0;
         A44FETOTIVATasaBasica = 0;
         A45FETOTMntIVATasaMin = 0;
         A46FETOTMntIVATasaBasica = 0;
         A47FETOTMntIVAOtra = 0;
         A48FETOTMntTotal = 0;
         A49FETOTMntTotRetenido = 0;
         A433FETOTMntTotCredFisc = 0;
         A50FETOTCantLinDet = 0;
         A54FETOTMontoNF = 0;
         A55FETOTMntPagar = 0;
         A102FECabTmstFirma = DateTime.MinValue;
         A103FECabEstadoFactura = "";
         A224FECabAptaResumen = false;
         A104FECabFechaResumen = DateTime.MinValue;
         A225FECabSuperaTope = false;
         A105FECAEDnro = 0;
         A106FECAEHnro = 0;
         A107FECAENA = 0;
         A108FECAEFA = DateTime.MinValue;
         A109FECAEFVD = DateTime.MinValue;
         A403FECFRucEmisor = 0;
         A404FECFTipoDocMdte = 0;
         A405FECFPais = "";
         A406FECFDocMdte = "";
         A407FECFNombreMdte = "";
         A154FEError = "";
         A156FEXMLFirmadoSinSobre = "";
         A209FEXMLFirmadoSinSobreAdenda = "";
         A340FENroOrdId = 0;
         A341FENroOrdIdEE = 0;
         A179FEAdenda = "";
         A180FECorreoReceptor = "";
         A231FEHash = "";
         A259FEQRLink = "";
         A232FEEstadoEntreEmpresas = "";
         A310FEFacturaEsExterna = false;
         A426FECorreoReceptorPDF = "";
         A427FECorreoReceptorPDFEnviado = false;
         A428FECorreoReceptorMailMensajeID = "";
         A321FEFacturaIdUnico = "";
         A324FEFacturaSincronizada = false;
         A493FEFacturaSincornizadaInstalaci = false;
         A344FEFinInterfase = false;
         A378FEIDUnico = "";
         A384FERespuestaConfirmada = false;
         A494FECompSolucionado = false;
         A495FEIDDocOriginalTipoCFE = 0;
         A496FEIDDocOriginalSerie = "";
         A497FEIDDocOriginalNro = 0;
         // The blob fields and their _Filetype and _Filename companions are emptied together,
         // alongside the separate name and type fields reset at the top of this method.
         A314FEQRImage = "";
         A420FEPDF = "";
         A314FEQRImage_Filetype = "";
         A314FEQRImage_Filename = "";
         A420FEPDF_Filetype = "";
         A420FEPDF_Filename = "";
      }

      /// <summary>
      /// Public A fields are the working values, read and written directly by callers. The number
      /// in each name stays the same across the matching Z, n and cursor-buffer fields; for example
      /// A4FEIDDocTipoCFE pairs with Z4FEIDDocTipoCFE, n4FEIDDocTipoCFE and
      /// BC000129_A4FEIDDocTipoCFE.
      /// </summary>
      public short A4FEIDDocTipoCFE, A8FEIDDocTipoTraslado, A11FEIDDocMntBruto, A12FEIDDocFmaPago, A312FEIDDocModVenta,
                   A313FEIDDocViaTransp, A25FERECTipoDocRecep, A50FETOTCantLinDet, A404FECFTipoDocMdte,
                   A495FEIDDocOriginalTipoCFE, A56DETNroLinDet, A165DETCodItemId, A59DETIndFact, A166DETDescId,
                   A68DETDescTipo, A167DetRecargoId, A72DETRecargoTipo, A168DetRetPercId, A79SUBNroSTI, A81SUBOrdenSTI,
                   A83DRGNroLinDR, A85DRGTpoDR, A89DRGIndFactDR, A90MPNroLinMP, A91MPCodMP, A93MPOrdenMP,
                   A95REFNroLinRef, A96REFIndGlobal, A97REFTpoDocRef ;
      /// <summary>
      /// A1EmpresaId and A3FECabId are two of the three key parts bound by GetKey0173; a value
      /// written here directly takes effect on the next Check without any LoadKey.
      /// </summary>
      public int A1EmpresaId, A3FECabId, A157SobreId, A236SobreEEId, A6FEIDDocNro, A21FEEMICdgDGISucur, A32FERECCP,
                 A340FENroOrdId, A341FENroOrdIdEE, A497FEIDDocOriginalNro, A164TOTRetencPercepsId, A99REFNroCFERef ;
      public long A14FEEMIRUCEmisor, A105FECAEDnro, A106FECAEHnro, A107FECAENA, A403FECFRucEmisor ;
      /// <summary>
      /// Amounts and rates use decimal, so sums stay exact in base ten; for example 0.1 + 0.2 is
      /// exactly 0.3, where double would not give that.
      /// </summary>
      public decimal A35FETOTTpoCambio, A36FETOTMntNoGrv, A37FETOTMntExpoyAsim, A38FETOTMntImpuestoPerc,
                     A39FETOTMntIVaenSusp, A40FETOTMntNetoIvaTasaMin, A41FETOTMntNetoIVATasaBasica,
                     A42FETOTMntNetoIVAOtra, A43FETOTIVATasaMin, A44FETOTIVATasaBasica, A45FETOTMntIVATasaMin,
                     A46FETOTMntIVATasaBasica, A47FETOTMntIVAOtra, A48FETOTMntTotal, A49FETOTMntTotRetenido,
                     A433FETOTMntTotCredFisc, A54FETOTMontoNF, A55FETOTMntPagar, A53TOTValRetPerc, A63DETCantidad,
                     A65DETPrecioUnitario, A66DETDescuentoPct, A67DETDescuentoMonto, A69DETDescVal, A70DETRecargoPct,
                     A71DETRecargoMnt, A73DETRecargoVal, A75DETTasa, A76DETMntSujetoaRet, A77DETValRetPerc,
                     A78DETMontoItem, A82SUBValSubtotSTI, A88DRGValorDR, A94MPValorPago ;
      /// <summary>
      /// An unassigned date here is DateTime.MinValue, the same value InitializeNonKey0173 writes,
      /// so an unset date and a reset date cannot be told apart. A2FEFechaAlta is the date part of
      /// the key.
      /// </summary>
      public DateTime A2FEFechaAlta, A7FEIDDocFchEmis, A9FEIDDocPeriodoDesde, A10FEIDDocPeriodoHasta, A13FEIDDocFchVenc,
                      A102FECabTmstFirma, A104FECabFechaResumen, A108FECAEFA, A109FECAEFVD, A101REFFechaCFEref ;
      /// <summary>
      /// Booleans start as false, which is also the reset value, so false cannot be told apart from
      /// never set without the n flag.
      /// </summary>
      public bool A224FECabAptaResumen, A225FECabSuperaTope, A310FEFacturaEsExterna, A427FECorreoReceptorPDFEnviado,
                  A324FEFacturaSincronizada, A493FEFacturaSincornizadaInstalaci, A344FEFinInterfase,
                  A384FERespuestaConfirmada, A494FECompSolucionado ;
      /// <summary>
      /// Strings default to null until InitializeNonKey0173 runs; the constructor calls it, so the
      /// attributes it lists start as "" on a new instance.
      /// </summary>
      public String A315FEQRImageName, A422FEPDFType, A316FEQRImageType, A421FEPDFName, A5FEIDDocSerie,
                    A311FEIDDocClauVenta, A435FEIDDocInfoAdicionalDoc, A15FEEMIRznSoc, A16FEEMINomComercial,
                    A17FEEMIGiroEmis, A19FEEMICorreoEmisor, A20FEEMIEmiSucursal, A22FEEMIDomFiscal, A23FEEMICiudad,
                    A24FEEMIDepartamento, A436FEEMIInfoAdicionalEmisor, A26FERECCodPaisRecep, A27FERECDocRecep,
                    A28FERECRznSocRecep, A29FERECDirRecep, A30FERECCiudadRecep, A31FERECDeptoRecep, A296FERECPaisRecep,
                    A33FERECInfoAdicional, A297FERECLugarDestEnt, A298FERECCompraId, A34FETOTTpoMoneda,
                    A103FECabEstadoFactura, A405FECFPais, A406FECFDocMdte, A407FECFNombreMdte, A154FEError,
                    A156FEXMLFirmadoSinSobre, A209FEXMLFirmadoSinSobreAdenda, A179FEAdenda, A180FECorreoReceptor,
                    A231FEHash, A259FEQRLink, A232FEEstadoEntreEmpresas, A426FECorreoReceptorPDF,
                    A428FECorreoReceptorMailMensajeID, A321FEFacturaIdUnico, A378FEIDUnico, A496FEIDDocOriginalSerie,
                    A314FEQRImage, A420FEPDF, A314FEQRImage_Filetype, A314FEQRImage_Filename, A420FEPDF_Filetype,
                    A420FEPDF_Filename, A18FEEMITelefono, A52TOTCodRet, A57DETTpoCod, A58DETCod, A60DETIndAgenteResp,
                    A61DETNomItem, A62DETDscItem, A64DETUniMed, A74DETCodRet, A80SUBGlosaSTI, A84DRGTpoMovDR,
                    A86DRGCodDR, A87DRGGlosaDR, A92MPGlosaMP, A98REFSerie, A100REFRazonRef, A221FERechazoMotivo,
                    A222FERechazoGlosa, A301FERechazoDescripcion, A246FERechazoEEMotivo, A247FERechazoEEGlosa,
                    A302FERechazoEEDescripcion ;
      /// <summary>
      /// Z fields are private copies of the A values. Within this class only the three Z keys are
      /// read: Check compares them with the A keys and copies them back into A when an existing row
      /// is found under changed keys.
      /// </summary>
      private short Z4FEIDDocTipoCFE, Z8FEIDDocTipoTraslado, Z11FEIDDocMntBruto, Z12FEIDDocFmaPago, Z312FEIDDocModVenta,
                    Z313FEIDDocViaTransp, Z25FERECTipoDocRecep, Z50FETOTCantLinDet, Z404FECFTipoDocMdte,
                    Z495FEIDDocOriginalTipoCFE, Z56DETNroLinDet, Z165DETCodItemId, Z59DETIndFact, Z166DETDescId,
                    Z68DETDescTipo, Z167DetRecargoId, Z72DETRecargoTipo, Z168DetRetPercId, Z79SUBNroSTI, Z81SUBOrdenSTI,
                    Z83DRGNroLinDR, Z85DRGTpoDR, Z89DRGIndFactDR, Z90MPNroLinMP, Z91MPCodMP, Z93MPOrdenMP,
                    Z95REFNroLinRef, Z96REFIndGlobal, Z97REFTpoDocRef ;
      /// <summary>
      /// Z1EmpresaId and Z3FECabId, with Z2FEFechaAlta, are the reference key Check uses to decide
      /// whether the caller changed the key.
      /// </summary>
      private int Z1EmpresaId, Z3FECabId, Z157SobreId, Z236SobreEEId, Z6FEIDDocNro, Z21FEEMICdgDGISucur, Z32FERECCP,
                  Z340FENroOrdId, Z341FENroOrdIdEE, Z497FEIDDocOriginalNro, Z164TOTRetencPercepsId, Z99REFNroCFERef ;
      private long Z14FEEMIRUCEmisor, Z105FECAEDnro, Z106FECAEHnro, Z107FECAENA, Z403FECFRucEmisor ;
      private decimal Z35FETOTTpoCambio, Z36FETOTMntNoGrv, Z37FETOTMntExpoyAsim, Z38FETOTMntImpuestoPerc,
                      Z39FETOTMntIVaenSusp, Z40FETOTMntNetoIvaTasaMin, Z41FETOTMntNetoIVATasaBasica,
                      Z42FETOTMntNetoIVAOtra, Z43FETOTIVATasaMin, Z44FETOTIVATasaBasica, Z45FETOTMntIVATasaMin,
                      Z46FETOTMntIVATasaBasica, Z47FETOTMntIVAOtra, Z48FETOTMntTotal, Z49FETOTMntTotRetenido,
                      Z433FETOTMntTotCredFisc, Z54FETOTMontoNF, Z55FETOTMntPagar, Z53TOTValRetPerc, Z63DETCantidad,
                      Z65DETPrecioUnitario, Z66DETDescuentoPct, Z67DETDescuentoMonto, Z69DETDescVal, Z70DETRecargoPct,
                      Z71DETRecargoMnt, Z73DETRecargoVal, Z75DETTasa, Z76DETMntSujetoaRet, Z77DETValRetPerc,
                      Z78DETMontoItem, Z82SUBValSubtotSTI, Z88DRGValorDR, Z94MPValorPago ;
      private DateTime Z2FEFechaAlta, Z7FEIDDocFchEmis, Z9FEIDDocPeriodoDesde, Z10FEIDDocPeriodoHasta,
                       Z13FEIDDocFchVenc, Z102FECabTmstFirma, Z104FECabFechaResumen, Z108FECAEFA, Z109FECAEFVD,
                       Z101REFFechaCFEref ;
      private bool Z224FECabAptaResumen, Z225FECabSuperaTope, Z310FEFacturaEsExterna, Z427FECorreoReceptorPDFEnviado,
                   Z324FEFacturaSincronizada, Z493FEFacturaSincornizadaInstalaci, Z344FEFinInterfase,
                   Z384FERespuestaConfirmada, Z494FECompSolucionado ;
      private String Z315FEQRImageName, Z422FEPDFType, Z316FEQRImageType, Z421FEPDFName, Z5FEIDDocSerie,
                     Z311FEIDDocClauVenta, Z435FEIDDocInfoAdicionalDoc, Z15FEEMIRznSoc, Z16FEEMINomComercial,
                     Z17FEEMIGiroEmis, Z19FEEMICorreoEmisor, Z20FEEMIEmiSucursal, Z22FEEMIDomFiscal, Z23FEEMICiudad,
                     Z24FEEMIDepartamento, Z436FEEMIInfoAdicionalEmisor, Z26FERECCodPaisRecep, Z27FERECDocRecep,
                     Z28FERECRznSocRecep, Z29FERECDirRecep, Z30FERECCiudadRecep, Z31FERECDeptoRecep, Z296FERECPaisRecep,
                     Z33FERECInfoAdicional, Z297FERECLugarDestEnt, Z298FERECCompraId, Z34FETOTTpoMoneda,
                     Z103FECabEstadoFactura, Z405FECFPais, Z406FECFDocMdte, Z407FECFNombreMdte, Z154FEError,
                     Z156FEXMLFirmadoSinSobre, Z209FEXMLFirmadoSinSobreAdenda, Z179FEAdenda, Z180FECorreoReceptor,
                     Z231FEHash, Z259FEQRLink, Z232FEEstadoEntreEmpresas, Z426FECorreoReceptorPDF,
                     Z428FECorreoReceptorMailMensajeID, Z321FEFacturaIdUnico, Z378FEIDUnico, Z496FEIDDocOriginalSerie,
                     Z314FEQRImage, Z420FEPDF, Z18FEEMITelefono, Z52TOTCodRet, Z57DETTpoCod, Z58DETCod,
                     Z60DETIndAgenteResp, Z61DETNomItem, Z62DETDscItem, Z64DETUniMed, Z74DETCodRet, Z80SUBGlosaSTI,
                     Z84DRGTpoMovDR, Z86DRGCodDR, Z87DRGGlosaDR, Z92MPGlosaMP, Z98REFSerie, Z100REFRazonRef,
                     Z221FERechazoMotivo, Z222FERechazoGlosa, Z301FERechazoDescripcion, Z246FERechazoEEMotivo,
                     Z247FERechazoEEGlosa, Z302FERechazoEEDescripcion ;
      /// <summary>
      /// One null flag per attribute, named n plus the same number and name; the three key
      /// attributes and the line-level fields have no flag here.
      /// </summary>
      private bool n315FEQRImageName, n422FEPDFType, n316FEQRImageType, n421FEPDFName, n157SobreId, n236SobreEEId,
                   n4FEIDDocTipoCFE, n5FEIDDocSerie, n6FEIDDocNro, n7FEIDDocFchEmis, n8FEIDDocTipoTraslado,
                   n9FEIDDocPeriodoDesde, n10FEIDDocPeriodoHasta, n11FEIDDocMntBruto, n12FEIDDocFmaPago,
                   n13FEIDDocFchVenc, n311FEIDDocClauVenta, n312FEIDDocModVenta, n313FEIDDocViaTransp,
                   n435FEIDDocInfoAdicionalDoc, n14FEEMIRUCEmisor, n15FEEMIRznSoc, n16FEEMINomComercial,
                   n17FEEMIGiroEmis, n19FEEMICorreoEmisor, n20FEEMIEmiSucursal, n21FEEMICdgDGISucur, n22FEEMIDomFiscal,
                   n23FEEMICiudad, n24FEEMIDepartamento, n436FEEMIInfoAdicionalEmisor, n25FERECTipoDocRecep,
                   n26FERECCodPaisRecep, n27FERECDocRecep, n28FERECRznSocRecep, n29FERECDirRecep, n30FERECCiudadRecep,
                   n31FERECDeptoRecep, n296FERECPaisRecep, n32FERECCP, n33FERECInfoAdicional, n297FERECLugarDestEnt,
                   n298FERECCompraId, n34FETOTTpoMoneda, n35FETOTTpoCambio, n36FETOTMntNoGrv, n37FETOTMntExpoyAsim,
                   n38FETOTMntImpuestoPerc, n39FETOTMntIVaenSusp, n40FETOTMntNetoIvaTasaMin,
                   n41FETOTMntNetoIVATasaBasica, n42FETOTMntNetoIVAOtra, n43FETOTIVATasaMin, n44FETOTIVATasaBasica,
                   n45FETOTMntIVATasaMin, n46FETOTMntIVATasaBasica, n47FETOTMntIVAOtra, n48FETOTMntTotal,
                   n49FETOTMntTotRetenido, n433FETOTMntTotCredFisc, n50FETOTCantLinDet, n54FETOTMontoNF,
                   n55FETOTMntPagar, n102FECabTmstFirma, n103FECabEstadoFactura, n224FECabAptaResumen,
                   n104FECabFechaResumen, n225FECabSuperaTope, n105FECAEDnro, n106FECAEHnro, n107FECAENA, n108FECAEFA,
                   n109FECAEFVD, n403FECFRucEmisor, n404FECFTipoDocMdte, n405FECFPais, n406FECFDocMdte,
                   n407FECFNombreMdte, n154FEError, n156FEXMLFirmadoSinSobre, n209FEXMLFirmadoSinSobreAdenda,
                   n340FENroOrdId, n341FENroOrdIdEE, n179FEAdenda, n180FECorreoReceptor, n231FEHash, n259FEQRLink,
                   n232FEEstadoEntreEmpresas, n310FEFacturaEsExterna, n426FECorreoReceptorPDF,
                   n427FECorreoReceptorPDFEnviado, n428FECorreoReceptorMailMensajeID, n321FEFacturaIdUnico,
                   n324FEFacturaSincronizada, n493FEFacturaSincornizadaInstalaci, n344FEFinInterfase, n378FEIDUnico,
                   n384FERespuestaConfirmada, n494FECompSolucionado, n495FEIDDocOriginalTipoCFE,
                   n496FEIDDocOriginalSerie, n497FEIDDocOriginalNro, n314FEQRImage, n420FEPDF ;
      /// <summary>
      /// Per-column arrays named after cursor BC000129 (id 27 in getCursors), grouped by type; the
      /// BC000129_n arrays hold the matching null indicators for the same attributes.
      /// </summary>
      private short[] BC000129_A4FEIDDocTipoCFE, BC000129_A8FEIDDocTipoTraslado, BC000129_A11FEIDDocMntBruto,
                      BC000129_A12FEIDDocFmaPago, BC000129_A312FEIDDocModVenta, BC000129_A313FEIDDocViaTransp,
                      BC000129_A25FERECTipoDocRecep, BC000129_A50FETOTCantLinDet, BC000129_A404FECFTipoDocMdte,
                      BC000129_A495FEIDDocOriginalTipoCFE ;
      private int[] BC000129_A1EmpresaId, BC000129_A3FECabId, BC000129_A157SobreId, BC000129_A236SobreEEId,
                    BC000129_A6FEIDDocNro, BC000129_A21FEEMICdgDGISucur, BC000129_A32FERECCP, BC000129_A340FENroOrdId,
                    BC000129_A341FENroOrdIdEE, BC000129_A497FEIDDocOriginalNro ;
      private long[] BC000129_A14FEEMIRUCEmisor, BC000129_A105FECAEDnro, BC000129_A106FECAEHnro, BC000129_A107FECAENA,
                     BC000129_A403FECFRucEmisor ;
      private decimal[] BC000129_A35FETOTTpoCambio, BC000129_A36FETOTMntNoGrv, BC000129_A37FETOTMntExpoyAsim,
                        BC000129_A38FETOTMntImpuestoPerc, BC000129_A39FETOTMntIVaenSusp,
                        BC000129_A40FETOTMntNetoIvaTasaMin, BC000129_A41FETOTMntNetoIVATasaBasica,
                        BC000129_A42FETOTMntNetoIVAOtra, BC000129_A43FETOTIVATasaMin, BC000129_A44FETOTIVATasaBasica,
                        BC000129_A45FETOTMntIVATasaMin, BC000129_A46FETOTMntIVATasaBasica, BC000129_A47FETOTMntIVAOtra,
                        BC000129_A48FETOTMntTotal, BC000129_A49FETOTMntTotRetenido, BC000129_A433FETOTMntTotCredFisc,
                        BC000129_A54FETOTMontoNF, BC000129_A55FETOTMntPagar ;
      private DateTime[] BC000129_A2FEFechaAlta, BC000129_A7FEIDDocFchEmis, BC000129_A9FEIDDocPeriodoDesde,
                         BC000129_A10FEIDDocPeriodoHasta, BC000129_A13FEIDDocFchVenc, BC000129_A102FECabTmstFirma,
                         BC000129_A104FECabFechaResumen, BC000129_A108FECAEFA, BC000129_A109FECAEFVD ;
      private bool[] BC000129_A224FECabAptaResumen, BC000129_A225FECabSuperaTope, BC000129_A310FEFacturaEsExterna,
                     BC000129_A427FECorreoReceptorPDFEnviado, BC000129_A324FEFacturaSincronizada,
                     BC000129_A493FEFacturaSincornizadaInstalaci, BC000129_A344FEFinInterfase,
                     BC000129_A384FERespuestaConfirmada, BC000129_A494FECompSolucionado ;
      private String[] BC000129_A315FEQRImageName, BC000129_A422FEPDFType, BC000129_A316FEQRImageType,
                       BC000129_A421FEPDFName, BC000129_A5FEIDDocSerie, BC000129_A311FEIDDocClauVenta,
                       BC000129_A435FEIDDocInfoAdicionalDoc, BC000129_A15FEEMIRznSoc, BC000129_A16FEEMINomComercial,
                       BC000129_A17FEEMIGiroEmis, BC000129_A19FEEMICorreoEmisor, BC000129_A20FEEMIEmiSucursal,
                       BC000129_A22FEEMIDomFiscal, BC000129_A23FEEMICiudad, BC000129_A24FEEMIDepartamento,
                       BC000129_A436FEEMIInfoAdicionalEmisor, BC000129_A26FERECCodPaisRecep, BC000129_A27FERECDocRecep,
                       BC000129_A28FERECRznSocRecep, BC000129_A29FERECDirRecep, BC000129_A30FERECCiudadRecep,
                       BC000129_A31FERECDeptoRecep, BC000129_A296FERECPaisRecep, BC000129_A33FERECInfoAdicional,
                       BC000129_A297FERECLugarDestEnt, BC000129_A298FERECCompraId, BC000129_A34FETOTTpoMoneda,
                       BC000129_A103FECabEstadoFactura, BC000129_A405FECFPais, BC000129_A406FECFDocMdte,
                       BC000129_A407FECFNombreMdte, BC000129_A154FEError, BC000129_A156FEXMLFirmadoSinSobre,
                       BC000129_A209FEXMLFirmadoSinSobreAdenda, BC000129_A179FEAdenda, BC000129_A180FECorreoReceptor,
                       BC000129_A231FEHash, BC000129_A259FEQRLink, BC000129_A232FEEstadoEntreEmpresas,
                       BC000129_A426FECorreoReceptorPDF, BC000129_A428FECorreoReceptorMailMensajeID,
                       BC000129_A321FEFacturaIdUnico, BC000129_A378FEIDUnico, BC000129_A496FEIDDocOriginalSerie,
                       BC000129_A314FEQRImage, BC000129_A420FEPDF ;
      private bool[] BC000129_n315FEQRImageName, BC000129_n422FEPDFType, BC000129_n316FEQRImageType,
                     BC000129_n421FEPDFName, BC000129_n157SobreId, BC000129_n236SobreEEId, BC000129_n4FEIDDocTipoCFE,
                     BC000129_n5FEIDDocSerie, BC000129_n6FEIDDocNro, BC000129_n7FEIDDocFchEmis,
                     BC000129_n8FEIDDocTipoTraslado, BC000129_n9FEIDDocPeriodoDesde, BC000129_n10FEIDDocPeriodoHasta,
                     BC000129_n11FEIDDocMntBruto, BC000129_n12FEIDDocFmaPago, BC000129_n13FEIDDocFchVenc,
                     BC000129_n311FEIDDocClauVenta, BC000129_n312FEIDDocModVenta, BC000129_n313FEIDDocViaTransp,
                     BC000129_n435FEIDDocInfoAdicionalDoc, BC000129_n14FEEMIRUCEmisor, BC000129_n15FEEMIRznSoc,
                     BC000129_n16FEEMINomComercial, BC000129_n17FEEMIGiroEmis, BC000129_n19FEEMICorreoEmisor,
                     BC000129_n20FEEMIEmiSucursal, BC000129_n21FEEMICdgDGISucur, BC000129_n22FEEMIDomFiscal,
                     BC000129_n23FEEMICiudad, BC000129_n24FEEMIDepartamento, BC000129_n436FEEMIInfoAdicionalEmisor,
                     BC000129_n25FERECTipoDocRecep, BC000129_n26FERECCodPaisRecep, BC000129_n27FERECDocRecep,
                     BC000129_n28FERECRznSocRecep, BC000129_n29FERECDirRecep, BC000129_n30FERECCiudadRecep,
                     BC000129_n31FERECDeptoRecep, BC000129_n296FERECPaisRecep, BC000129_n32FERECCP,
                     BC000129_n33FERECInfoAdicional, BC000129_n297FERECLugarDestEnt, BC000129_n298FERECCompraId,
                     BC000129_n34FETOTTpoMoneda, BC000129_n35FETOTTpoCambio, BC000129_n36FETOTMntNoGrv,
                     BC000129_n37FETOTMntExpoyAsim, BC000129_n38FETOTMntImpuestoPerc, BC000129_n39FETOTMntIVaenSusp,
                     BC000129_n40FETOTMntNetoIvaTasaMin, BC000129_n41FETOTMntNetoIVATasaBasica,
                     BC000129_n42FETOTMntNetoIVAOtra, BC000129_n43FETOTIVATasaMin, BC000129_n44FETOTIVATasaBasica,
                     BC000129_n45FETOTMntIVATasaMin, BC000129_n46FETOTMntIVATasaBasica, BC000129_n47FETOTMntIVAOtra,
                     BC000129_n48FETOTMntTotal, BC000129_n49FETOTMntTotRetenido, BC000129_n433FETOTMntTotCredFisc,
                     BC000129_n50FETOTCantLinDet, BC000129_n54FETOTMontoNF, BC000129_n55FETOTMntPagar,
                     BC000129_n102FECabTmstFirma, BC000129_n103FECabEstadoFactura, BC000129_n224FECabAptaResumen,
                     BC000129_n104FECabFechaResumen, BC000129_n225FECabSuperaTope, BC000129_n105FECAEDnro,
                     BC000129_n106FECAEHnro, BC000129_n107FECAENA, BC000129_n108FECAEFA, BC000129_n109FECAEFVD,
                     BC000129_n403FECFRucEmisor, BC000129_n404FECFTipoDocMdte, BC000129_n405FECFPais,
                     BC000129_n406FECFDocMdte, BC000129_n407FECFNombreMdte, BC000129_n154FEError,
                     BC000129_n156FEXMLFirmadoSinSobre, BC000129_n209FEXMLFirmadoSinSobreAdenda,
                     BC000129_n340FENroOrdId, BC000129_n341FENroOrdIdEE, BC000129_n179FEAdenda,
                     BC000129_n180FECorreoReceptor, BC000129_n231FEHash, BC000129_n259FEQRLink,
                     BC000129_n232FEEstadoEntreEmpresas, BC000129_n310FEFacturaEsExterna,
                     BC000129_n426FECorreoReceptorPDF, BC000129_n427FECorreoReceptorPDFEnviado,
                     BC000129_n428FECorreoReceptorMailMensajeID, BC000129_n321FEFacturaIdUnico,
                     BC000129_n324FEFacturaSincronizada, BC000129_n493FEFacturaSincornizadaInstalaci,
                     BC000129_n344FEFinInterfase, BC000129_n378FEIDUnico, BC000129_n384FERespuestaConfirmada,
                     BC000129_n494FECompSolucionado, BC000129_n495FEIDDocOriginalTipoCFE,
                     BC000129_n496FEIDDocOriginalSerie, BC000129_n497FEIDDocOriginalNro, BC000129_n314FEQRImage,
                     BC000129_n420FEPDF ;
      /// <summary>
      /// The same set of column arrays, named after BC000141 (id 39), which runs the same SELECT *
      /// with the same key filter as BC000129.
      /// </summary>
      private short[] BC000141_A4FEIDDocTipoCFE, BC000141_A8FEIDDocTipoTraslado, BC000141_A11FEIDDocMntBruto,
                      BC000141_A12FEIDDocFmaPago, BC000141_A312FEIDDocModVenta, BC000141_A313FEIDDocViaTransp,
                      BC000141_A25FERECTipoDocRecep, BC000141_A50FETOTCantLinDet, BC000141_A404FECFTipoDocMdte,
                      BC000141_A495FEIDDocOriginalTipoCFE ;
      private int[] BC000141_A1EmpresaId, BC000141_A3FECabId, BC000141_A157SobreId, BC000141_A236SobreEEId,
                    BC000141_A6FEIDDocNro, BC000141_A21FEEMICdgDGISucur, BC000141_A32FERECCP, BC000141_A340FENroOrdId,
                    BC000141_A341FENroOrdIdEE, BC000141_A497FEIDDocOriginalNro ;
      private long[] BC000141_A14FEEMIRUCEmisor, BC000141_A105FECAEDnro, BC000141_A106FECAEHnro, BC000141_A107FECAENA,
                     BC000141_A403FECFRucEmisor ;
      private decimal[] BC000141_A35FETOTTpoCambio, BC000141_A36FETOTMntNoGrv, BC000141_A37FETOTMntExpoyAsim,
                        BC000141_A38FETOTMntImpuestoPerc, BC000141_A39FETOTMntIVaenSusp,
                        BC000141_A40FETOTMntNetoIvaTasaMin, BC000141_A41FETOTMntNetoIVATasaBasica,
                        BC000141_A42FETOTMntNetoIVAOtra, BC000141_A43FETOTIVATasaMin, BC000141_A44FETOTIVATasaBasica,
                        BC000141_A45FETOTMntIVATasaMin, BC000141_A46FETOTMntIVATasaBasica, BC000141_A47FETOTMntIVAOtra,
                        BC000141_A48FETOTMntTotal, BC000141_A49FETOTMntTotRetenido, BC000141_A433FETOTMntTotCredFisc,
                        BC000141_A54FETOTMontoNF, BC000141_A55FETOTMntPagar ;
      private DateTime[] BC000141_A2FEFechaAlta, BC000141_A7FEIDDocFchEmis, BC000141_A9FEIDDocPeriodoDesde,
                         BC000141_A10FEIDDocPeriodoHasta, BC000141_A13FEIDDocFchVenc, BC000141_A102FECabTmstFirma,
                         BC000141_A104FECabFechaResumen, BC000141_A108FECAEFA, BC000141_A109FECAEFVD ;
      private bool[] BC000141_A224FECabAptaResumen, BC000141_A225FECabSuperaTope, BC000141_A310FEFacturaEsExterna,
                     BC000141_A427FECorreoReceptorPDFEnviado, BC000141_A324FEFacturaSincronizada,
                     BC000141_A493FEFacturaSincornizadaInstalaci, BC000141_A344FEFinInterfase,
                     BC000141_A384FERespuestaConfirmada, BC000141_A494FECompSolucionado ;
      private String[] BC000141_A315FEQRImageName, BC000141_A422FEPDFType, BC000141_A316FEQRImageType,
                       BC000141_A421FEPDFName, BC000141_A5FEIDDocSerie, BC000141_A311FEIDDocClauVenta,
                       BC000141_A435FEIDDocInfoAdicionalDoc, BC000141_A15FEEMIRznSoc, BC000141_A16FEEMINomComercial,
                       BC000141_A17FEEMIGiroEmis, BC000141_A19FEEMICorreoEmisor, BC000141_A20FEEMIEmiSucursal,
                       BC000141_A22FEEMIDomFiscal, BC000141_A23FEEMICiudad, BC000141_A24FEEMIDepartamento,
                       BC000141_A436FEEMIInfoAdicionalEmisor, BC000141_A26FERECCodPaisRecep, BC000141_A27FERECDocRecep,
                       BC000141_A28FERECRznSocRecep, BC000141_A29FERECDirRecep, BC000141_A30FERECCiudadRecep,
                       BC000141_A31FERECDeptoRecep, BC000141_A296FERECPaisRecep, BC000141_A33FERECInfoAdicional,
                       BC000141_A297FERECLugarDestEnt, BC000141_A298FERECCompraId, BC000141_A34FETOTTpoMoneda,
                       BC000141_A103FECabEstadoFactura, BC000141_A405FECFPais, BC000141_A406FECFDocMdte,
                       BC000141_A407FECFNombreMdte, BC000141_A154FEError, BC000141_A156FEXMLFirmadoSinSobre,
                       BC000141_A209FEXMLFirmadoSinSobreAdenda, BC000141_A179FEAdenda, BC000141_A180FECorreoReceptor,
                       BC000141_A231FEHash, BC000141_A259FEQRLink, BC000141_A232FEEstadoEntreEmpresas,
                       BC000141_A426FECorreoReceptorPDF, BC000141_A428FECorreoReceptorMailMensajeID,
                       BC000141_A321FEFacturaIdUnico, BC000141_A378FEIDUnico, BC000141_A496FEIDDocOriginalSerie,
                       BC000141_A314FEQRImage, BC000141_A420FEPDF ;
      private bool[] BC000141_n315FEQRImageName, BC000141_n422FEPDFType, BC000141_n316FEQRImageType,
                     BC000141_n421FEPDFName, BC000141_n157SobreId, BC000141_n236SobreEEId, BC000141_n4FEIDDocTipoCFE,
                     BC000141_n5FEIDDocSerie, BC000141_n6FEIDDocNro, BC000141_n7FEIDDocFchEmis,
                     BC000141_n8FEIDDocTipoTraslado, BC000141_n9FEIDDocPeriodoDesde, BC000141_n10FEIDDocPeriodoHasta,
                     BC000141_n11FEIDDocMntBruto, BC000141_n12FEIDDocFmaPago, BC000141_n13FEIDDocFchVenc,
                     BC000141_n311FEIDDocClauVenta, BC000141_n312FEIDDocModVenta, BC000141_n313FEIDDocViaTransp,
                     BC000141_n435FEIDDocInfoAdicionalDoc, BC000141_n14FEEMIRUCEmisor, BC000141_n15FEEMIRznSoc,
                     BC000141_n16FEEMINomComercial, BC000141_n17FEEMIGiroEmis, BC000141_n19FEEMICorreoEmisor,
                     BC000141_n20FEEMIEmiSucursal, BC000141_n21FEEMICdgDGISucur, BC000141_n22FEEMIDomFiscal,
                     BC000141_n23FEEMICiudad, BC000141_n24FEEMIDepartamento, BC000141_n436FEEMIInfoAdicionalEmisor,
                     BC000141_n25FERECTipoDocRecep, BC000141_n26FERECCodPaisRecep, BC000141_n27FERECDocRecep,
                     BC000141_n28FERECRznSocRecep, BC000141_n29FERECDirRecep, BC000141_n30FERECCiudadRecep,
                     BC000141_n31FERECDeptoRecep, BC000141_n296FERECPaisRecep, BC000141_n32FERECCP,
                     BC000141_n33FERECInfoAdicional, BC000141_n297FERECLugarDestEnt, BC000141_n298FERECCompraId,
                     BC000141_n34FETOTTpoMoneda, BC000141_n35FETOTTpoCambio, BC000141_n36FETOTMntNoGrv,
                     BC000141_n37FETOTMntExpoyAsim, BC000141_n38FETOTMntImpuestoPerc, BC000141_n39FETOTMntIVaenSusp,
                     BC000141_n40FETOTMntNetoIvaTasaMin, BC000141_n41FETOTMntNetoIVATasaBasica,
                     BC000141_n42FETOTMntNetoIVAOtra, BC000141_n43FETOTIVATasaMin, BC000141_n44FETOTIVATasaBasica,
                     BC000141_n45FETOTMntIVATasaMin, BC000141_n46FETOTMntIVATasaBasica, BC000141_n47FETOTMntIVAOtra,
                     BC000141_n48FETOTMntTotal, BC000141_n49FETOTMntTotRetenido, BC000141_n433FETOTMntTotCredFisc,
                     BC000141_n50FETOTCantLinDet, BC000141_n54FETOTMontoNF, BC000141_n55FETOTMntPagar,
                     BC000141_n102FECabTmstFirma, BC000141_n103FECabEstadoFactura, BC000141_n224FECabAptaResumen,
                     BC000141_n104FECabFechaResumen, BC000141_n225FECabSuperaTope, BC000141_n105FECAEDnro,
                     BC000141_n106FECAEHnro, BC000141_n107FECAENA, BC000141_n108FECAEFA, BC000141_n109FECAEFVD,
                     BC000141_n403FECFRucEmisor, BC000141_n404FECFTipoDocMdte, BC000141_n405FECFPais,
                     BC000141_n406FECFDocMdte, BC000141_n407FECFNombreMdte, BC000141_n154FEError,
                     BC000141_n156FEXMLFirmadoSinSobre, BC000141_n209FEXMLFirmadoSinSobreAdenda,
                     BC000141_n340FENroOrdId, BC000141_n341FENroOrdIdEE, BC000141_n179FEAdenda,
                     BC000141_n180FECorreoReceptor, BC000141_n231FEHash, BC000141_n259FEQRLink,
                     BC000141_n232FEEstadoEntreEmpresas, BC000141_n310FEFacturaEsExterna,
                     BC000141_n426FECorreoReceptorPDF, BC000141_n427FECorreoReceptorPDFEnviado,
                     BC000141_n428FECorreoReceptorMailMensajeID, BC000141_n321FEFacturaIdUnico,
                     BC000141_n324FEFacturaSincronizada, BC000141_n493FEFacturaSincornizadaInstalaci,
                     BC000141_n344FEFinInterfase, BC000141_n378FEIDUnico, BC000141_n384FERespuestaConfirmada,
                     BC000141_n494FECompSolucionado, BC000141_n495FEIDDocOriginalTipoCFE,
                     BC000141_n496FEIDDocOriginalSerie, BC000141_n497FEIDDocOriginalNro, BC000141_n314FEQRImage,
                     BC000141_n420FEPDF ;
      /// <summary>
      /// RcdFound73 is 1 when the last probe found the row and 0 otherwise; AnyError is the 0/1
      /// flag behind Errors(); IsConfirmed is set to 1 by CONFIRM_010.
      /// </summary>
      private short RcdFound73, AnyError, IsConfirmed ;
      /// <summary>
      /// Gx_mode is the mode string that Check switches on and GetMode returns; the constructor
      /// starts it at INS.
      /// </summary>
      private String Gx_mode, sMode73 ;
      /// <summary>
      /// Created with the instance and reused for its whole lifetime; entry calls empty it rather
      /// than replace it.
      /// </summary>
      private msglist LclMsgLst = new msglist() ;
      /// <summary>
      /// Created once in the constructor; GetKey0173 runs its probe through it.
      /// </summary>
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// Supplies the SQL for the provider: the three cursors share one FROM and WHERE, so each
   /// addresses the same single row by its full key.
   /// </summary>
   public class facturaelectronica_bc__default : IDataStoreHelper
   {
      /// <summary>
      /// Builds a new array on each call.
      /// </summary>
      public Cursor[] getCursors( )
      {
         // @p0, @p1 and @p2 are placeholders matched by position to the argument array, for cursor
         // 26 the order EmpresaId, FEFechaAlta, FECabId set in GetKey0173; a change to the key
         // columns must be made here and in that array together.
         String sWhere = " FROM FacturaElectronica WHERE EmpresaId = @p0 AND FEFechaAlta = @p1 AND FECabId = @p2";
         // Each Cursor pairs the numeric id that execute, getStatus and close use (26 in
         // GetKey0173) with a name and SQL text. Cursor 26 selects a single column because only
         // existence matters to it, while 27 and 39 select every column.
         return new Cursor[] {
            new Cursor(26, "BC000128", "SELECT EmpresaId" + sWhere),
            new Cursor(27, "BC000129", "SELECT *" + sWhere),
            new Cursor(39, "BC000141", "SELECT *" + sWhere)
         };
      }
   }
}
